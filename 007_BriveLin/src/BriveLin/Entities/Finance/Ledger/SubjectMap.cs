/*
 * Pairs a subject under one account with a subject under another, keeping both ids plus navigation
 * properties to each Subject.
 */
using System;

namespace BriveLin.Entities.Finance.Ledger
{
 public class SubjectMap
 {
  public int Id { get; set; }
  public int FromAccountId { get; set; }
  public Int64 FromSubjectId { get; set; }
  public int ToAccountId { get; set; }
  public Int64 ToSubjectId { get; set; }

  public virtual NorsaLin.Entities.Transition.Subject FromSubject { get; set; }
  public virtual NorsaLin.Entities.Transition.Subject ToSubject { get; set; } 
 }
}
