// Стенд DevExpress (Data.Filtering): написан по вызовам программы.
using System;
using System.Collections;
using System.Globalization;

namespace DevExpress.Data.Filtering
{
  /// <summary>Условие отбора строк.</summary>
  public abstract class CriteriaOperator
  {
    /// <summary>Подходит ли строка; значение поля берётся через getValue(имя поля).</summary>
    internal abstract bool Fit(Func<string, object> getValue);

    /// <summary>Сравнение значений разных типов (числа, даты, строки, логические).</summary>
    internal static int CompareValues(object left, object right)
    {
      if (left is DBNull)
      {
        left = null;
      }
      if (right is DBNull)
      {
        right = null;
      }
      if (left == null || right == null)
      {
        return left == null ? (right == null ? 0 : -1) : 1;
      }
      if (IsNumber(left) && IsNumber(right))
      {
        return Convert.ToDecimal(left).CompareTo(Convert.ToDecimal(right));
      }
      if (left is bool || right is bool)
      {
        bool l, r;
        if (TryBool(left, out l) && TryBool(right, out r))
        {
          return l.CompareTo(r);
        }
      }
      if (left is DateTime && right is string)
      {
        DateTime date;
        if (DateTime.TryParse((string)right, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
        {
          return ((DateTime)left).CompareTo(date);
        }
      }
      if (left.GetType() == right.GetType() && left is IComparable)
      {
        return ((IComparable)left).CompareTo(right);
      }
      if (IsNumber(left) && right is string)
      {
        decimal number;
        if (decimal.TryParse((string)right, NumberStyles.Any, CultureInfo.InvariantCulture, out number))
        {
          return Convert.ToDecimal(left).CompareTo(number);
        }
      }
      return string.Compare(Convert.ToString(left, CultureInfo.CurrentCulture), Convert.ToString(right, CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
    }

    static bool TryBool(object value, out bool result)
    {
      if (value is bool)
      {
        result = (bool)value;
        return true;
      }
      return bool.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), out result);
    }

    internal static bool IsNumber(object value)
    {
      return value is int || value is long || value is decimal || value is double || value is float
        || value is short || value is byte || value is uint || value is ulong || value is ushort || value is sbyte;
    }

    internal static bool ValuesEqual(object left, object right)
    {
      return CompareValues(left, right) == 0;
    }

    internal static bool InList(object value, IEnumerable values)
    {
      foreach (var item in values)
      {
        if (ValuesEqual(value, item))
        {
          return true;
        }
      }
      return false;
    }
  }
}
