using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.Common.Models.Records
{
  /// <summary>Строка товарного отчета по документам: документ в одном направлении и его суммы.</summary>
  public class Torg29Record : Torg29RecordBase
  {
    /// <summary>От кого получено или кому отпущено</summary>
    public string Name { get; set; }

    /// <summary>Контрагент документа</summary>
    public User Supplier { get; set; }

    /// <summary>Наименование документа в печатной форме</summary>
    public string ReportName { get; set; }

    /// <summary>Сумма товара по себестоимости (расход - со знаком минус)</summary>
    public decimal GoodsSumm { get; set; }

    /// <summary>Сумма тары: тара в документах не учитывается</summary>
    public decimal ContainerSumm
    {
      get { return 0; }
    }

    /// <summary>Сумма документа</summary>
    public decimal DocumentSum { get; set; }

    public Guid DocumentId { get; set; }


    /// <summary>Склады прихода (null - документ ничего не приходует на склад)</summary>
    public IEnumerable<Store> IncomeStores
    {
      get { return IsIncome ? StoresItems : One(IncomeStore); }
    }

    /// <summary>Склады расхода (null - документ ничего не расходует со склада)</summary>
    public IEnumerable<Store> OutgoneStores
    {
      get { return IsIncome ? One(OutgoneStore) : StoresItems; }
    }

    private static IEnumerable<Store> One(Store store)
    {
      return store == null ? null : new[] { store };
    }
  }
}
