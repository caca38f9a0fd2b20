// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): шапка расширенной оборотно-сальдовой ведомости.
using System;
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
  /// <summary>Шапка расширенной оборотно-сальдовой ведомости.</summary>
  public class GoodsMoveExTemplateProperties
  {
    public GoodsMoveExTemplateProperties(string taxesCaption, string companyName, DateTime dateFrom, DateTime dateTo, string categoryName, string orgDevelopment, string sumCaption, bool withPrices)
    {
      TaxesCaption = taxesCaption;
      CompanyName = companyName;
      DateFrom = dateFrom;
      DateTo = dateTo;
      CategoryName = categoryName;
      OrgDevelopment = orgDevelopment;
      SumCaption = sumCaption;
      WithPrices = withPrices;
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

    [DisplayName("В ценах продажи")]
    public bool WithPrices { get; private set; }
  }
}
