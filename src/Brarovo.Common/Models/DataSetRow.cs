using System.Collections.Generic;

namespace Brarovo.Common.Models
{
  /// <summary>Строка набора данных отчета: значения по колонкам.</summary>
  public class DataSetRow
  {
    internal readonly Dictionary<DataSetColumn, object> Values = new Dictionary<DataSetColumn, object>();
  }
}
