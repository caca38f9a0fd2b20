// Стенд DevExpress (XtraGrid.Columns): написан по вызовам программы.
using DevExpress.Data.Filtering;

namespace DevExpress.XtraGrid.Columns
{
  /// <summary>Фильтр колонки: строка условия ("[Поле]=false") или условие CriteriaOperator.</summary>
  public class ColumnFilterInfo
  {
    public ColumnFilterInfo(string filterString)
    {
      Criteria = CriteriaParser.Parse(filterString);
    }

    public ColumnFilterInfo(CriteriaOperator filterCriteria)
    {
      Criteria = filterCriteria;
    }

    internal CriteriaOperator Criteria { get; }
  }
}
