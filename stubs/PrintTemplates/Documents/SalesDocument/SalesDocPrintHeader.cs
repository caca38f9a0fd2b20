// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): шапка документа продаж за кассовые смены.
using System;
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Documents.SalesDocument
{
  /// <summary>Шапка документа продаж за кассовые смены.</summary>
  public class SalesDocPrintHeader
  {
    public SalesDocPrintHeader(string development, string organization, string documentNumber, DateTime dateFrom, DateTime dateTo, string cashRegister, string leader)
    {
      Development = development;
      Organization = organization;
      DocumentNumber = documentNumber;
      DateFrom = dateFrom;
      DateTo = dateTo;
      CashRegister = cashRegister;
      Leader = leader;
    }

    [DisplayName("Структурное подразделение")]
    public string Development { get; private set; }

    [DisplayName("Организация")]
    public string Organization { get; private set; }

    [DisplayName("Номер документа")]
    public string DocumentNumber { get; private set; }

    [DisplayName("Период с")]
    public DateTime DateFrom { get; private set; }

    [DisplayName("Период по")]
    public DateTime DateTo { get; private set; }

    [DisplayName("Касса")]
    public string CashRegister { get; private set; }

    [DisplayName("Руководитель")]
    public string Leader { get; private set; }
  }
}
