/*
 * Plain carrier of paging settings: a flag to skip paging, page number, page size and sort-type
 * text, with no checks or defaults of its own.
 */
using System.Runtime.Serialization;   //协议信息都在此命名空间中 
using System.Linq.Expressions;

namespace NorsaLin.Entities.EntityBase
{
    public class Pagination
    {
        public bool IgnorePagination
        {
            get;
            set;
        }
        public int Page
        {
            get;
            set;
        }
        public int PageSize
        {
            get;
            set;
        }
        public string SortType
        {
            get;
            set;
        }
    }
}
