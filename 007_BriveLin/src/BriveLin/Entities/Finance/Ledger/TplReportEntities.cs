/*
 * Report layouts come in two forms with matching column and cell fields. The Tpl classes derive
 * from Entity and are grouped by an int Standard. ReportColumn and ReportDetail derive from
 * AccountEntity<int> and have no Standard field. SavedReport holds a report name, period and list
 * of SavedReportDetail cells addressed by row and column.
 */
using System;
using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Finance.Ledger
{
 public partial class TplReportColumn : Entity
 {
  public int Standard { get; set; }
  public long ReportId { get; set; }
  public int No { get; set; }
  public string Title { get; set; }
  public int CellType { get; set; }
  public int Width { get; set; }
  public int Align { get; set; }
  public int Digit { get; set; }
 }

 /// <summary>
 /// Has the same layout fields as TplReportColumn, but takes its key and account scope from
 /// AccountEntity&lt;int&gt; instead of a Standard value.
 /// </summary>
 public class ReportColumn : AccountEntity<int>
 {
  public long ReportId { get; set; }
  public int No { get; set; }
  public string Title { get; set; }
  public int CellType { get; set; }
  public int Width { get; set; }
  public int Align { get; set; }
  public int Digit { get; set; }
 }

 public partial class TplReportDetail : Entity
 {
  public int Standard { get; set; }
  public long ReportId { get; set; }
  public int Row { get; set; }
  public int Col { get; set; }
  public string Val { get; set; }
  public bool IsFunction { get; set; }
 }

 public class ReportDetail : AccountEntity<int>
 {
  public long ReportId { get; set; }
  public int Row { get; set; }
  public int Col { get; set; }
  public string Val { get; set; }
  public Boolean IsFunction { get; set; }
 }

 public class SavedReport : AccountEntity<Int64>
 {
  public Int64 ReportId { get; set; }
  public string ReportName { get; set; }
  public int Period { get; set; }
  public bool Dirty { get; set; }
  public System.Collections.Generic.List<SavedReportDetail> Details { get; set; }
 }

 public class SavedReportDetail : AccountEntity<int>
 {
  public long OrderId { get; set; }
  public int Row { get; set; }
  public int Col { get; set; }
  /// <summary>
  /// Holds the cell value as a decimal, unlike the string Val in the layout detail classes.
  /// </summary>
  public decimal Val { get; set; }
 }
}
