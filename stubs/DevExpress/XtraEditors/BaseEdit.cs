// Стенд DevExpress (XtraEditors): написан по вызовам программы.
using System;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
  /// <summary>
  /// Основа редакторов: контейнер с одним элементом WinForms внутри (поле, флажок, список, дата),
  /// значение EditValue и свойства Properties (создаются через CreateRepositoryItem).
  /// </summary>
  public class BaseEdit : UserControl
  {
    RepositoryItem properties;
    object editValue;
    internal Control inner;
    internal bool updatingInner;

    public BaseEdit()
    {
      AutoScaleMode = AutoScaleMode.None;
    }

    public RepositoryItem Properties
    {
      get
      {
        if (properties == null)
        {
          properties = CreateRepositoryItem();
          properties.OwnerEdit = this;
          properties.PropertiesChanged += (sender, e) =>
          {
            ApplyProperties();
            OnPropertiesChanged();
          };
          ApplyProperties();
        }
        return properties;
      }
    }

    /// <summary>Создаёт свойства редактора; наследник возвращает свой тип свойств.</summary>
    protected virtual RepositoryItem CreateRepositoryItem()
    {
      return new RepositoryItem();
    }

    public virtual object EditValue
    {
      get { return editValue; }
      set
      {
        if (Equals(editValue, value))
        {
          return;
        }
        editValue = value;
        ShowEditValue();
        OnEditValueChanged(EventArgs.Empty);
      }
    }

    public bool EnterMoveNextControl { get; set; }

    public bool AutoSizeInLayoutControl { get; set; }

    public IDXMenuManager MenuManager { get; set; }

    public IStyleController StyleController { get; set; }

    public event EventHandler EditValueChanged;

    protected virtual void OnEditValueChanged(EventArgs e)
    {
      EditValueChanged?.Invoke(this, e);
    }

    /// <summary>Свойства Properties изменились (вид уже обновлён).</summary>
    protected virtual void OnPropertiesChanged()
    {
    }

    /// <summary>Показывает EditValue во внутреннем элементе.</summary>
    internal virtual void ShowEditValue()
    {
    }

    /// <summary>Переносит свойства Properties на внутренний элемент.</summary>
    internal virtual void ApplyProperties()
    {
      if (inner != null && properties != null)
      {
        properties.Appearance.ApplyTo(inner);
      }
    }

    /// <summary>Пользователь изменил значение во внутреннем элементе.</summary>
    internal void SetValueFromInner(object value)
    {
      if (updatingInner || Equals(editValue, value))
      {
        return;
      }
      editValue = value;
      OnEditValueChanged(EventArgs.Empty);
    }

    /// <summary>Добавляет внутренний элемент и передаёт его события клавиатуры и мыши редактору.</summary>
    internal void SetInner(Control control)
    {
      inner = control;
      inner.Dock = DockStyle.Fill;
      Controls.Add(inner);
      inner.KeyDown += (sender, e) =>
      {
        OnKeyDown(e);
        if (!e.Handled && e.KeyCode == Keys.Enter && EnterMoveNextControl && Parent != null)
        {
          Parent.SelectNextControl(this, true, true, true, true);
          e.Handled = e.SuppressKeyPress = true;
        }
      };
      inner.KeyUp += (sender, e) => OnKeyUp(e);
      inner.KeyPress += (sender, e) => OnKeyPress(e);
      inner.Click += (sender, e) => OnClick(e);
      inner.DoubleClick += (sender, e) => OnDoubleClick(e);
      inner.MouseDown += (sender, e) => OnMouseDown(e);
      inner.MouseUp += (sender, e) => OnMouseUp(e);
    }

    protected override void OnEnabledChanged(EventArgs e)
    {
      base.OnEnabledChanged(e);
      if (inner != null)
      {
        inner.Enabled = Enabled;
      }
    }
  }
}
