// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): документ в форме по нескольким документам.
using System;
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Строка формы по нескольким документам: документ.</summary>
  public class MultiPrintTemplateItem
  {
    public MultiPrintTemplateItem(string documentType, string number, DateTime? date, string stores, Guid id)
    {
      DocumentType = documentType;
      Number = number;
      Date = date;
      Stores = stores;
      Id = id;
    }

    [DisplayName("Тип документа")]
    public string DocumentType { get; private set; }

    /// <summary>Номер документа</summary>
    [DisplayName("Номер")]
    public string Number { get; private set; }

    /// <summary>Дата документа</summary>
    [DisplayName("Дата")]
    public DateTime? Date { get; private set; }

    /// <summary>Склады документа</summary>
    [DisplayName("Склады")]
    public string Stores { get; private set; }

    /// <summary>Идентификатор документа</summary>
    [DisplayName("Идентификатор")]
    public Guid Id { get; private set; }
  }
}
