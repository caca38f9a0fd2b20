using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common
{
  /// <summary>Отмеченный объект корпорации (подразделение или склад).</summary>
  public class CorporativeObjectItem
  {
    public CorporativeObjectItem(Entity entity)
    {
      Entity = entity;
    }

    public Entity Entity { get; private set; }


    /// <summary>Склад или null, если отмечен не склад</summary>
    public Store Store
    {
      get { return Entity as Store; }
    }

    public override string ToString()
    {
      return Entity.ToString();
    }
  }
}
