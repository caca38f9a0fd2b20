/*
 * Shows either a new ExternalOrder or an EDO order in one PlainObjectView that fills the control.
 * Whichever order SetData last set decides where replenishment rows go: AddItems appends to the
 * EDO order once one is set, otherwise to Order. It then passes that order to the view again so
 * the new rows appear.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
  /// <summary>Внешний заказ: вкладка, показывающая заказ и его строки.</summary>
  public class KonturExternalOrderForm : UserControl, IReplenishmentableDocument
  {
    private readonly PlainObjectView view = new PlainObjectView { Dock = DockStyle.Fill };
    private EdiOrderDocument ediOrder;

    public KonturExternalOrderForm()
    {
      Order = new ExternalOrder();
      Controls.Add(view);
      view.SetObject(Order);
    }

    public ExternalOrder Order { get; private set; }


    /// <summary>Открывает новый заказ в своей вкладке.</summary>
    public static IReplenishmentableDocument CreateNewDocumentInTab()
    {
      var form = new KonturExternalOrderForm { Dock = DockStyle.Fill };
      // The page key is a fresh Guid on each call, so no two calls share a key.
      TabManager.INSTANCE.AddOrSelectPage(form, "Внешний заказ", GuidGenerator.Next().ToString());
      return form;
    }

    /// <summary>Показывает заказ по ЭДО.</summary>
    public void SetData(EdiOrderDocument order)
    {
      ediOrder = order;
      view.SetObject(order);
    }

    /// <summary>Строки пополнения попадают в показанный заказ по ЭДО, если он есть.</summary>
    public void AddItems(IEnumerable<StoreReplenishmentItem> items)
    {
      if (ediOrder != null)
      {
        // EDO rows keep only the product and amount; the store and the balance of each
        // replenishment item are dropped.
        ediOrder.Items.AddRange(items.Select(item => new DocumentItem { Product = item.Product, Amount = item.Amount }));
        view.SetObject(ediOrder);
        return;
      }
      Order.Items.AddRange(items);
      view.SetObject(Order);
    }
  }
}
