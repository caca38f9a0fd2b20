// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): печатная форма по нескольким документам.
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>
  /// Печатная форма по выбранным документам: по каждому документу отдельно или сводная
  /// (со складами и периодом выбранных документов).
  /// </summary>
  public abstract class DocumentSubReport
  {
    protected DocumentSubReport(string name, IEnumerable<Store> stores, string period)
    {
      Name = name;
      Stores = stores != null ? stores.ToList() : new List<Store>();
      Period = period ?? string.Empty;
    }

    /// <summary>Название формы</summary>
    public string Name { get; private set; }

    /// <summary>Склады выбранных документов (сводная форма)</summary>
    public List<Store> Stores { get; private set; }

    /// <summary>Период выбранных документов (сводная форма)</summary>
    public string Period { get; private set; }

    /// <summary>Строки формы: выбранные документы.</summary>
    internal abstract IEnumerable<MultiPrintTemplateItem> GetDocuments();
  }
}
