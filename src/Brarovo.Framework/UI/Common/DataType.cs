namespace Brarovo.Framework.UI.Common
{
  /// <summary>Тип значения в текстовом поле.</summary>
  public enum DataType
  {
    String,
    Decimal
  }
}
