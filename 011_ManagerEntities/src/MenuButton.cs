/*
 * Plain data holder linking a menu id to a button id and its name.
 */
using System;
using System.Xml.Serialization;

namespace Manager.Entities
{
    public class MenuButton
    {
        public Int32 id { get; set; }

        public String menuid { get; set; }
        public String buttonid { get; set; }
        public String buttonname { get; set; }
    }
}
