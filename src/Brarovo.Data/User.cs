using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Сотрудник (пользователь системы).</summary>
  public class User : Entity, INamedEntity
  {
    public User()
    {
      Roles = new List<Role>();
      Permissions = new List<Permission>();
      Visible = true;
    }

    /// <summary>Логин</summary>
    public string Login { get; set; }

    /// <summary>Имя</summary>
    public string Name { get; set; }

    /// <summary>Показывается в списках (скрытых поставщиков отчеты не показывают или зачеркивают)</summary>
    public bool Visible { get; set; }

    /// <summary>Имя на текущем языке</summary>
    public string NameLocal
    {
      get { return Name; }
    }

    /// <summary>Логин вошедшего пользователя (пусто, если никто не вошел).</summary>
    public static string GetCurrentLogin()
    {
      var session = ServerSession.CurrentSession;
      return session == null ? string.Empty : session.GetCurrentUser().Login;
    }

    /// <summary>Поставщик (контрагент накладных)</summary>
    public bool Supplier { get; set; }

    /// <summary>Роли</summary>
    public List<Role> Roles { get; set; }

    /// <summary>Собственные права сотрудника</summary>
    public List<Permission> Permissions { get; set; }

    /// <summary>Право есть у сотрудника или у одной из его ролей.</summary>
    public bool HasPermission(Permission permission)
    {
      return Permissions.Contains(permission) || Roles.Any(role => role.Permissions.Contains(permission));
    }

    /// <summary>Право есть у сотрудника для подразделений и складов, за которые он отвечает (права здесь не делятся по подразделениям).</summary>
    public bool HasPermissionWhereResponsible(Permission permission)
    {
      return HasPermission(permission);
    }

    public override string ToString()
    {
      return Name;
    }
  }
}
