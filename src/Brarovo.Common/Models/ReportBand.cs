using System.Collections.Generic;

namespace Brarovo.Common.Models
{
  /// <summary>Группа колонок отчета под общим заголовком.</summary>
  public class ReportBand
  {
    public ReportBand(string name)
    {
      Name = name;
      Columns = new List<ReportColumn>();
    }

    /// <summary>Заголовок</summary>
    public string Name { get; private set; }

    /// <summary>Колонки в порядке показа</summary>
    public List<ReportColumn> Columns { get; private set; }
  }
}
