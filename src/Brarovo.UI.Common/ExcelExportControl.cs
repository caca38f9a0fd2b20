using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.UI.Common
{
  /// <summary>
  /// Кнопка "Экспорт в Excel" экрана отчета: по нажатию поднимает <see cref="BeforeExport"/> (экран может обновить заголовок),
  /// выгружает <see cref="DataSource"/> через <see cref="ExcelExport.Export"/> в выбранный пользователем файл и поднимает
  /// <see cref="AfterExport"/> (и при отказе от выгрузки).
  /// </summary>
  public class ExcelExportControl : XtraUserControl
  {
    private readonly SimpleButton button = new SimpleButton { Dock = DockStyle.Fill, Text = "Экспорт в Excel" };

    public ExcelExportControl()
    {
      Size = new Size(120, 23);
      Controls.Add(button);
      button.Click += (sender, e) => Export();
    }

    /// <summary>Перед выгрузкой</summary>
    public event Action BeforeExport;

    /// <summary>После выгрузки (и после отказа от нее)</summary>
    public event Action AfterExport;

    /// <summary>Что выгружать: таблица (BrarovoGrid), дерево (TreeList) или сводная таблица (BrarovoPivotGrid)</summary>
    public object DataSource { get; set; }

    /// <summary>Заголовок выгрузки</summary>
    public string Header { get; set; }

    /// <summary>Строки под заголовком</summary>
    public string[] HeaderDetails { get; set; }

    private void Export()
    {
      var beforeExport = BeforeExport;
      if (beforeExport != null)
      {
        beforeExport();
      }
      try
      {
        ExcelExport.Export(new ExcelExportParams { DataSource = DataSource, Header = Header, HeaderDetails = HeaderDetails });
      }
      finally
      {
        var afterExport = AfterExport;
        if (afterExport != null)
        {
          afterExport();
        }
      }
    }
  }
}
