// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): документ для печати нескольких документов одной формой.
using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Документ, выбранный для печати формы по нескольким документам.</summary>
  public class ReportDocumentInfo
  {
    /// <summary>Идентификатор документа</summary>
    public Guid Id { get; set; }

    /// <summary>Дата документа</summary>
    public DateTime DocumentDateTime { get; set; }

    /// <summary>Номер документа</summary>
    public string DocumentNumber { get; set; }

    /// <summary>Склады документа</summary>
    public IEnumerable<Store> Stores { get; set; }
  }
}
