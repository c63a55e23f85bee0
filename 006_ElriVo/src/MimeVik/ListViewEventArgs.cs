/*
 * Carries a value together with the name and index of the column it belongs to, as event data; all
 * three are set once in the constructor and are read-only afterward.
 */
namespace ElriVo.MimeVik
{
    using System;
    using System.Runtime.CompilerServices;

    public class ListViewEventArgs : EventArgs
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ListViewEventArgs(object value, string columnName, int columnIndex)
        {
            Value = value;
            ColumnName = columnName;
            ColumnIndex = columnIndex;
        }

        public object Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        public string ColumnName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        public int ColumnIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }
    }
}
