namespace Brarovo.Data
{
  public static class NullableExtensions
  {
    /// <summary>Значение или значение по умолчанию типа, если его нет.</summary>
    public static T GetValueOrFakeDefault<T>(this T? value) where T : struct
    {
      return value.GetValueOrDefault();
    }
  }
}
