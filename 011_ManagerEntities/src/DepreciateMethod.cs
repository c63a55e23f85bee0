/*
 * Plain data holder for a depreciation method: id, name, rate and amount as text, and a deleted
 * flag.
 */
using System;
using System.Xml.Serialization;

namespace Manager.Entities
{
    public class DepreciateMethod
    {
        public Int32 Id { get; set; }
        public String Name { get; set; }

        public String DepreciateRate { get; set; }
        public String DepreciateMoney { get; set; }

        public Boolean IsDeleted { get; set; }

    }
}
