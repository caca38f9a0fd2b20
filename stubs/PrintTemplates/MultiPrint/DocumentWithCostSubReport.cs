// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): форма с себестоимостью по документам.
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Печатная форма с себестоимостью (ОП-12, ТОРГ-16, ОП-21) по документам, заданным идентификаторами по типам.</summary>
  public abstract class DocumentWithCostSubReport : DocumentSubReport
  {
    protected DocumentWithCostSubReport(string name, Dictionary<DocumentType, List<Guid>> documentIds, IEnumerable<Store> stores, string period)
      : base(name, stores, period)
    {
      DocumentIds = documentIds ?? new Dictionary<DocumentType, List<Guid>>();
    }

    /// <summary>Идентификаторы выбранных документов по типам</summary>
    public Dictionary<DocumentType, List<Guid>> DocumentIds { get; private set; }

    internal override IEnumerable<MultiPrintTemplateItem> GetDocuments()
    {
      return DocumentIds.SelectMany(pair => (pair.Value ?? new List<Guid>()).Select(id => new MultiPrintTemplateItem(pair.Key.ToString(), string.Empty, null, string.Empty, id)));
    }
  }
}
