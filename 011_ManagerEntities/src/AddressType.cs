/*
 * Describes one address type as an id, a name and a deletion flag, each property reading and
 * writing its private field directly; IsDeleted starts false, and nothing here filters out deleted
 * entries.
 */
namespace Manager.Entities
{
    public class AddressType
    {
        /// <summary>
        /// 地址类型编号
        /// </summary>
        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 地址类型名称
        /// </summary>
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 是否删除
        /// </summary>
        private bool _isDeleted;
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }

    }
}
