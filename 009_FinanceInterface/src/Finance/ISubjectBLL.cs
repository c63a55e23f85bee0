using System;
using System.Collections.Generic;
using BriveLin.Entities.Finance.Ledger.Dto;
using BriveLin.Entities.Finance.Ledger;
using BriveLin.Entities.DetailsList.Dto;
using Finance.Entities.Finance.Ledger;
using Subject = NorsaLin.Entities.Transition.Subject;

namespace Finance.Interface.Finance
{
    /// <summary>
    /// Contract for the chart of accounts: create, change, merge, clone, look up, map and renumber
    /// subjects.
    /// </summary>
    public interface ISubjectBLL
    {
        /// <summary>
        /// 增加会计科目
        /// </summary>
        /// <param name="subject">会计科目</param>
        void CreateSubject(Subject subject, bool ValidCode=true);

        /// <summary>
        /// 修改科目资料
        /// </summary>
        /// <param name="subject">会计科目</param>
        void UpdateSubject(Subject subject);

        /// <summary>
        /// 删除科目资料
        /// </summary>
        /// <param name="Id">科目编号</param>
        void DeleteSubject(long Id, bool ignoreInitBalanceUse = true);

        /// <summary>
        /// 合并科目
        /// </summary>
        /// <param name="srcSubject">原始科目</param>
        /// <param name="dstSubjectId">目标科目库中已有科目</param>
        void MergeSubject(List<long> srcSubject, long dstSubjectId);

        /// <summary>
        /// 克隆科目
        /// </summary>
        /// <param name="srcSubject"></param>
        /// <param name="scope"></param>
        /// <param name="typeid"></param>
        /// <param name="dstSubject"></param>
        void CloneSubject(string srcSubject, int scope, string typeid, string dstSubject);

        /// <summary>
        /// 隐藏/显示特定科目，只限末级科目
        /// </summary>
        /// <param name="Id">科目编号</param>
        /// <param name="bShow">True表示显示，False表示隐藏</param>
        void ShowSubject(long Id, bool bShow);

        /// <summary>
        /// 科目是否被使用
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        bool IsSubjectUsed(long Id);

        /// <summary>
        /// 复制科目
        /// </summary>
        /// <param name="Id"></param>
        void DuplicateSubject(long Id, long newId);

        /// <summary>
        /// 批量添加科目
        /// </summary>
        /// <param name="subjectList"></param>
        void BatchCreateSubject(List<Subject> subjectList);

        /// <summary>
        /// List form of DeleteSubject; it has no ignoreInitBalanceUse argument.
        /// </summary>
        void BatchDeleteSubject(List<long> IdList);

        /// <summary>
        /// Looks subjects up by a list of Ids.
        /// </summary>
        List<Subject> GetAccountAllSubjects(List<long> IdList);

        /// <summary>
        /// 根据全称取得科目数据
        /// </summary>
        /// <param name="fullname"></param>
        /// <returns></returns>
        Subject GetSubjectByFullName(string fullname);

        /// <summary>
        /// 获取会计科目信息
        /// </summary>
        /// <param name="Id">会计科目ID</param>
        /// <returns>会计科目</returns>
        Subject GetSubject(long Id);

        /// <summary>
        /// 获取最新的会计科目信息
        /// </summary>
        /// <param name="Code">会计科目ID</param>
        /// <returns>会计科目</returns>
        Subject GetNewSubjectByCode(string Code);

        /// <summary>
        /// Plain lookup by code, next to GetNewSubjectByCode.
        /// </summary>
        Subject GetSubjectByCode(string Code);

        /// <summary>
        /// 带条件的科目查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<Subject> GetSubjects(GetSubjectInput input);

        /// <summary>
        /// A null typeId is allowed.
        /// </summary>
        List<Subject> GetSubjectByTypeId(Nullable<Int32> typeId);

        /// <summary>
        /// 返回特定条件的科目类型数据
        /// </summary>
        /// <param name="keyValue">选择条件</param>
        /// <returns>科目类型列表</returns>
        List<Subject> GetSubjectFilter(string keyValue);

        /// <summary>
        /// 依照ParentId获取子科目列表
        /// </summary>
        /// <param name="parentId">父科目Id</param>
        /// <returns>子科目列表</returns>
        List<Subject> GetChildSubjectByParent(long parentId);

        /// <summary>
        /// 获取凭证科目列表
        /// </summary>
        /// <returns></returns>
        List<VoucherSubject> GetVoucherSubjectList();

        /// <summary>
        /// 依照ParentId获取子科目列表
        /// </summary>
        /// <param name="parentId">父科目Id</param>
        /// <returns>子科目列表</returns>
        List<Subject> GetSubjectByParent(long parentId);

        /// <summary>
        /// 查询用于结转损益的损益类科目
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        List<Subject> GetSpecialSubject(string name);

        /// <summary>
        /// Takes no arguments; the favorite set comes from stored state.
        /// </summary>
        List<Subject> GetFavoriteSubjects();

        /// <summary>
        /// 根据下级找到最小的Id
        /// </summary>
        /// <param name="SubjectId"></param>
        /// <returns></returns>
        Subject GetFirstIdByChild(long SubjectId);

        /// <summary>
        /// 根据父科目取得空白编码
        /// </summary>
        /// <param name="ParentId"></param>
        /// <returns></returns>
        string GetEmptyCodeByParentId(long ParentId);

        /// <summary>
        /// parentId and Id are both nullable; the result is a count for a name under a parent, with
        /// Id for the record being checked.
        /// </summary>
        int SubjectNameCount(long? parentId, string name, long? Id);

        /// <summary>
        /// 获得科目数组，支持上下级
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        List<SubjectDerive> GetSubjectList(string name, string companyname, int level);

        /// <summary>
        /// 获得科目列表，只支持同级查询，考虑模糊查询
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        List<Subject> GetSubjectList(string name);

        #region 科目映射

        /// <summary>
        /// Mappings are created as a list and read back by the pair of source and target account
        /// ids.
        /// </summary>
        void CreateMap(List<SubjectMap> subjectList);

        List<SubjectMap> GetAllSubjectMaps(int FromAccountId, int ToAccountId);

        #endregion


        /// <summary>
        /// Template subjects are tied to the current standard; GetAllStandardSubjects takes no
        /// standard.
        /// </summary>
        List<Subject> GetTplSubjectsOfCurrentStandard();

        List<Subject> GetAllStandardSubjects();

        /// <summary>
        /// Creates one subject per name under a single parent and returns the list of subjects.
        /// </summary>
        List<Subject> CreateSubjects(long parentid, List<string> name);

        /// <summary>
        /// isCashFlow defaults to true, so clearing the flag needs an explicit false.
        /// </summary>
        void UpdateCashFlowState(long id, bool isCashFlow = true);


        /// <summary>
        /// The dictionary maps string to string; one call renumbers many subjects at once.
        /// </summary>
        void UpdateSubjectCode(Dictionary<string, string> codeMap);
    }
}
