/*
 * Declares subject operations keyed by long ids: creating named subjects under one parent, a check
 * that returns strings, and lookup by id.
 */
using System.Collections.Generic;
using NorsaLin.Entities;
using NorsaLin.Entities.CommonTransaction;
namespace NorsaLin.IBLL.CommonTransaction
{
    public interface ISubjectMgBLL
    {
        List<SubjectBasicInfo> CreateSubjects(long parentId, List<string> names);
        List<string> CheckSbjctsCouldGenerateVch(List<long> subjectIds);
        List<SubjectFullInfo> GetSubjectsByIds(List<long> subjectIds);
    }
}
