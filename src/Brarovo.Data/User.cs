using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Сотрудник (пользователь системы).</summary>
  public class User : Entity
  {
    public User()
    {
      Roles = new List<Role>();
      Permissions = new List<Permission>();
    }

    /// <summary>Логин</summary>
    public string Login { get; set; }

    /// <summary>Имя</summary>
    public string Name { get; set; }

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

    public override string ToString()
    {
      return Name;
    }
  }
}
