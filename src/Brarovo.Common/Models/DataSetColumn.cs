using System;

namespace Brarovo.Common.Models
{
  /// <summary>Колонка набора данных отчета.</summary>
  public class DataSetColumn
  {
    public DataSetColumn(string caption, Type valueType)
    {
      Caption = caption;
      ValueType = valueType;
    }

    /// <summary>Заголовок</summary>
    public string Caption { get; private set; }

    /// <summary>Тип значений (string, decimal, int, объект)</summary>
    public Type ValueType { get; private set; }

    public override string ToString()
    {
      return Caption;
    }
  }
}
