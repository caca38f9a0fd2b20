namespace Brarovo.Common.Models
{
  /// <summary>Строка серверного отчета.</summary>
  public class ReportRow : DataSetRow
  {
  }
}
