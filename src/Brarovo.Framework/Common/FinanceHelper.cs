namespace Brarovo.Framework.Common
{
  /// <summary>Финансовые показатели.</summary>
  public static class FinanceHelper
  {
    /// <summary>Наценка, %: валовая прибыль к себестоимости; 0 при нулевой себестоимости.</summary>
    public static decimal GetChargeFromGrossProfit(decimal cost, decimal grossProfit)
    {
      return cost == decimal.Zero ? decimal.Zero : grossProfit / cost * 100;
    }
  }
}
