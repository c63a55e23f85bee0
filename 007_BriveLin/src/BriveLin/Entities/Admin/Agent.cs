using System;

namespace BriveLin.Entities.Admin
{
    // 客户
    [Serializable]
    public class Agent
    {
        // 编号
        public string Id { get; set; }
        // 代理区域
        public string Agent_Area { get; set; }
        // 代理名称
        public string Agent_Name { get; set; }
        // 代理编号
        public string Agent_No { get; set; }
        // 代理联系人
        public string Agent_Contact { get; set; }
        // 代理电话
        public string Agent_Tel { get; set; }
        // 代理地址
        public string Agent_Address { get; set; }
        // MAC
        public string Client_Mac { get; set; }
        // IP
        public string Client_Ip { get; set; }
        // 版本
        public string Client_Version { get; set; }
        // 同步标志
        public bool SyncFlag { get; set; }
    }
}
