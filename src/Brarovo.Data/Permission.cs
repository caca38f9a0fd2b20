using Brarovo.Common;
using Brarovo.Framework.Common;

namespace Brarovo.Data
{
  /// <summary>Право пользователя.</summary>
  public sealed class Permission : EnumClass<Permission>
  {
    public static readonly Permission CAN_EDIT_CONFIGURATION = new Permission("CAN_EDIT_CONFIGURATION");
    public static readonly Permission CAN_VIEW_NOMENCLATURE = new Permission("CAN_VIEW_NOMENCLATURE");

    private Permission(string value)
      : base(value)
    {
    }

    /// <summary>Право есть у вошедшего пользователя</summary>
    public bool IsAllowedForCurrentUser
    {
      get { return ServerSession.CurrentSession.GetCurrentUser().HasPermission(this); }
    }
  }
}
