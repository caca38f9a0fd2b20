// Стенд DevExpress (XtraGrid.Views.Base): написан по вызовам программы.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
  public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

  /// <summary>Показ строки-объекта (строки группы: Info — GridGroupRowInfo).</summary>
  public class RowObjectCustomDrawEventArgs : EventArgs
  {
    internal RowObjectCustomDrawEventArgs(object info)
    {
      Info = info;
    }

    public object Info { get; }
  }
}
