using System;

namespace Brarovo.Framework.Common
{
  /// <summary>Округления чисел в интерфейсе.</summary>
  public static class DecimalUtils
  {
    /// <summary>Округление веса (количества) до граммов: 3 знака.</summary>
    public static decimal WeightRound(decimal value)
    {
      return Math.Round(value, 3, MidpointRounding.AwayFromZero);
    }
  }
}
