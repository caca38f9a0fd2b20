// Стенд DevExpress (XtraEditors.Repository): написан по вызовам программы.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
  /// <summary>Свойства редактора с кнопками.</summary>
  public class RepositoryItemButtonEdit : RepositoryItemTextEdit
  {
    TextEditStyles textEditStyle;

    public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

    public TextEditStyles TextEditStyle
    {
      get { return textEditStyle; }
      set { textEditStyle = value; OnPropertiesChanged(); }
    }
  }
}
