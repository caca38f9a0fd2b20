// Стенд DevExpress (XtraEditors.Repository): написан по вызовам программы.
namespace DevExpress.XtraEditors.Repository
{
  /// <summary>Редактор многострочного текста для ячеек таблицы.</summary>
  public class RepositoryItemMemoEdit : RepositoryItemTextEdit
  {
  }
}
