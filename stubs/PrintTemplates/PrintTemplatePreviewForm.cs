// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): окно предварительного просмотра печатной формы.
using System.Drawing;
using System.Windows.Forms;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>
  /// Предварительный просмотр печатной формы: название и значения шапки сверху, таблица строк ниже.
  /// После выгрузки в Excel показывает и путь к записанному файлу.
  /// </summary>
  public class PrintTemplatePreviewForm : Form
  {
    private readonly PrintTemplateTable table;

    internal PrintTemplatePreviewForm(PrintTemplateContainer template, PrintTemplateTable table, string fileName)
    {
      this.table = table;
      Template = template;
      FileName = fileName;

      Text = fileName == null ? "Просмотр: " + table.Title : "Выгрузка в Excel: " + table.Title;
      Size = new Size(900, 600);
      StartPosition = FormStartPosition.CenterScreen;

      Grid = CreateGrid();
      Controls.Add(Grid);
      Controls.Add(CreateHeader());
      Controls.Add(new Label
      {
        Text = table.Title,
        Dock = DockStyle.Top,
        AutoSize = false,
        Height = 28,
        Font = new Font(Font.FontFamily, 12f, FontStyle.Bold),
        TextAlign = ContentAlignment.MiddleLeft
      });
    }

    /// <summary>Показанная печатная форма</summary>
    public PrintTemplateContainer Template { get; private set; }

    /// <summary>Файл, в который выгружена форма для Excel; null - только просмотр</summary>
    public string FileName { get; private set; }

    /// <summary>Таблица строк формы</summary>
    public DataGridView Grid { get; private set; }

    private Control CreateHeader()
    {
      var panel = new TableLayoutPanel
      {
        Dock = DockStyle.Top,
        AutoSize = true,
        AutoSizeMode = AutoSizeMode.GrowAndShrink,
        ColumnCount = 2,
        Padding = new Padding(3)
      };
      panel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
      panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
      foreach (var value in table.Header)
      {
        AddHeaderLine(panel, value.Key, PrintTemplateTable.Format(value.Value, false));
      }
      if (FileName != null)
      {
        AddHeaderLine(panel, "Файл", FileName);
      }
      return panel;
    }

    private static void AddHeaderLine(TableLayoutPanel panel, string caption, string value)
    {
      panel.RowCount = panel.RowCount + 1;
      panel.Controls.Add(new Label { Text = caption + ":", AutoSize = true });
      panel.Controls.Add(new Label { Text = value, AutoSize = true });
    }

    private DataGridView CreateGrid()
    {
      var grid = new DataGridView
      {
        Dock = DockStyle.Fill,
        ReadOnly = true,
        AllowUserToAddRows = false,
        AllowUserToDeleteRows = false,
        RowHeadersVisible = false,
        AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
      };
      var captions = table.ColumnCaptions;
      for (var index = 0; index < captions.Count; index++)
      {
        var column = new DataGridViewTextBoxColumn { HeaderText = captions[index], SortMode = DataGridViewColumnSortMode.NotSortable };
        if (table.IsNumericColumn(index))
        {
          column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        grid.Columns.Add(column);
      }
      foreach (var row in table.Rows)
      {
        grid.Rows.Add(row);
      }
      grid.CellFormatting += (sender, e) =>
      {
        e.Value = PrintTemplateTable.Format(e.Value, false);
        e.FormattingApplied = true;
      };
      return grid;
    }
  }
}
