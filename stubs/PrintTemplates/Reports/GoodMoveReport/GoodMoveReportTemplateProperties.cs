// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): шапка формы движения товара.
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Reports.GoodMoveReport
{
  /// <summary>Шапка формы "Движение товара".</summary>
  public class GoodMoveReportTemplateProperties
  {
    public GoodMoveReportTemplateProperties(string headerStores, string header, string unitName, decimal initialAmount, decimal initialSum)
    {
      HeaderStores = headerStores;
      Header = header;
      UnitName = unitName;
      InitialAmount = initialAmount;
      InitialSum = initialSum;
    }

    [DisplayName("Склады")]
    public string HeaderStores { get; private set; }

    [DisplayName("Заголовок")]
    public string Header { get; private set; }

    [DisplayName("Единица измерения")]
    public string UnitName { get; private set; }

    [DisplayName("Остаток на начало, кол-во")]
    public decimal InitialAmount { get; private set; }

    [DisplayName("Остаток на начало, сумма")]
    public decimal InitialSum { get; private set; }
  }
}
