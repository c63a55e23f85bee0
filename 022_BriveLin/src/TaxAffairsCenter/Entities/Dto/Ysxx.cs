/*
 * Carries one row of string fields; taxkind is a read-only alias computed from zsxmDm on each
 * read, so it always matches zsxmDm.
 */
namespace TaxAffairsCenter.Entities.Dto
{
    public class Ysxx
    {
        public string zsxmDm { get; set; }
        public string zsxmmc { get; set; }
        public string skssqq { get; set; }
        public string skssqz { get; set; }
        public string sbqx { get; set; }
        public string nsqxmc { get; set; }
        public string nsqxdm { get; set; }
        public string sbzt { get; set; }
        public string jkzt { get; set; }
        /// <summary>
        /// Held as text, so any amount arithmetic must parse it first.
        /// </summary>
        public string ybtse { get; set; }
        public string yzpzzlDm { get; set; }
        public string pzxh { get; set; }
        /// <summary>
        /// The tax kind of the declaration: its 征收项目 code.
        /// </summary>
        public string taxkind => zsxmDm;
    }
}
