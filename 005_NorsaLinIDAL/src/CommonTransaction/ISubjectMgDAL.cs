/*
 * Declares subject data access: create several named subjects under one parent id, check a set of
 * subject ids and get back strings, and fetch full subject records by id.
 */
using NorsaLin.Entities.CommonTransaction;
using System.Collections.Generic;

namespace NorsaLin.IDAL.CommonTransaction
{
    public interface ISubjectMgDAL
    {

        List<SubjectBasicInfo> CreateSubjects(long parentId, List<string> names);
        List<string> CheckSbjctsCouldGenerateVch(List<long> subjectIds);
        List<SubjectFullInfo> GetSubjectsByIds(List<long> subjectIds);



    }
}
