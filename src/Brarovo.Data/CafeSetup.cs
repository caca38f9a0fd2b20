using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Настройки заведения.</summary>
  public class CafeSetup : Entity
  {
    /// <summary>Настройки, загруженные с сервера</summary>
    public static CafeSetup INSTANCE
    {
      get { return EntityManager.INSTANCE.GetSingleton<CafeSetup>(); }
    }

    /// <summary>Проводить акты реализации, даже если они приводят к отрицательным остаткам</summary>
    public bool AllowProcessSalesDocumentsThatBringsToNegativeBalances { get; set; }
  }
}
