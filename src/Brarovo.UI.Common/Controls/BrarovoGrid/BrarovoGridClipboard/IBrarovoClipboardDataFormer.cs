using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard
{
  /// <summary>Составляет текст строк таблицы для буфера обмена.</summary>
  public interface IBrarovoClipboardDataFormer
  {
    /// <summary>Текст строк с этими номерами (строки через перевод строки, ячейки через табуляцию).</summary>
    string FormData(GridView view, IList<int> rowHandles);
  }
}
