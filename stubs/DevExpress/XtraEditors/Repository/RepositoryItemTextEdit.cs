// Стенд DevExpress (XtraEditors.Repository): написан по вызовам программы.
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
  /// <summary>Свойства TextEdit.</summary>
  public class RepositoryItemTextEdit : RepositoryItem
  {
    int maxLength;

    public RepositoryItemTextEdit()
    {
      Mask = new MaskProperties();
      Mask.Changed += (sender, e) => OnPropertiesChanged();
    }

    public MaskProperties Mask { get; }

    public int MaxLength
    {
      get { return maxLength; }
      set { maxLength = value; OnPropertiesChanged(); }
    }
  }
}
