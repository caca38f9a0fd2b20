namespace Brarovo.UI.Common
{
  /// <summary>Что и куда выгружает <see cref="ExcelExport.Export"/>.</summary>
  public class ExcelExportParams
  {
    public ExcelExportParams()
    {
      AddDateTimeToFileName = true;
    }

    /// <summary>Что выгружать: таблица (BrarovoGrid, GridControl), дерево (TreeList) или сводная таблица (BrarovoPivotGrid)</summary>
    public object DataSource { get; set; }

    /// <summary>Заголовок: первая строка листа и основа имени файла</summary>
    public string Header { get; set; }

    /// <summary>Строки под заголовком (период, склады...)</summary>
    public string[] HeaderDetails { get; set; }

    /// <summary>Файл; если не задан, файл выбирает пользователь. Расширение .xlsx добавляется, если его нет</summary>
    public string FileName { get; set; }

    /// <summary>Добавлять к имени файла дату и время выгрузки (по умолчанию да)</summary>
    public bool AddDateTimeToFileName { get; set; }
  }
}
