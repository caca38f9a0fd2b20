// Стенд DevExpress (XtraBars): написан по вызовам программы.
using System;

namespace DevExpress.XtraBars
{
  /// <summary>
  /// Аргументы нажатия элемента панели или меню и смены отметки BarCheckItem.
  /// </summary>
  public class ItemClickEventArgs : EventArgs
  {
    /// <summary>
    /// No Link here, unlike DevExpress, which also passes the clicked link.
    /// </summary>
    public ItemClickEventArgs(BarItem item)
    {
      Item = item;
    }

    public BarItem Item { get; private set; }
  }

  public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}
