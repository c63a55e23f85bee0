/*
 * Declares three independent enumerations for analysis options; each member's value counts up from
 * zero in declaration order.
 */
namespace BriveLin.Entities.Scm.Analysis {
    public enum BizType {
        Sale,
        Profit,
        Quantity
    }
    public enum DataType {
        String,
        Numeric,
        Date,
        Boolean
    }
    public enum SortType {
        Desc,
        Asc
    }
}
