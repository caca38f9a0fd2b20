using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard
{
  /// <summary>Копирование выделенных строк таблицы в буфер обмена; текст составляет <see cref="CilpboardDataFormer"/>.</summary>
  public class BrarovoGridClipboard
  {
    private readonly GridControl grid;

    public BrarovoGridClipboard(GridControl grid)
    {
      this.grid = grid;
      CilpboardDataFormer = new BrarovoGridClipboardDataFormer();
    }

    /// <summary>Составитель текста для буфера обмена</summary>
    public IBrarovoClipboardDataFormer CilpboardDataFormer { get; set; }

    /// <summary>Копирует выделенные строки главного представления.</summary>
    public void CopyToClipboard()
    {
      var view = grid.MainView as GridView;
      if (view == null || CilpboardDataFormer == null)
      {
        return;
      }
      var text = CilpboardDataFormer.FormData(view, view.GetSelectedRows());
      if (!string.IsNullOrEmpty(text))
      {
        System.Windows.Forms.Clipboard.SetText(text);
      }
    }
  }
}
