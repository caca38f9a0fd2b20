// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): шапка оборотно-сальдовой ведомости.
using System;
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
  /// <summary>Шапка оборотно-сальдовой ведомости.</summary>
  public class GoodsMoveTemplateProperties
  {
    public GoodsMoveTemplateProperties(string taxesCaption, string companyName, DateTime dateFrom, DateTime dateTo, string categoryName, string orgDevelopment, string sumCaption)
    {
      TaxesCaption = taxesCaption;
      CompanyName = companyName;
      DateFrom = dateFrom;
      DateTo = dateTo;
      CategoryName = categoryName;
      OrgDevelopment = orgDevelopment;
      SumCaption = sumCaption;
    }

    [DisplayName("Налоги")]
    public string TaxesCaption { get; private set; }

    [DisplayName("Организация")]
    public string CompanyName { get; private set; }

    [DisplayName("Период с")]
    public DateTime DateFrom { get; private set; }

    [DisplayName("Период по")]
    public DateTime DateTo { get; private set; }

    [DisplayName("Категория")]
    public string CategoryName { get; private set; }

    [DisplayName("Структурное подразделение")]
    public string OrgDevelopment { get; private set; }

    [DisplayName("Суммы")]
    public string SumCaption { get; private set; }
  }
}
