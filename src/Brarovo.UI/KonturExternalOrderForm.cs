using System.Collections.Generic;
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
      TabManager.INSTANCE.AddOrSelectPage(form, "Внешний заказ", GuidGenerator.Next().ToString());
      return form;
    }

    /// <summary>Показывает заказ по ЭДО.</summary>
    public void SetData(EdiOrderDocument order)
    {
      view.SetObject(order);
    }

    public void AddItems(IEnumerable<StoreReplenishmentItem> items)
    {
      Order.Items.AddRange(items);
      view.SetObject(Order);
    }
  }
}
