// Стенд DevExpress (XtraGrid): написан по вызовам программы.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
  /// <summary>Внутренняя таблица GridControl: передаёт свои события представлению и GridControl.</summary>
  internal class GridDataGridView : DataGridView
  {
    readonly GridControl owner;

    internal GridDataGridView(GridControl owner)
    {
      this.owner = owner;
      DoubleBuffered = true;
      AllowUserToAddRows = false;
      AllowUserToDeleteRows = false;
      AllowUserToResizeRows = false;
      AllowUserToOrderColumns = false;
      SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
      BackgroundColor = SystemColors.Window;
      BorderStyle = BorderStyle.None;
      RowHeadersWidth = 24;
      ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      StandardTab = true;
    }

    GridView View => owner.MainView as GridView;

    MouseEventArgs ToOwner(MouseEventArgs e)
    {
      return new MouseEventArgs(e.Button, e.Clicks, e.X + Left, e.Y + Top, e.Delta);
    }

    protected override void OnCurrentCellChanged(EventArgs e)
    {
      base.OnCurrentCellChanged(e);
      View?.OnGridCurrentCellChanged();
    }

    protected override void OnSelectionChanged(EventArgs e)
    {
      base.OnSelectionChanged(e);
      View?.OnGridSelectionChanged();
    }

    protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
    {
      base.OnCellBeginEdit(e);
      if (View == null || !View.CanEditCell(e.RowIndex, e.ColumnIndex))
      {
        e.Cancel = true;
      }
    }

    protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
    {
      base.OnCellEndEdit(e);
      View?.OnGridCellEdited(e.RowIndex, e.ColumnIndex);
    }

    protected override void OnCurrentCellDirtyStateChanged(EventArgs e)
    {
      base.OnCurrentCellDirtyStateChanged(e);
      if (IsCurrentCellDirty && CurrentCell is DataGridViewCheckBoxCell)
      {
        CommitEdit(DataGridViewDataErrorContexts.Commit);
        EndEdit();
      }
    }

    protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
    {
      base.OnColumnHeaderMouseClick(e);
      if (e.Button == MouseButtons.Left)
      {
        View?.OnGridHeaderClick(e.ColumnIndex);
      }
    }

    protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
    {
      base.OnCellMouseClick(e);
      if (e.Button == MouseButtons.Left)
      {
        View?.OnGridCellClick(e.RowIndex, e.ColumnIndex, false);
      }
    }

    protected override void OnCellMouseDoubleClick(DataGridViewCellMouseEventArgs e)
    {
      base.OnCellMouseDoubleClick(e);
      if (e.Button == MouseButtons.Left)
      {
        View?.OnGridCellClick(e.RowIndex, e.ColumnIndex, true);
      }
    }

    protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
    {
      base.OnColumnWidthChanged(e);
      View?.OnGridColumnWidthChanged(e.Column);
      owner.footer.Invalidate();
    }

    protected override void OnScroll(ScrollEventArgs e)
    {
      base.OnScroll(e);
      owner.footer.Invalidate();
    }

    /// <summary>
    /// Строки групп: текст группы рисуется поверх пустых ячеек (OnRowPostPaint).
    /// Зачёркнутый шрифт рисуется линией: Mono его не рисует.
    /// </summary>
    protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
    {
      base.OnCellPainting(e);
      if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0)
      {
        return;
      }
      if (Rows[e.RowIndex].Tag is GridView.GroupRow)
      {
        if (e.ColumnIndex == 0 || e.Value == null)
        {
          e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
          e.Handled = true;
        }
        return;
      }
      var text = e.FormattedValue as string;
      if (e.CellStyle.Font != null && e.CellStyle.Font.Strikeout && !string.IsNullOrEmpty(text))
      {
        e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
        var width = Math.Min(TextRenderer.MeasureText(text, e.CellStyle.Font).Width, e.CellBounds.Width - 4);
        var right = e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight;
        var x = right ? e.CellBounds.Right - width - 2 : e.CellBounds.Left + 2;
        var y = e.CellBounds.Top + e.CellBounds.Height / 2;
        var selected = (e.State & DataGridViewElementStates.Selected) != 0;
        using (var pen = new Pen(selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor))
        {
          e.Graphics.DrawLine(pen, x, y, x + width, y);
        }
        e.Handled = true;
      }
    }

    protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
    {
      base.OnRowPostPaint(e);
      var row = Rows[e.RowIndex];
      if (!(row.Tag is GridView.GroupRow) || Columns.Count == 0)
      {
        return;
      }
      var first = GetCellDisplayRectangle(0, e.RowIndex, false);
      var left = first.Width > 0 ? first.Left : (RowHeadersVisible ? RowHeadersWidth : 0) - HorizontalScrollingOffset;
      var right = e.RowBounds.Right;
      for (var i = 1; i < Columns.Count; i++)
      {
        if (row.Cells[i].Value != null)
        {
          var cell = GetCellDisplayRectangle(i, e.RowIndex, false);
          if (cell.Width > 0)
          {
            right = cell.Left;
          }
          break;
        }
      }
      var bounds = new Rectangle(left + 2, e.RowBounds.Top, Math.Max(0, right - left - 4), e.RowBounds.Height);
      var selected = (e.State & DataGridViewElementStates.Selected) != 0;
      var style = row.Cells[0].InheritedStyle;
      var color = selected ? style.SelectionForeColor : style.ForeColor;
      TextRenderer.DrawText(e.Graphics, Convert.ToString(row.Cells[0].Value), style.Font ?? Font, bounds,
        color.IsEmpty ? ForeColor : color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
    }

    protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
    {
      // Base is not called, so DataError handlers never run and no error dialog appears.
      // DataGridView itself raises the event and shows a dialog when no handler is attached.
      e.ThrowException = false;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      View?.CheckOptions();
      base.OnPaint(e);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
      var hit = HitTest(e.X, e.Y);
      // правый щелчок по выделенной строке оставляет выделение: меню работает со всеми выделенными строками
      var keepSelection = e.Button == MouseButtons.Right && hit.RowIndex >= 0 && hit.RowIndex < Rows.Count && Rows[hit.RowIndex].Selected;
      if (e.Button == MouseButtons.Right)
      {
        View?.FocusRowAt(e.Location);
      }
      // When base is skipped, the grid also raises no MouseDown event of its own, and only the
      // owner's RaiseMouseDown below still runs.
      if (!keepSelection)
      {
        base.OnMouseDown(e);
      }
      owner.RaiseMouseDown(ToOwner(e));
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
      base.OnMouseUp(e);
      owner.RaiseMouseUp(ToOwner(e));
      if (e.Button == MouseButtons.Right)
      {
        View?.ShowContextMenu(new Point(e.X + Left, e.Y + Top));
      }
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
      base.OnMouseClick(e);
      owner.RaiseMouseClick(ToOwner(e));
    }

    protected override void OnMouseDoubleClick(MouseEventArgs e)
    {
      base.OnMouseDoubleClick(e);
      owner.RaiseMouseDoubleClick(ToOwner(e));
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      base.OnMouseMove(e);
      owner.RaiseMouseMove(ToOwner(e));
    }

    protected override void OnClick(EventArgs e)
    {
      base.OnClick(e);
      owner.RaiseClick(e);
    }

    protected override void OnDoubleClick(EventArgs e)
    {
      base.OnDoubleClick(e);
      owner.RaiseDoubleClick(e);
      View?.RaiseDoubleClick(e);
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
      owner.RaiseKeyDown(e);
      // When the owner marks the key handled, the grid's own KeyDown event and key navigation are
      // skipped, unlike a plain DataGridView.
      if (!e.Handled)
      {
        base.OnKeyDown(e);
      }
    }

    protected override void OnKeyUp(KeyEventArgs e)
    {
      owner.RaiseKeyUp(e);
      base.OnKeyUp(e);
    }

    protected override void OnKeyPress(KeyPressEventArgs e)
    {
      owner.RaiseKeyPress(e);
      base.OnKeyPress(e);
    }
  }
}
