// Стенд DevExpress (XtraEditors.Repository): написан по вызовам программы.
namespace DevExpress.XtraEditors.Repository
{
  /// <summary>Свойства MemoExEdit.</summary>
  public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
  {
    public bool ShowIcon { get; set; } = true;
  }
}
