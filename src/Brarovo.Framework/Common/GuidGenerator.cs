/*
 * Hands out new entity identifiers as fresh random GUIDs from Guid.NewGuid.
 */
using System;

namespace Brarovo.Framework.Common
{
  /// <summary>Новые идентификаторы сущностей.</summary>
  public static class GuidGenerator
  {
    public static Guid Next()
    {
      return Guid.NewGuid();
    }
  }
}
