/*
 * Plain data entity holding one account parameter: a string Value identified by AccountId and the
 * ParameterType enum in ParaId.
 */
using System.Linq.Expressions;
using NorsaLin.Entities.Enum;

namespace NorsaLin.Entities.Admin
{
    /// <summary>
    /// the parameter of account
    /// </summary>
    public class Parameter
    {
        public int AccountId { get; set; }

        public int Id { get; set; }

        public ParameterType ParaId { get; set; }

        public string Description { get; set; }

        public string Value { get; set; }
    }
}
