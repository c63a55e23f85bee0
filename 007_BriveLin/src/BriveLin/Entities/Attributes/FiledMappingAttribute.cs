/*
 * Attribute giving a member a field name and a flag marking it as a database field.
 */
using System;

namespace BriveLin.Entities.Attributes
{
    public class FiledMappingAttribute : Attribute
    {
        public string FiledName { get; set; }
        public bool IsDbFiled { get; set; } = true;
        /// <summary>
        /// With no arguments, FiledName is empty and IsDbFiled stays true.
        /// </summary>
        public FiledMappingAttribute(string filedName = "", bool isDbFiled = true)
        {
            this.FiledName = filedName;
            this.IsDbFiled = isDbFiled;
        }

    }
}
