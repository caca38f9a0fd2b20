// Стенд DevExpress (XtraEditors.Repository): написан по вызовам программы.
namespace DevExpress.XtraEditors.Repository
{
  /// <summary>Свойства выбора времени в календаре DateEdit (хранятся).</summary>
  public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
  {
  }
}
