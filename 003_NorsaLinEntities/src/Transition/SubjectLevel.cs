/*
 * Holds, for one subject level number, the Length set for that level; its key type is int.
 */
namespace NorsaLin.Entities.Transition {
    public class SubjectLevel : NorsaLin.Entities.EntityBase.AccountEntity<int> {
        
        /// <summary>
        /// 科目级次
        /// </summary>
        public int Level { get; set; }
        
        /// <summary>
        /// 级次长度
        /// </summary>
        public int Length { get; set; }
    }
}
