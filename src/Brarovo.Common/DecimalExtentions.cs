using System;

namespace Brarovo.Common
{
  /// <summary>Округления количеств, как на сервере.</summary>
  public static class DecimalExtentions
  {
    /// <summary>Точность количества на сервере: 9 знаков после запятой</summary>
    public const int AmountPrecision = 9;

    public static decimal RoundAmountAsServer(this decimal amount)
    {
      return Math.Round(amount, AmountPrecision, MidpointRounding.AwayFromZero);
    }
  }
}
