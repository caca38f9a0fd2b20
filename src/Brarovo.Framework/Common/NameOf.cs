using System;
using System.Linq.Expressions;

namespace Brarovo.Framework.Common
{
  /// <summary>Имена членов класса из выражений.</summary>
  public static class NameOf
  {
    /// <summary>Имя свойства: NameOf.Property((Record r) => r.Date) = "Date".</summary>
    public static string Property<T, TProp>(Expression<Func<T, TProp>> property)
    {
      var body = property.Body is UnaryExpression ? ((UnaryExpression)property.Body).Operand : property.Body;
      return ((MemberExpression)body).Member.Name;
    }
  }
}
