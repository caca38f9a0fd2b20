/*
 * Ties EntityManager listener registrations to a control's lifetime: each subscription is removed
 * when the control's Disposed event fires, so a control that is never disposed stays subscribed.
 */
using System;
using System.Windows.Forms;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common.Helpers
{
  /// <summary>Подписка контрола на изменения сущностей, пока контрол не закрыт.</summary>
  public static class EntityEventHelper
  {
    public static void SubscribeEntityListener<T>(this Control owner, Action<T, EntityEventType> listener) where T : Entity
    {
      // The wrapper passes on only entities of type T. This same wrapper instance is captured for
      // removal, because removing a newly built lambda would not match the registered one.
      Action<Entity, EntityEventType> handler = (entity, eventType) =>
      {
        if (entity is T)
        {
          listener((T)entity, eventType);
        }
      };
      EntityManager.INSTANCE.AddEntityListener(handler);
      owner.Disposed += (sender, e) => EntityManager.INSTANCE.RemoveEntityListener(handler);
    }

    /// <summary>Вызывается после применения пакета изменений.</summary>
    public static void SubscribeUpdateListener(this Control owner, Action listener)
    {
      EntityManager.INSTANCE.AddUpdateListener(listener);
      owner.Disposed += (sender, e) => EntityManager.INSTANCE.RemoveUpdateListener(listener);
    }
  }
}
