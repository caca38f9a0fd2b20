namespace Brarovo.Common.Properties
{
  /// <summary>Общие тексты.</summary>
  public static class Resources
  {
    /// <summary>Период: {0} - начало, {1} - конец</summary>
    public static string PeriodFromTo
    {
      get { return "c {0} по {1}"; }
    }
  }
}
