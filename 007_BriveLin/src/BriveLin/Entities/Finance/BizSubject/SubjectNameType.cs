namespace BriveLin.Entities.Finance.BizSubject
{
    /// <summary>
    /// 科目关联名称
    /// </summary>
    public enum SubjectNameType
    {
    }
}
