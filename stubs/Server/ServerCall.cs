// Стенд сервера бэк-офиса: вызов метода, вычисляемый по данным стенда при выполнении.
using System;
using Brarovo.Framework.Data;

namespace Brarovo.ServerStub
{
  public class ServerCall<T> : IServiceMethodCall<T>
  {
    private readonly Func<T> body;

    public ServerCall(Func<T> body)
    {
      this.body = body;
    }

    public T Execute()
    {
      return body();
    }
  }
}
