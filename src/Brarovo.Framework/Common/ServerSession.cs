/*
 * Keeps the logged-in user for the current session. A static property holds the session, and
 * GetCurrentUser returns the user passed at construction.
 */
using Brarovo.Data;

namespace Brarovo.Framework.Common
{
  /// <summary>Сессия вошедшего пользователя.</summary>
  public class ServerSession
  {
    private readonly User user;

    public ServerSession(User user)
    {
      this.user = user;
    }

    /// <summary>Текущая сессия</summary>
    public static ServerSession CurrentSession { get; set; }

    public User GetCurrentUser()
    {
      return user;
    }
  }
}
