using System;
using System.Linq.Expressions;

namespace NorsaLin.Entities.EntityBase
{
    /// <summary>
    /// Names taken from expressions, so that a renamed property keeps its notification name.
    /// </summary>
    public static class ExpressionHelper
    {
        /// <summary>
        /// The name of the member that the lambda reads, such as "No" for () =&gt; this.No.
        /// </summary>
        public static string MemberName<T>(Expression<Func<T>> expression)
        {
            return ((MemberExpression)expression.Body).Member.Name;
        }
    }
}
