using System;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.GuiCommon
{
  /// <summary>Проверки значений перед сохранением.</summary>
  public static class ValidatorHelper
  {
    /// <summary>Нет другой сущности того же типа с тем же значением свойства (без учета регистра и пробелов по краям).</summary>
    public static bool validateNameUniqueness(Entity entity, string propertyName, string value)
    {
      var property = entity.GetType().GetProperty(propertyName);
      var text = (value ?? string.Empty).Trim();
      return !EntityManager.INSTANCE.GetAll<Entity>()
                           .Where(other => other.GetType() == entity.GetType() && other.Id != entity.Id)
                           .Any(other => string.Equals(Convert.ToString(property.GetValue(other, null)).Trim(), text,
                                                       StringComparison.CurrentCultureIgnoreCase));
    }
  }
}
