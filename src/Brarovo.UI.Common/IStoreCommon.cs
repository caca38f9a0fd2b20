using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
  /// <summary>Переходы между экранами модуля склада.</summary>
  public interface IStoreCommon
  {
    /// <summary>Открывает отчет о движении товара product по складам stores за период.</summary>
    void OpenDetailMoveReport(Product product, IEnumerable<Store> stores, DateTime dateFrom, DateTime dateTo);

    /// <summary>Открывает ввод в эксплуатацию товара product с даты dateFrom.</summary>
    void OpenIngredientEntryForProduct(Product product, DateTime? dateFrom);
  }
}
