using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// 表格F1检索窗：列出cfgPath文件中保存的dataType记录（XmlSerializer序列化的List），
    /// 按输入文字过滤，选定后按字段与列的对应关系写回当前行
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

        readonly Type dataType;
        readonly List<KeyValuePair<string, string>> fieldColumnMap;
        readonly HookEnum hook;
        readonly string cfgPath;
        readonly List<object> records = new List<object>();
        readonly TextBox tbSearch = new TextBox { Dock = DockStyle.Top };
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            BackgroundColor = Color.White
        };
        object selected;

        public BGSearchControl(BGDataGridViewCellEventArgs cellEventArgs, Type dataType, List<KeyValuePair<string, string>> fieldColumnMap, HookEnum hook, string cfgPath)
        {
            this.dataType = dataType;
            this.fieldColumnMap = fieldColumnMap;
            this.hook = hook;
            this.cfgPath = cfgPath;

            this.Text = "检索";
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.Size = new Size(420, 280);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.tbSearch);
            foreach (KeyValuePair<string, string> map in fieldColumnMap)
                this.grid.Columns.Add(map.Key, map.Key);
            this.LoadRecords();
            this.tbSearch.TextChanged += (s, e) => this.Filter();
            this.Filter();
        }

        /// <summary>
        /// 是否取消了选择
        /// </summary>
        public bool Canceled { get; private set; } = true;

        /// <summary>
        /// 读取检索文件中的记录；文件不存在时列表为空
        /// </summary>
        void LoadRecords()
        {
            if (string.IsNullOrEmpty(this.cfgPath) || !File.Exists(this.cfgPath))
                return;
            XmlSerializer serializer = new XmlSerializer(typeof(List<>).MakeGenericType(this.dataType));
            using (FileStream stream = File.OpenRead(this.cfgPath))
            {
                foreach (object record in (IEnumerable)serializer.Deserialize(stream))
                    this.records.Add(record);
            }
        }

        /// <summary>
        /// 记录字段的值
        /// </summary>
        object FieldValue(object record, string field)
        {
            PropertyInfo property = this.dataType.GetProperty(field);
            if (property != null)
                return property.GetValue(record, null);
            FieldInfo info = this.dataType.GetField(field);
            return info == null ? null : info.GetValue(record);
        }

        /// <summary>
        /// 显示任一字段包含输入文字的记录
        /// </summary>
        void Filter()
        {
            string text = this.tbSearch.Text.Trim();
            this.grid.Rows.Clear();
            foreach (object record in this.records)
            {
                object[] values = this.fieldColumnMap.Select(m => this.FieldValue(record, m.Key)).ToArray();
                if (text.Length > 0 && !values.Any(v => Convert.ToString(v).Contains(text)))
                    continue;
                int index = this.grid.Rows.Add(values);
                this.grid.Rows[index].Tag = record;
            }
        }

        /// <summary>
        /// 选定当前行并关闭
        /// </summary>
        void Choose()
        {
            if (this.grid.CurrentRow == null)
                return;
            this.selected = this.grid.CurrentRow.Tag;
            this.Canceled = false;
            this.Close();
        }

        /// <summary>
        /// 启用键盘和鼠标选择：回车或双击选定，Esc取消，上下键在输入框中移动当前行
        /// </summary>
        public void useKeyAndMouse()
        {
            this.KeyPreview = true;
            this.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                    this.Choose();
                else if (e.KeyCode == Keys.Escape)
                    this.Close();
                else if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && this.grid.Rows.Count > 0)
                {
                    int row = this.grid.CurrentRow == null ? 0 : this.grid.CurrentRow.Index + (e.KeyCode == Keys.Down ? 1 : -1);
                    this.grid.CurrentCell = this.grid.Rows[Math.Max(0, Math.Min(this.grid.Rows.Count - 1, row))].Cells[0];
                }
                else
                    return;
                e.Handled = e.SuppressKeyPress = true;
            };
            this.grid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0)
                    this.Choose();
            };
        }

        /// <summary>
        /// 把选定的记录写回单元格所在行
        /// </summary>
        public void TransferData(BGDataGridViewCellEventArgs ce)
        {
            if (this.Canceled || this.selected == null || ce.Row == null)
                return;
            foreach (KeyValuePair<string, string> map in this.fieldColumnMap)
                ce.Row.Cells[map.Value].Value = this.FieldValue(this.selected, map.Key);
        }
    }
}
