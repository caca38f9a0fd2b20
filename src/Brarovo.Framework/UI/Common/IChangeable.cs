using System;

namespace Brarovo.Framework.UI.Common
{
  /// <summary>Контрол условий отчета, который сообщает об изменении своего значения.</summary>
  public interface IChangeable
  {
    /// <summary>Значение изменилось (пользователем или из кода)</summary>
    event EventHandler Changed;
  }
}
