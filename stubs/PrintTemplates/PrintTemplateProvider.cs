// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): показ печатной формы и выгрузка ее в Excel.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Framework.Common;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Показывает печатные формы: окно предварительного просмотра или выгрузка в файл для Excel.</summary>
  public class PrintTemplateProvider
  {
    private static readonly PrintTemplateProvider instance = new PrintTemplateProvider();

    private PrintTemplateProvider()
    {
    }

    public static PrintTemplateProvider Instance
    {
      get { return instance; }
    }

    /// <summary>
    /// Показывает форму в немодальном окне просмотра. С exportToExcel форма сначала записывается в файл CSV
    /// (папка Brarovo во временной папке пользователя), затем окно показывает ее вместе с путем к файлу.
    /// </summary>
    public void ShowReport(PrintTemplateContainer container, bool exportToExcel = false)
    {
      Show(container, exportToExcel, null);
    }

    internal void Show(PrintTemplateContainer container, bool exportToExcel, IWin32Window owner)
    {
      if (container == null)
      {
        throw new ArgumentNullException("container");
      }
      var mainForm = MainFormInstance.MainForm;
      if (mainForm != null && mainForm.InvokeRequired)
      {
        mainForm.Invoke(new Action(() => Show(container, exportToExcel, owner)));
        return;
      }
      var table = new PrintTemplateTable(container);
      string fileName = null;
      if (exportToExcel)
      {
        fileName = GetExportFileName(container.TemplateName);
        table.WriteCsv(fileName);
      }
      var form = new PrintTemplatePreviewForm(container, table, fileName);
      if (owner != null)
      {
        form.Show(owner);
      }
      else
      {
        form.Show();
      }
    }

    /// <summary>Новый файл для выгрузки: название формы, дата и время.</summary>
    private static string GetExportFileName(string templateName)
    {
      var folder = Path.Combine(Path.GetTempPath(), "Brarovo");
      Directory.CreateDirectory(folder);
      var invalid = Path.GetInvalidFileNameChars();
      var name = new string((templateName ?? "Report").Select(c => invalid.Contains(c) ? '_' : c).ToArray())
                 + " " + DateTime.Now.ToString("dd.MM.yyyy HH.mm.ss");
      var fileName = Path.Combine(folder, name + ".csv");
      for (var number = 2; File.Exists(fileName); number++)
      {
        fileName = Path.Combine(folder, name + " (" + number + ").csv");
      }
      return fileName;
    }
  }
}
