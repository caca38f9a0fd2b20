using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Подразделение корпорации (выбирается вместе со складами в корпоративном выборе).</summary>
  public abstract class Department : Entity
  {
  }
}
