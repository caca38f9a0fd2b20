using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Настройки корпорации.</summary>
  public class Corporation : Entity
  {
    /// <summary>Местные налоги; null - используется НДС</summary>
    public LocalTaxSettings LocalTaxSettings { get; set; }
  }
}
