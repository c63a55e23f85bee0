/*
 * Plain data holder pairing an integer id and a name with a deleted flag.
 */
using System;
using System.Xml.Serialization;

namespace Manager.Entities
{
    public class EnterpriseType
    {
        public Int32 Id { get; set; }
        public String Name { get; set; }

        public Boolean IsDeleted { get; set; }
    }
}
