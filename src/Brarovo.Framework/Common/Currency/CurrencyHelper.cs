using Brarovo.Data;

namespace Brarovo.Framework.Common.Currency
{
  /// <summary>Валюта компании в интерфейсе.</summary>
  public static class CurrencyHelper
  {
    /// <summary>Название валюты для заголовков</summary>
    public static string GuiCurrencyName
    {
      get { return CompanySetup.INSTANCE.Currency; }
    }

    /// <summary>Формат денежных сумм</summary>
    public static string GetFormat()
    {
      return "n2";
    }
  }
}
