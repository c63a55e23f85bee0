using System.Linq.Expressions;

namespace NorsaLin.Entities.Admin
{
    /// <summary>
    /// the defination of order type
    /// </summary>
    public class OrderType
    {
        public int Id { get; set; }

        /// <summary>
        /// StandardId is kept apart from Id, so the two need not be equal.
        /// </summary>
        public int StandardId { get; set; }

        public string Name { get; set; }

        // Navigation
        public virtual TplPrint Print { get; set; }
    }
}
