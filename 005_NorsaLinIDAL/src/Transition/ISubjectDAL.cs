/*
 * Declares the data-access contract for Subject records. It covers creating, updating, deleting,
 * merging, cloning and showing or hiding subjects, and looking them up by id, code, full name,
 * parent or type. It also covers SubjectMap mappings between two account ids, template subjects
 * and a cash-flow flag. Only signatures are given here.
 */
using System.Collections.Generic;
using NorsaLin.Entities.Transition;
using NorsaLin.Entities.Transition.Dto;


namespace NorsaLin.IDAL.Transition
{
    /// <summary>
    /// 科目表数据访问接口
    /// </summary>
    public interface ISubjectDAL
    {
        /// <summary>
        /// ValidCode defaults to true when callers omit it.
        /// </summary>
        void CreateSubject(Subject subject, bool ValidCode = true);
        void UpdateSubject(Subject subject);
        void DeleteSubject(long Id);
        /// <summary>
        /// Many source ids merge into one destination id.
        /// </summary>
        void MergeSubject(List<long> srcSubject, long dstSubjectId);
        /// <summary>
        /// Source and destination are strings here, not long ids as elsewhere.
        /// </summary>
        void CloneSubject(string srcSubject, int scope, string typeid, string dstSubject);
        void ShowSubject(long Id, bool bShow);
        bool IsSubjectUsed(long Id);
        void DuplicateSubject(long Id, long newId);
        void BatchCreateSubject(List<Subject> subjectList);
        void BatchDeleteSubject(List<long> IdList);

        List<Subject> GetAccountAllSubjects(List<long> IdList);
        Subject GetSubject(long Id, bool IsContainDeleted = true);
        Subject GetSubjectByFullName(string fullname);
        Subject GetNewSubjectByCode(string Code);
        Subject GetSubjectByCode(string Code);
        List<Subject> GetSubjects(GetSubjectInput input);
        /// <summary>
        /// typeId is nullable, so callers may pass null.
        /// </summary>
        List<Subject> GetSubjectByTypeId(int? typeId);
        List<Subject> GetSubjectFilter(string keyValue);
        List<Subject> GetChildSubjectByParent(long parentId);
        List<Subject> GetSubjectByParent(long parentId);
        List<Subject> GetSpecialSubject(string name);
        List<Subject> GetFavoriteSubjects();
		Subject GetFirstIdByChild(long SubjectId);
        string GetEmptyCodeByParentId(long ParentId);
        int SubjectNameCount(long? parentId, string name, long? Id);
        /// <summary>
        /// This overload returns SubjectDerive, while the name-only overload returns Subject.
        /// </summary>
        List<SubjectDerive> GetSubjectList(string name, string companyname, int level);
        List<Subject> GetSubjectList(string name);

        void CreateMap(List<SubjectMap> subjectList);
        /// <summary>
        /// Account ids are int, while subject ids are long.
        /// </summary>
        List<SubjectMap> GetAllSubjectMaps(int FromAccountId, int ToAccountId);

        List<Subject> GetTplSubjects();
        List<Subject> CreateSubjects(long parentid, List<string> name);
        void UpdateCashFlowState(long id,bool isCashFlow);
    }
}
