// Стенд DevExpress (XtraEditors.Repository): написан по вызовам программы.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
  /// <summary>Свойства CheckEdit: подпись и вид (флажок или переключатель группы).</summary>
  public class RepositoryItemCheckEdit : RepositoryItem
  {
    string caption = string.Empty;

    public bool AutoWidth { get; set; }

    public string Caption
    {
      get { return caption; }
      set { caption = value ?? string.Empty; OnPropertiesChanged(); }
    }

    public CheckStyles CheckStyle { get; set; }

    public int RadioGroupIndex { get; set; } = -1;
  }
}
