namespace Brarovo.Data
{
  /// <summary>Единица измерения.</summary>
  public class MeasureUnit : LocalizableNamePersistedEntity
  {
  }
}
