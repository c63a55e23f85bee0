/*
 * Carries Items for one page and a separately set TotalCount.
 */
using System.Collections.Generic;

namespace NorsaLin.Entities.EntityBase
{
    public class PageResult<T>
    {
        public int TotalCount { get; set; }
        public List<T> Items { get; set; }
    }
}
