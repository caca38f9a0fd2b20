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

    /// <summary>Округление денежной суммы до точности денег (2 знака).</summary>
    public static decimal MoneyPrecisionMoneyRound(this decimal sum)
    {
      return System.Math.Round(sum, 2, System.MidpointRounding.AwayFromZero);
    }
  }
}
