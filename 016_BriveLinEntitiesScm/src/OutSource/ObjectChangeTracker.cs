using System.Collections.Generic;

namespace BriveLin.Entities.Scm.OutSource
{
    /// <summary>
    /// The values that an outsourcing record's setters were given, by property name, the last one
    /// kept; a value that the validating hook refused is recorded too.
    /// </summary>
    public class ObjectChangeTracker
    {
        public Dictionary<string, object> Values { get; } = new Dictionary<string, object>();

        public void RecordValue(string propertyName, object value)
        {
            Values[propertyName] = value;
        }
    }
}
