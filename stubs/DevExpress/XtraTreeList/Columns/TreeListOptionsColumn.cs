// Стенд DevExpress (XtraTreeList): написан по вызовам программы.
namespace DevExpress.XtraTreeList.Columns
{
  /// <summary>
  /// Настройки колонки дерева.
  /// </summary>
  public class TreeListOptionsColumn
  {
    public TreeListOptionsColumn()
    {
      AllowEdit = true;
      AllowMove = true;
    }

    public bool AllowEdit { get; set; }

    public bool AllowMove { get; set; }

    public bool ReadOnly { get; set; }
  }
}
