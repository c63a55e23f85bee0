/*
 * Holds a column name with an initial and a new name.
 */
using System;

namespace Manager.Entities
{
    public class ProductItem
    {
        public String ColumnName { get; set; }

        public String InitName { get; set; }
        public String NewName { get; set; }

    }
}
