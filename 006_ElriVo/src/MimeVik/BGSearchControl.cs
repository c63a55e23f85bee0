using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// 表格F1检索窗：按数据类型列出记录，选定后按字段与列的对应关系写回当前行
    /// </summary>
    public class BGSearchControl : Form
    {
        /// <summary>
        /// 键盘钩子方式
        /// </summary>
        public enum HookEnum
        {
            Hook1
        }

        readonly BGDataGridViewCellEventArgs cellEventArgs;
        readonly Type dataType;
        readonly List<KeyValuePair<string, string>> fieldColumnMap;
        readonly HookEnum hook;
        readonly string cfgPath;

        public BGSearchControl(BGDataGridViewCellEventArgs cellEventArgs, Type dataType, List<KeyValuePair<string, string>> fieldColumnMap, HookEnum hook, string cfgPath)
        {
            this.cellEventArgs = cellEventArgs;
            this.dataType = dataType;
            this.fieldColumnMap = fieldColumnMap;
            this.hook = hook;
            this.cfgPath = cfgPath;
        }

        /// <summary>
        /// 是否取消了选择
        /// </summary>
        public bool Canceled { get; private set; } = true;

        /// <summary>
        /// 启用键盘和鼠标选择
        /// </summary>
        public void useKeyAndMouse()
        {
        }

        /// <summary>
        /// 把选定的记录写回单元格所在行
        /// </summary>
        public void TransferData(BGDataGridViewCellEventArgs ce)
        {
        }
    }
}
