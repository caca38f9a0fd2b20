using Brarovo.Common;
using Brarovo.Framework.Common;

namespace Brarovo.Data
{
  /// <summary>Право пользователя.</summary>
  public sealed class Permission : EnumClass<Permission>
  {
    public static readonly Permission CAN_EDIT_CONFIGURATION = new Permission("CAN_EDIT_CONFIGURATION");
    public static readonly Permission CAN_CHANGE_PRICE_LISTS = new Permission("CAN_CHANGE_PRICE_LISTS");
    public static readonly Permission CAN_EDIT_USER_REPORTS = new Permission("CAN_EDIT_USER_REPORTS");
    public static readonly Permission CAN_CREATE_EXTERNAL_ORDERS = new Permission("CAN_CREATE_EXTERNAL_ORDERS");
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
