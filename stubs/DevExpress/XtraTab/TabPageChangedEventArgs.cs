// Стенд DevExpress (XtraTab): написан по вызовам программы.
using System;

namespace DevExpress.XtraTab
{
  /// <summary>
  /// Аргументы смены выбранной страницы XtraTabControl.
  /// </summary>
  public class TabPageChangedEventArgs : EventArgs
  {
  }

  /// <summary>
  /// Unlike DevExpress, these arguments carry no Page or PrevPage.
  /// </summary>
  public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
}
