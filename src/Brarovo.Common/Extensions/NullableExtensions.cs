namespace Brarovo.Common.Extensions
{
  /// <summary>Расширения для значений, которые могут отсутствовать.</summary>
  public static class NullableExtensions
  {
    /// <summary>Значение или значение типа по умолчанию, если его нет.</summary>
    public static T GetValueOrFakeDefault<T>(this T? value) where T : struct
    {
      return value ?? default(T);
    }
  }
}
