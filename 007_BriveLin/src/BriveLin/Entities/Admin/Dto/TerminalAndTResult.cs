namespace BriveLin.Entities.Admin.Dto
{
    /// <summary>
    /// 终端设备信息
    /// </summary>
    public class Terminal
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 操作员号
        /// </summary>
        public string agentid { get; set; }

        /// <summary>
        /// MAC地址
        /// </summary>
        public string client_mac { get; set; }

        /// <summary>
        /// 机器码
        /// </summary>
        public string client_identity { get; set; }
        /// <summary>
        /// IP
        /// </summary>
        public string client_ip { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        public string client_version { get; set; }
    }

    /// <summary>
    /// Reply without a payload; code and msg are plain strings, so any status meaning comes from
    /// the values set, not from this type.
    /// </summary>
    public class TResult
    {
        public string code { get; set; }

        public string msg { get; set; }
    }

    /// <summary>
    /// Adds a payload to TResult; T must be a reference type, so obj can be left null.
    /// </summary>
    public class TResult<T> : TResult
        where T : class
    {
        public T obj { get; set; }
    }
}
