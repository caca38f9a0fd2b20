// Стенд DevExpress (XtraEditors.Repository): написан по вызовам программы.
using System;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
  /// <summary>Свойства редактора (Properties): общие для редактора на форме и редактора ячейки таблицы.</summary>
  public class RepositoryItem : Component, ISupportInitialize
  {
    bool readOnly;
    string nullText = string.Empty;
    int initCount;

    public RepositoryItem()
    {
      Appearance = new AppearanceObject();
      Appearance.Changed += (sender, e) => OnPropertiesChanged();
      // Changes to AppearanceReadOnly and EditFormat raise no PropertiesChanged here; in
      // DevExpress, changing them updates the editor.
      AppearanceReadOnly = new AppearanceObject();
      DisplayFormat = new FormatInfo();
      DisplayFormat.Changed += (sender, e) => OnPropertiesChanged();
      EditFormat = new FormatInfo();
    }

    /// <summary>Редактор, которому принадлежат эти свойства (null у редактора ячейки).</summary>
    public BaseEdit OwnerEdit { get; internal set; }

    public DefaultBoolean AllowNullInput { get; set; }

    public AppearanceObject Appearance { get; }

    public AppearanceObject AppearanceReadOnly { get; }

    public FormatInfo DisplayFormat { get; }

    public FormatInfo EditFormat { get; }

    public string Name { get; set; }

    public string NullText
    {
      get { return nullText; }
      set { nullText = value ?? string.Empty; OnPropertiesChanged(); }
    }

    public bool ReadOnly
    {
      get { return readOnly; }
      set { readOnly = value; OnPropertiesChanged(); }
    }

    public void BeginInit()
    {
      initCount++;
    }

    public void EndInit()
    {
      if (initCount > 0)
      {
        initCount--;
      }
      OnPropertiesChanged();
    }

    internal event EventHandler PropertiesChanged;

    /// <summary>Сообщает редактору-владельцу, что свойства изменились (он обновляет вид).</summary>
    protected internal virtual void OnPropertiesChanged()
    {
      if (initCount == 0)
      {
        PropertiesChanged?.Invoke(this, EventArgs.Empty);
      }
    }
  }
}
