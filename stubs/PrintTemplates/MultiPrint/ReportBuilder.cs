// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): построение формы по нескольким документам.
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Строит печатную форму по документам формы report: шапка - склады и период, строки - документы.</summary>
  public class ReportBuilder
  {
    protected ReportBuilder(DocumentSubReport report)
    {
      Report = report;
    }

    /// <summary>Форма и ее документы</summary>
    public DocumentSubReport Report { get; private set; }

    internal PrintTemplateContainer CreateContainer()
    {
      var properties = new MultiPrintTemplateProperties(
        string.Join(", ", Report.Stores.ConvertAll(store => store.NameLocal).ToArray()),
        Report.Period);
      return new MultiPrintTemplateContainer(Report.Name, properties, new List<MultiPrintTemplateItem>(Report.GetDocuments()));
    }
  }
}
