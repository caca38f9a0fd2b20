using System;

namespace Brarovo.Common.Models
{
  /// <summary>Колонка серверного отчета с кодом, по которому ее находит клиент.</summary>
  public class ReportColumn : DataSetColumn
  {
    public ReportColumn(string code, string caption, Type valueType, bool money = false)
      : base(caption, valueType)
    {
      Code = code;
      Money = money;
    }

    /// <summary>Код колонки</summary>
    public string Code { get; private set; }

    /// <summary>Денежная колонка (формат валюты)</summary>
    public bool Money { get; private set; }
  }
}
