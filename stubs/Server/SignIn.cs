// Стенд входа в систему: входит пользователем с этим логином из данных сервера, без пароля.
using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

namespace Brarovo.GuiCommon.Auth
{
  public static class SignIn
  {
    /// <summary>Открывает сессию пользователя из кэша сущностей.</summary>
    public static User Login(string login)
    {
      var user = EntityManager.INSTANCE.GetAll<User>(u => !u.Deleted && u.Login == login).FirstOrDefault();
      if (user == null)
      {
        throw new InvalidOperationException("Пользователь не найден: " + login);
      }
      ServerSession.CurrentSession = new ServerSession(user);
      return user;
    }
  }
}
