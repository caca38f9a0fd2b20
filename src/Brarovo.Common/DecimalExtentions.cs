using System;

namespace Brarovo.Common
{
  /// <summary>Округления количеств, как на сервере.</summary>
  public static class DecimalExtentions
  {
    /// <summary>Точность количества на сервере: 9 знаков.</summary>
    public static decimal RoundAmountAsServer(this decimal value)
    {
      return Math.Round(value, 9, MidpointRounding.AwayFromZero);
    }
  }
}
