namespace NorsaLin.Entities.Transition {
    /// <summary>
    /// 数据枚举扩展类型.
    /// </summary>
    public static class EnumExHelper {
        
        /// <summary>
        /// 获取中文名称.
        /// </summary>
        /// <param name="source">表示枚举值.</param>
        /// <returns>返回中文名称.</returns>
        public static string ChineseName(this VoucherSource source) {
            // This returns null for every source value, so callers must handle null.
            return default(string);
        }
    }
}
