/*
 * Fixed Russian texts for message box captions, menu items and a column header. Read-only
 * properties return them as literals, so they are the same for every culture.
 */
namespace Brarovo.GuiCommon.Properties
{
  /// <summary>Общие тексты окон сообщений.</summary>
  public static class Resources
  {
    public static string ErrorMessageCaption
    {
      get { return "Ошибка"; }
    }

    public static string DeleteActionCaption
    {
      get { return "Удаление"; }
    }

    public static string ChartControlCreationErrorMessage
    {
      get { return "Не удалось построить график."; }
    }

    public static string CopyCaption
    {
      get { return "Копировать"; }
    }

    public static string SelectAllCaption
    {
      get { return "Выделить все"; }
    }

    public static string InfoMessageCaption
    {
      get { return "Информация"; }
    }

    public static string WarningMessageCaption
    {
      get { return "Предупреждение"; }
    }

    /// <summary>Заголовок колонки цены без НДС (валюту добавляет таблица)</summary>
    public static string PriceWithoutVatCaptionWithCurrency
    {
      get { return "Цена без НДС"; }
    }
  }
}
