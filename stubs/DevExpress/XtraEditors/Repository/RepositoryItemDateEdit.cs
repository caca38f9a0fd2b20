// Стенд DevExpress (XtraEditors.Repository): написан по вызовам программы.
namespace DevExpress.XtraEditors.Repository
{
  /// <summary>Свойства DateEdit.</summary>
  public class RepositoryItemDateEdit : RepositoryItemPopupBase
  {
    public RepositoryItemDateEdit()
    {
      DisplayFormat.FormatType = Utils.FormatType.DateTime;
      DisplayFormat.FormatString = "d";
    }

    public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
  }
}
