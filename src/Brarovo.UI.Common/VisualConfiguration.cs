using Brarovo.Data;

namespace Brarovo.UI.Common
{
  /// <summary>Вид интерфейса по типу сервера.</summary>
  public class VisualConfiguration
  {
    public static readonly VisualConfiguration INSTANCE = new VisualConfiguration();

    /// <summary>Сервер ресторана</summary>
    public bool IsRMS
    {
      get { return CompanySetup.INSTANCE.ServerType == "RMS"; }
    }

    /// <summary>Сервер сети ресторанов</summary>
    public bool IsChain
    {
      get { return CompanySetup.INSTANCE.ServerType == "CHAIN"; }
    }
  }
}
