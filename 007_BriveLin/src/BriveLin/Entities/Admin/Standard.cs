/*
 * Describes a specification entry: a numeric ID, a name, a validity flag, an integer CashFlow
 * value and a display order. All of these are plain properties over private fields.
 */
namespace BriveLin.Entities.Admin
{
    public class Standard
    {
        #region 字段
        private int _id = 0;

        private string _name = null;

        /// <summary>
        /// _valid starts as true, so a new Standard counts as enabled until Valid is set to false.
        /// The summary's 1 and 0 correspond to this bool's true and false.
        /// </summary>
        private bool _valid = true;

        private int _cashFlow = 0;

        /// <summary>
        /// ShowOrder defaults to 0, so entries that were never given an order all share 0.
        /// </summary>
        private int _showOrder = 0;
        #endregion

        #region 属性
        /// <summary>
        /// 规格型号编号
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 规格型号
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 规格型号有效性
        /// 1：表示正确
        /// 0：表示禁用
        /// </summary>
        public bool Valid
        {
            get { return _valid; }
            set { _valid = value; }
        }

        public int CashFlow
        {
            get { return _cashFlow; }
            set { _cashFlow = value; }
        }

        public int ShowOrder
        {
            get { return _showOrder; }
            set { _showOrder = value; }
        }

        #endregion
    }
}
