namespace NorsaLin.IBLL
{
    /// <summary>
    /// AddIdentity takes a key, but GetIdentity takes no argument to say which key to return.
    /// </summary>
    public interface IIdentityBLL
    {
        /// <summary>
        /// 添加会话
        /// </summary>
        /// <param name="key"></param>
        void AddIdentity(string key);
        /// <summary>
        /// 获取会话
        /// </summary>
        /// <returns></returns>
        string GetIdentity();
    }
}
