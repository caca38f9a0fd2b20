// Стенд DevExpress (XtraEditors.Controls): написан по вызовам программы.
using System;

namespace DevExpress.XtraEditors.Controls
{
  public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

  /// <summary>Выпадающее окно редактора закрыто.</summary>
  public class ClosedEventArgs : EventArgs
  {
    /// <summary>
    /// Has no CloseMode, unlike the library's ClosedEventArgs.
    /// </summary>
    internal ClosedEventArgs()
    {
    }
  }
}
