// Стенд DevExpress (Data.Filtering): написан по вызовам программы.
using System;
using System.Globalization;

namespace DevExpress.Data.Filtering
{
  /// <summary>Сравнение поля со значением по знаку (=, &lt;&gt;, &lt;, &gt;, &lt;=, &gt;=, Like, Contains, StartsWith).</summary>
  internal class CompareCriteria : CriteriaOperator
  {
    readonly string field;
    readonly string op;
    readonly object value;

    internal CompareCriteria(string field, string op, object value)
    {
      this.field = field;
      this.op = op;
      this.value = value;
    }

    internal override bool Fit(Func<string, object> getValue)
    {
      var actual = getValue(field);
      switch (op)
      {
        case "=":
          return ValuesEqual(actual, value);
        case "<>":
        case "!=":
          return !ValuesEqual(actual, value);
        case "<":
          return actual != null && CompareValues(actual, value) < 0;
        case ">":
          return actual != null && CompareValues(actual, value) > 0;
        case "<=":
          return actual != null && CompareValues(actual, value) <= 0;
        case ">=":
          return actual != null && CompareValues(actual, value) >= 0;
        case "isnull":
          return actual == null || actual is DBNull;
        case "contains":
          return Text(actual).IndexOf(Text(value), StringComparison.CurrentCultureIgnoreCase) >= 0;
        case "startswith":
          return Text(actual).StartsWith(Text(value), StringComparison.CurrentCultureIgnoreCase);
        case "endswith":
          return Text(actual).EndsWith(Text(value), StringComparison.CurrentCultureIgnoreCase);
        case "like":
          return Like(Text(actual), Text(value));
        default:
          return true;
      }
    }

    static string Text(object value)
    {
      return Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty;
    }

    /// <summary>
    /// Here a % is a wildcard only at the very start or end of the pattern; a % inside it and any _
    /// match themselves. DevExpress Like treats both % and _ as wildcards at any position.
    /// </summary>
    static bool Like(string text, string pattern)
    {
      var starts = pattern.StartsWith("%");
      var ends = pattern.EndsWith("%");
      var core = pattern.Trim('%');
      if (starts && ends)
      {
        return text.IndexOf(core, StringComparison.CurrentCultureIgnoreCase) >= 0;
      }
      if (ends)
      {
        return text.StartsWith(core, StringComparison.CurrentCultureIgnoreCase);
      }
      if (starts)
      {
        return text.EndsWith(core, StringComparison.CurrentCultureIgnoreCase);
      }
      return string.Equals(text, core, StringComparison.CurrentCultureIgnoreCase);
    }
  }
}
