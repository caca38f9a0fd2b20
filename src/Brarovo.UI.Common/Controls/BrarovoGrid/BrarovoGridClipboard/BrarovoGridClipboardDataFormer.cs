using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard
{
  /// <summary>
  /// Текст для буфера обмена по умолчанию: строка заголовков видимых колонок, затем тексты ячеек строк данных, как они показаны.
  /// Колонки <see cref="BrarovoGridColumn"/> с AllowCopy = false не копируются.
  /// </summary>
  public class BrarovoGridClipboardDataFormer : IBrarovoClipboardDataFormer
  {
    public virtual string FormData(GridView view, IList<int> rowHandles)
    {
      var columns = GetColumns(view);
      var rows = rowHandles.Where(view.IsDataRow).ToList();
      if (columns.Count == 0 || rows.Count == 0)
      {
        return string.Empty;
      }
      var builder = new StringBuilder();
      builder.AppendLine(string.Join("\t", columns.Select(column => string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption)));
      foreach (var handle in rows)
      {
        builder.AppendLine(string.Join("\t", columns.Select(column => view.GetRowCellDisplayText(handle, column))));
      }
      return builder.ToString();
    }

    /// <summary>Копируемые колонки в порядке показа.</summary>
    protected virtual List<GridColumn> GetColumns(GridView view)
    {
      return view.VisibleColumns
        .Where(column => !(column is BrarovoGridColumn) || ((BrarovoGridColumn)column).AllowCopy)
        .ToList();
    }
  }
}
