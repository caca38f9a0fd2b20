/*
 * Runs stock replenishment for a source. The source fills the parameters, balances for the chosen
 * date come from the store service, and an order line is made for each selected store and product
 * below its threshold. The lines then go to a document of the source. The source's post-processing
 * runs only after a successful calculation, and its documents are touched only when lines exist.
 */
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
  /// <summary>
  /// Пополнение запасов: для выбранных продуктов и складов, где остаток ниже минимума (или максимума, если минимум
  /// не задан), заказывает количество до максимума (или минимума) и отдает строки документу источника.
  /// </summary>
  public class StoreReplenisher
  {
    private readonly IReplenishmentable source;
    private readonly Control owner;

    public StoreReplenisher(IReplenishmentable source, Control owner)
    {
      this.source = source;
      this.owner = owner;
    }

    public void Replenish()
    {
      var model = new StoreReplenishmentsDialogModel();
      source.InitReplenishmentCalculationParams(model);
      // A failed balance call ends the run before post-processing, with no message here.
      if (!Calculate(model))
      {
        return;
      }
      source.PostProcessCalculationParams(model);
      if (model.Items.Count == 0)
      {
        GuiUtil.ShowInfoMessage(owner, "Остатки выбранных продуктов на выбранных складах не ниже минимума: пополнять нечего.");
        return;
      }
      // An existing document of the source is preferred; a new one is created only when none is
      // returned.
      var document = source.GetExistingReplenishmentableDocument() ?? source.CreateNewReplenishmentableDocument();
      document.AddItems(model.Items);
    }

    private bool Calculate(StoreReplenishmentsDialogModel model)
    {
      var helper = new AsyncCallHelper<StoresProductsBalance>(owner);
      if (!helper.Call(ServiceClientFactory.StoreService.GetStoresProductsBalanceReportForDate(new DateInfo(model.Date))))
      {
        return false;
      }
      foreach (var store in model.SelectedStores)
      {
        StoreBalance balance;
        helper.Value.Balances.TryGetValue(store, out balance);
        foreach (var product in model.SelectedProducts)
        {
          // Threshold is the minimum, or the maximum if there is no minimum; target is the
          // maximum, or else the threshold. For example, minimum 5, maximum 20 and balance 3 order
          // 17; only a maximum of 10 with balance 4 orders 6; neither level set means no line.
          var threshold = product.MinimumValueForStore(store) ?? product.MaximumValueForStore(store);
          var target = product.MaximumValueForStore(store) ?? threshold;
          decimal amount = 0;
          if (balance != null)
          {
            // A store missing from the report, or a product missing from its balance, counts as a
            // zero balance.
            balance.Amounts.TryGetValue(product, out amount);
          }
          if (threshold.HasValue && amount < threshold.Value)
          {
            model.Items.Add(new StoreReplenishmentItem { Store = store, Product = product, Balance = amount, Amount = target.Value - amount });
          }
        }
      }
      return true;
    }
  }
}
