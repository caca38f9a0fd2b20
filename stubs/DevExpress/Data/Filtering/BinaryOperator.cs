// Стенд DevExpress (Data.Filtering): написан по вызовам программы.
using System;

namespace DevExpress.Data.Filtering
{
  public enum BinaryOperatorType
  {
    Less
  }

  /// <summary>Сравнение поля со значением.</summary>
  public class BinaryOperator : CriteriaOperator
  {
    readonly CompareCriteria compare;

    public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
    {
      compare = new CompareCriteria(propertyName, "<", value);
    }

    internal override bool Fit(Func<string, object> getValue)
    {
      return compare.Fit(getValue);
    }
  }
}
