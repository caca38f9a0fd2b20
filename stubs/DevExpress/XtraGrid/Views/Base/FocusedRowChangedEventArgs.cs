// Стенд DevExpress (XtraGrid.Views.Base): написан по вызовам программы.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
  public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

  /// <summary>Сменилась строка в фокусе.</summary>
  public class FocusedRowChangedEventArgs : EventArgs
  {
    internal FocusedRowChangedEventArgs()
    {
    }
  }
}
