/*
 * Adds or removes strikeout on a grid appearance's font, and tests whether a cell in a given
 * column shows a deleted product.
 */
using System.Drawing;
using Brarovo.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common
{
  /// <summary>Зачеркивание удаленного в таблицах.</summary>
  public static class StrikeOutExtensions
  {
    public static void StrikeOutIf(this AppearanceObject appearance, bool strikeOut)
    {
      var font = appearance.Font;
      // Only the strikeout bit changes, so Bold becomes Bold|Strikeout. A new Font is created only
      // when the style differs, so repeated calls leave the font untouched.
      var style = strikeOut ? font.Style | FontStyle.Strikeout : font.Style & ~FontStyle.Strikeout;
      if (style != font.Style)
      {
        appearance.Font = new Font(font, style);
      }
    }

    public static void StrikeOutIf(this RowCellCustomDrawEventArgs e, bool strikeOut)
    {
      e.Appearance.StrikeOutIf(strikeOut);
    }

    /// <summary>Ячейка колонки column показывает удаленный товар.</summary>
    public static bool NeedStrikeOut(this RowCellCustomDrawEventArgs e, Product product, GridColumn column)
    {
      return e.Column == column && product != null && product.Deleted;
    }
  }
}
