using System;
using System.Collections.Generic;
using System.ComponentModel;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Прайс-лист поставщика: цены его продуктов, действующие с даты начала до даты окончания.</summary>
  public class SupplierPriceList : Entity
  {
    public SupplierPriceList()
    {
      Items = new List<SupplierPriceListItem>();
    }

    /// <summary>Поставщик</summary>
    [DisplayName("Поставщик")]
    public User Supplier { get; set; }

    /// <summary>Действует с</summary>
    [DisplayName("Действует с")]
    public DateTime DateFrom { get; set; }

    /// <summary>Действует по (включительно); null - без срока</summary>
    [DisplayName("Действует по")]
    public DateTime? DateTo { get; set; }

    /// <summary>Строки, в том числе удаленные из прайс-листа</summary>
    public List<SupplierPriceListItem> Items { get; set; }

    /// <summary>Все строки, в том числе удаленные</summary>
    public IEnumerable<SupplierPriceListItem> AllItems
    {
      get { return Items; }
    }

    /// <summary>Прайс-лист действует в этот день.</summary>
    public bool IsInEffect(DateTime date)
    {
      return DateFrom.Date <= date.Date && (DateTo == null || date.Date <= DateTo.Value.Date);
    }
  }
}
