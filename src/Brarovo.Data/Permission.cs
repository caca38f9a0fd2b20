/*
 * User permissions as singletons holding a code, exposed as Code, and a display name; whether the
 * logged-in user has one is checked by asking the current server session's user about this
 * instance.
 */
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

    public static readonly Permission CAN_VIEW_INVOICES = new Permission("CAN_VIEW_INVOICES", "Просмотр накладных");
    public static readonly Permission CAN_VIEW_INVENTORIES = new Permission("CAN_VIEW_INVENTORIES", "Просмотр инвентаризаций");
    public static readonly Permission CAN_VIEW_PAYROLLS = new Permission("CAN_VIEW_PAYROLLS", "Просмотр платежных ведомостей");

    private Permission(string value, string localName = null)
      : base(value)
    {
      // Without a local name the code is shown, so CAN_VIEW_NOMENCLATURE displays as its own code.
      LocalName = localName ?? value;
    }

    /// <summary>Код права</summary>
    public string Code
    {
      get { return _Value; }
    }

    /// <summary>Название права на языке интерфейса</summary>
    public string LocalName { get; private set; }

    /// <summary>Право есть у вошедшего пользователя</summary>
    public bool IsAllowedForCurrentUser
    {
      // Evaluated on every read against the current session's user, so the result follows whoever
      // is logged in at that moment.
      get { return ServerSession.CurrentSession.GetCurrentUser().HasPermission(this); }
    }
  }
}
