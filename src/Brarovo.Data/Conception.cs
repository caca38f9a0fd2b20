using System;

namespace Brarovo.Data
{
  /// <summary>Концепция заведения (для продаж).</summary>
  public class Conception : LocalizableNamePersistedEntity
  {
    /// <summary>Продажи без концепции</summary>
    public static readonly Conception NoConception = new Conception { Id = Guid.Empty, Name = new LocalizableValue("Без концепции") };
  }
}
