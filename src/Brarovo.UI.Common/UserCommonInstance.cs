using System;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.Common
{
  /// <summary>Экраны модуля контрагентов, которые открывают другие модули.</summary>
  public class UserCommonInstance
  {
    public static readonly UserCommonInstance Instance = new UserCommonInstance();

    /// <summary>Открывает во вкладке прайс-лист поставщика, действующий в этот день; если его нет - сообщает об этом.</summary>
    public void OpenSupplierPriceList(User supplier, DateTime date, Control owner)
    {
      var priceList = SupplierPriceRepository.Instance.GetAllPrices(owner, date)
        .FirstOrDefault(list => list.Supplier != null && list.Supplier.Equals(supplier));
      if (priceList == null)
      {
        GuiUtil.ShowErrorMessage(owner, string.Format("У поставщика {0} нет прайс-листа на {1:d}.", supplier, date));
        return;
      }
      TabManager.INSTANCE.AddOrSelectPage(new PlainObjectView(priceList), "Прайс-лист: " + supplier, "SupplierPriceList" + priceList.Id);
    }
  }
}
