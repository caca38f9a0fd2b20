namespace Brarovo.Framework.UI.Common
{
  /// <summary>Контрол, который сам подписывается на события своих частей и отписывается от них.</summary>
  public interface IAddRemoveEventHandlers
  {
    void SubscribeToEvents();

    void UnsubscribeFromEvents();
  }
}
