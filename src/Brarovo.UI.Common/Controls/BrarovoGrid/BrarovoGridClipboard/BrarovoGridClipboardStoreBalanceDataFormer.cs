using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard
{
  /// <summary>
  /// Текст остатков по складам для буфера обмена: колонки продукта и итога; с остатками (withRemains) -
  /// и колонки складов (колонки, у которых Tag - склад).
  /// </summary>
  public class BrarovoGridClipboardStoreBalanceDataFormer : BrarovoGridClipboardDataFormer
  {
    private readonly bool withRemains;

    public BrarovoGridClipboardStoreBalanceDataFormer()
      : this(false)
    {
    }

    public BrarovoGridClipboardStoreBalanceDataFormer(bool withRemains)
    {
      this.withRemains = withRemains;
    }

    protected override List<GridColumn> GetColumns(GridView view)
    {
      return base.GetColumns(view).Where(column => withRemains || !(column.Tag is Brarovo.Data.Store)).ToList();
    }
  }
}
