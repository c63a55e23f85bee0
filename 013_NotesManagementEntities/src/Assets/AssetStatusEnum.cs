namespace NotesManagement.Entities.Assets
{
    // 资产状态枚举
    public enum AssetStatusEnum
    {
        /// <summary>
        /// Values are implicit, so Unknown is 0 and also the default of an unset field; appending
        /// new states keeps existing numbers.
        /// </summary>
        Unknown, // 未知
        Normal, // 正常资产
        Clean, // 清理资产
        /// <summary>
        /// 帐内, the number that Asset.Status stores for it (帐内 - 0, 帐外 - 1).
        /// </summary>
        帐内 = 0,
    }


}
