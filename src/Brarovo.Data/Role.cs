/*
 * Named staff role owning a list of permissions that starts empty; ToString gives the name, which
 * is null if never set.
 */
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Роль сотрудника с набором прав.</summary>
  public class Role : Entity
  {
    public Role()
    {
      Permissions = new List<Permission>();
    }

    /// <summary>Название</summary>
    public string Name { get; set; }

    /// <summary>Права роли</summary>
    public List<Permission> Permissions { get; set; }

    public override string ToString()
    {
      return Name;
    }
  }
}
