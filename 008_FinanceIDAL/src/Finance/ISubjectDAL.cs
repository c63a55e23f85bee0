using System.Collections.Generic;
using BriveLin.Entities.DetailsList.Dto;
using BriveLin.Entities.Finance.Ledger;
using BriveLin.Entities.Finance.Ledger.Dto;
using Finance.Entities.Finance.Ledger;
using Subject = NorsaLin.Entities.Transition.Subject;

namespace Finance.IDAL.Finance
{
    /// <summary>
    /// Chart of accounts: subjects, mapping between accounts and the standard template.
    /// </summary>
    public interface ISubjectDAL
    {
        #region 科目
        /// <summary>
        /// 创建科目
        /// </summary>
        /// <param name="subject"></param>
        /// <returns></returns>
        void CreateSubject(Subject subject, bool ValidCode = true);

        /// <summary>
        /// 更新科目
        /// </summary>
        /// <param name="subject"></param>
        /// <returns></returns>
        void UpdateSubject(Subject subject);

        /// <summary>
        /// 删除科目
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        void DeleteSubject(long Id, bool ignoreInitBalanceUse);

        /// <summary>
        /// 合并科目
        /// </summary>
        /// <param name="srcSubject"></param>
        /// <param name="dstSubjectId"></param>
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
        /// 隐藏/显示科目
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="bShow"></param>
        void ShowSubject(long Id, bool bShow);

        /// <summary>
        /// 是否科目已使用
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        bool IsSubjectUsed(long Id);

        /// <summary>
        /// 复制科目
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="newId"></param>
        void DuplicateSubject(long Id, long newId);

        /// <summary>
        /// 批量创建科目
        /// </summary>
        /// <param name="subjectList"></param>
        void BatchCreateSubject(List<Subject> subjectList);

        /// <summary>
        /// 批量删除科目
        /// </summary>
        /// <param name="IdList"></param>
        void BatchDeleteSubject(List<long> IdList);

        /// <summary>
        /// 获得帐套所有科目
        /// </summary>
        /// <param name="IdList"></param>
        /// <returns></returns>
        List<Subject> GetAccountAllSubjects(List<long> IdList);

        /// <summary>
        /// 获得科目
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        Subject GetSubject(long Id);

        /// <summary>
        /// 根据科目全名称查询科目
        /// </summary>
        /// <param name="fullname"></param>
        /// <returns></returns>
        Subject GetSubjectByFullName(string fullname);

        /// <summary>
        /// 获取最后一个新级次科目
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        Subject GetNewSubjectByCode(string Code);

        /// <summary>
        /// 根据科目代码查科目
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        Subject GetSubjectByCode(string Code);

        /// <summary>
        /// 获得科目
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<Subject> GetSubjects(GetSubjectInput input);

        /// <summary>
        /// A null typeId is passed on unchanged to the query.
        /// </summary>
        List<Subject> GetSubjectByTypeId(int? typeId);

        /// <summary>
        /// Returns subjects that match the keyword.
        /// </summary>
        List<Subject> GetSubjectFilter(string keyValue);

        /// <summary>
        /// Returns the child subjects of the given parent.
        /// </summary>
        List<Subject> GetChildSubjectByParent(long parentId);

        /// <summary>
        /// Returns subjects in the form used for voucher entry.
        /// </summary>
        List<VoucherSubject> GetVoucherSubjectList();
        /// <summary>
        /// Returns subjects under the given parent.
        /// </summary>
        List<Subject> GetSubjectByParent(long parentId);

        /// <summary>
        /// Returns subjects picked by the given name.
        /// </summary>
        List<Subject> GetSpecialSubject(string name);

        /// <summary>
        /// Returns the subjects marked as favourites.
        /// </summary>
        List<Subject> GetFavoriteSubjects();

        /// <summary>
        /// 根据子级ID获得顶级科目
        /// </summary>
        /// <param name="SubjectId"></param>
        /// <returns></returns>
        Subject GetFirstIdByChild(long SubjectId);

        /// <summary>
        /// 获得按照级次增加的科目代码
        /// </summary>
        /// <param name="ParentId">上级科目</param>
        /// <returns></returns>
        string GetEmptyCodeByParentId(long ParentId);

        /// <summary>
        /// 查询科目同级不能重名
        /// </summary>
        /// <param name="parentId"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        int SubjectNameCount(long? parentId, string name, long? Id);

        /// <summary>
        /// 获取对方单位列表清单
        /// </summary>
        /// <returns></returns>
        List<SubjectDerive> GetSubjectList(string name, string companyname, int level);

        /// <summary>
        /// 获取子科目
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        List<Subject> GetSubjectList(string name);
        #endregion

        #region 科目匹配

        /// <summary>
        /// Saves subject mappings in one batch; they are read back per source and target account.
        /// </summary>
        void CreateMap(List<SubjectMap> subjectList);

        /// <summary>
        /// Mappings are directional: swapping the two account ids asks for a different set.
        /// </summary>
        List<SubjectMap> GetAllSubjectMaps(int FromAccountId, int ToAccountId);
        #endregion

        #region 标准科目模板
        /// <summary>
        /// Returns the subjects of the template.
        /// </summary>
        List<Subject> GetTplSubjects();

        /// <summary>
        /// Returns every standard subject.
        /// </summary>
        List<Subject> GetAllStandardSubjects();

        /// <summary>
        /// 批量增加子科目
        /// </summary>
        /// <param name="parentid">父科目id</param>
        /// <param name="name">子科目名称</param>
        List<Subject> CreateSubjects(long parentid, List<string> name);
        #endregion

        /// <summary>
        /// 设置是否是现金流量科目
        /// </summary>
        /// <param name="id">科目ID</param>
        /// <param name="isCashFlow">是否是现金流量科目</param>
        void UpdateCashFlowState(long id, bool isCashFlow);

        /// <summary>
        /// 更新科目代码
        /// </summary>
        /// <param name="codeMap"></param>
        void UpdateSubjectCode(Dictionary<string, string> codeMap);
    }
}
