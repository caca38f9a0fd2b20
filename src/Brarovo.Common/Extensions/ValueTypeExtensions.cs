namespace Brarovo.Common.Extensions
{
  public static class ValueTypeExtensions
  {
    /// <summary>Значение или значение типа по умолчанию, если его нет.</summary>
    public static T GetValueOrFakeDefault<T>(this T? value) where T : struct
    {
      return value ?? default(T);
    }
  }
}
