namespace Brarovo.UI.Common
{
  /// <summary>Закрепление колонок отчета <see cref="ReportControl"/>.</summary>
  public enum ReportColumnsFixMode
  {
    /// <summary>Как в таблице: ничего не закреплено</summary>
    Grid
  }
}
