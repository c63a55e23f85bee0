/*
 * Names a special subject entry and links it to a subject by id.
 */
using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Finance.Ledger
{
    public class SubjectSpecial : AccountEntity<long>
    {
        public string Name { get; set; }
        public long Subjectid { get; set; }
    }
}
