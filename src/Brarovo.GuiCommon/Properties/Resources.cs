namespace Brarovo.GuiCommon.Properties
{
  /// <summary>Общие тексты окон сообщений.</summary>
  public static class Resources
  {
    public static string ErrorMessageCaption
    {
      get { return "Ошибка"; }
    }

    public static string InfoMessageCaption
    {
      get { return "Информация"; }
    }

    public static string WarningMessageCaption
    {
      get { return "Предупреждение"; }
    }
  }
}
