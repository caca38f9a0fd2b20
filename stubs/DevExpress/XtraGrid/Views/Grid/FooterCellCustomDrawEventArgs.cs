// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
using System;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
  public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

  /// <summary>Показ ячейки подвала: оформление можно изменить.</summary>
  public class FooterCellCustomDrawEventArgs : EventArgs
  {
    internal FooterCellCustomDrawEventArgs(FooterCellInfoArgs info, AppearanceObject appearance)
    {
      Info = info;
      Appearance = appearance;
    }

    public FooterCellInfoArgs Info { get; }

    public AppearanceObject Appearance { get; }
  }
}
