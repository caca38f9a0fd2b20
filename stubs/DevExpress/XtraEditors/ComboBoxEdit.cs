// Стенд DevExpress (XtraEditors): написан по вызовам программы.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
  /// <summary>Выпадающий список DevExpress: внутри ComboBox; элементы — любые объекты, SelectedItem возвращает сам объект.</summary>
  public class ComboBoxEdit : PopupBaseEdit
  {
    bool filling;

    public ComboBoxEdit()
    {
      dropButton.Visible = false;
      var comboBox = Combo;
      comboBox.SelectedIndexChanged += (sender, e) =>
      {
        if (filling)
        {
          return;
        }
        SetValueFromInner(ValueFromInner());
        SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
      };
      comboBox.DropDownClosed += (sender, e) => OnPopupClosed();
      Properties.Items.Changed += (sender, e) => FillItems();
    }

    ComboBox Combo => (ComboBox)inner;

    internal override Control CreateInner()
    {
      return new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
    }

    internal override object ValueFromInner()
    {
      var comboBox = (ComboBox)inner;
      return comboBox.SelectedIndex >= 0 ? comboBox.SelectedItem : comboBox.Text;
    }

    public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

    protected override RepositoryItem CreateRepositoryItem()
    {
      return new RepositoryItemComboBox();
    }

    public int SelectedIndex
    {
      get { return Combo.SelectedIndex; }
      set { Combo.SelectedIndex = value; }
    }

    public object SelectedItem
    {
      get { return Combo.SelectedItem; }
      set { Combo.SelectedIndex = value == null ? -1 : Properties.Items.IndexOf(value); }
    }

    public event EventHandler SelectedIndexChanged;

    public override void ShowPopup()
    {
      Combo.DroppedDown = true;
    }

    public override void ClosePopup()
    {
      Combo.DroppedDown = false;
    }

    internal override void ShowEditValue()
    {
      var index = EditValue == null ? -1 : Properties.Items.IndexOf(EditValue);
      if (index >= 0 || Combo.DropDownStyle == ComboBoxStyle.DropDownList)
      {
        Combo.SelectedIndex = index;
      }
      else
      {
        base.ShowEditValue();
      }
    }

    internal override void ApplyProperties()
    {
      base.ApplyProperties();
      var comboBox = (ComboBox)inner;
      comboBox.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
      // ReadOnly disables the inner ComboBox here, so the editor greys out and cannot take focus;
      // in DevExpress a read-only editor stays enabled and focusable.
      comboBox.Enabled = Enabled && !Properties.ReadOnly;
    }

    void FillItems()
    {
      // как в DevExpress: значение, заданное до элементов, выбирает свой элемент, когда он появляется
      var selected = Combo.SelectedItem ?? EditValue;
      filling = true;
      try
      {
        Combo.Items.Clear();
        foreach (var item in Properties.Items)
        {
          if (item != null)
          {
            Combo.Items.Add(item);
          }
        }
      }
      finally
      {
        filling = false;
      }
      var index = selected == null ? -1 : Combo.Items.IndexOf(selected);
      if (index >= 0)
      {
        filling = true;
        Combo.SelectedIndex = index;
        filling = false;
      }
    }
  }
}
