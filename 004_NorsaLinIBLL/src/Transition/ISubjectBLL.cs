using System.Collections.Generic;
using NorsaLin.Entities;
using NorsaLin.Entities.Dto;
using NorsaLin.Entities.Transition;
using NorsaLin.Entities.Transition.Dto;

namespace NorsaLin.IBLL.Transition
{
    /// <summary>
    /// 科目业务逻辑
    /// </summary>
    public interface ISubjectBLL
    {
        /// <summary>
        /// 创建科目
        /// </summary>
        /// <param name="subject"></param>
        void CreateSubject(Subject subject, bool ValidCode = true);

        /// <summary>
        /// 更新科目
        /// </summary>
        /// <param name="subject"></param>
        void UpdateSubject(Subject subject);

        /// <summary>
        /// 删除科目
        /// </summary>
        /// <param name="Id"></param>
        void DeleteSubject(long Id);

        /// <summary>
        /// 合并科目
        /// </summary>
        /// <param name="srcSubject"></param>
        /// <param name="dstSubjectId"></param>
        void MergeSubject(List<long> srcSubject, long dstSubjectId);

        /// <summary>
        /// 复制科目
        /// </summary>
        /// <param name="srcSubject"></param>
        /// <param name="scope"></param>
        /// <param name="typeid"></param>
        /// <param name="dstSubject"></param>
        void CloneSubject(string srcSubject, int scope, string typeid, string dstSubject);

        /// <summary>
        /// 显示科目
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="bShow"></param>
        void ShowSubject(long Id, bool bShow);

        /// <summary>
        /// 判断科目是否已经被使用过
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        bool IsSubjectUsed(long Id);

        /// <summary>
        /// 科目复制
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="newId"></param>
        void DuplicateSubject(long Id, long newId);

        /// <summary>
        /// 批量新增科目
        /// </summary>
        /// <param name="subjectList"></param>
        void BatchCreateSubject(List<Subject> subjectList);

        /// <summary>
        /// 批量删除科目
        /// </summary>
        /// <param name="IdList"></param>
        void BatchDeleteSubject(List<long> IdList);

        /// <summary>
        /// 获取所有终极科目
        /// </summary>
        /// <param name="IdList"></param>
        /// <returns></returns>
        List<Subject> GetAccountAllSubjects(List<long> IdList);

        /// <summary>
        /// 利用路径名获得科目
        /// </summary>
        /// <param name="fullname"></param>
        /// <returns></returns>
        Subject GetSubjectByFullName(string fullname);

        /// <summary>
        /// 根据Id获取科目
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        Subject GetSubject(long Id, bool IsContainDeleted = true);

        /// <summary>
        /// 根据Code从新科目中获取科目
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        Subject GetNewSubjectByCode(string Code);

        /// <summary>
        /// 根据科目编号获取科目
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        Subject GetSubjectByCode(string Code);

        /// <summary>
        /// 获得从科目列表(筛选获得)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<Subject> GetSubjects(GetSubjectInput input);

        /// <summary>
        /// 获取同类科目列表
        /// </summary>
        /// <param name="typeId"></param>
        /// <returns></returns>
        List<Subject> GetSubjectByTypeId(int? typeId);

        /// <summary>
        /// 筛选循环(父科目选择)
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        List<Subject> GetSubjectFilter(string keyValue);

        /// <summary>
        /// 根据父节点获取子科目列表
        /// </summary>
        /// <param name="parentId"></param>
        /// <returns></returns>
        List<Subject> GetChildSubjectByParent(long parentId);


        /// <summary>
        /// 根据父节点编号获取科目列表
        /// </summary>
        /// <param name="parentId"></param>
        /// <returns></returns>
        List<Subject> GetSubjectByParent(long parentId);

        /// <summary>
        /// 根据筛选获取特殊科目(货币资金等)
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        List<Subject> GetSpecialSubject(string name);

        /// <summary>
        /// 获取特别关注科目
        /// </summary>
        /// <returns></returns>
        List<Subject> GetFavoriteSubjects();

        /// <summary>
        /// 根据下级获取上级
        /// </summary>
        /// <param name="SubjectId"></param>
        /// <returns></returns>
        Subject GetFirstIdByChild(long SubjectId);

        /// <summary>
        /// 通过父ID获取当前最大编码
        /// </summary>
        /// <param name="ParentId"></param>
        /// <returns></returns>
        string GetEmptyCodeByParentId(long ParentId);

        /// <summary>
        /// 判断是否可以新增该科目
        /// </summary>
        /// <param name="parentId"></param>
        /// <param name="name"></param>
        /// <param name="Id"></param>
        /// <returns></returns>
        int SubjectNameCount(long? parentId, string name, long? Id);

        /// <summary>
        /// 根据屏幕输入获取相应的科目列表
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        List<SubjectDerive> GetSubjectList(string name, string companyname, int level);

        /// <summary>
        /// 根据科目编号或科目名称获取科目列表
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        List<Subject> GetSubjectList(string name);

        #region 科目映射
        /// <summary>
        /// Takes the whole list of SubjectMap entries in one call.
        /// </summary>
        void CreateMap(List<SubjectMap> subjectList);
        /// <summary>
        /// Account ids are int here while subject ids are long. The two arguments pick the maps
        /// from FromAccountId to ToAccountId, so swapping them asks for the opposite direction.
        /// </summary>
        List<SubjectMap> GetAllSubjectMaps(int FromAccountId, int ToAccountId);

        /// <summary>
        /// Takes no argument, so the current standard is decided by the implementation, not by the
        /// caller.
        /// </summary>
        List<Subject> GetTplSubjectsOfCurrentStandard();
        #endregion
        /// <summary>
        /// Same shape as ISubjectMgBLL.CreateSubjects, one parent id and a list of names. It
        /// returns full Subject entities instead of SubjectBasicInfo.
        /// </summary>
        List<Subject> CreateSubjects(long parentid, List<string> name);
        /// <summary>
        /// isCashFlow defaults to true, so a call with only an id sets the flag. Pass false
        /// explicitly to clear it.
        /// </summary>
        void UpdateCashFlowState(long id, bool isCashFlow = true);
    }
}
