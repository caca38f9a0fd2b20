// Стенд DevExpress (XtraEditors): написан по вызовам программы.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
  /// <summary>
  /// Флажок DevExpress: внутри CheckBox, подпись — Properties.Caption.
  /// При CheckStyle = Radio флажки одного родителя с тем же RadioGroupIndex ведут себя как переключатель.
  /// </summary>
  public class CheckEdit : BaseEdit
  {
    readonly CheckBox checkBox;

    public CheckEdit()
    {
      checkBox = new CheckBox { AutoCheck = false };
      SetInner(checkBox);
      checkBox.Click += (sender, e) =>
      {
        if (Properties.ReadOnly)
        {
          return;
        }
        Checked = IsRadio || !Checked;
      };
      checkBox.CheckedChanged += (sender, e) =>
      {
        if (checkBox.Checked && IsRadio)
        {
          UncheckRadioGroup();
        }
        SetValueFromInner(checkBox.Checked);
        CheckedChanged?.Invoke(this, EventArgs.Empty);
      };
      Size = new Size(75, 19);
    }

    public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

    protected override RepositoryItem CreateRepositoryItem()
    {
      return new RepositoryItemCheckEdit();
    }

    public bool Checked
    {
      get { return checkBox.Checked; }
      set { checkBox.Checked = value; }
    }

    public override object EditValue
    {
      get { return checkBox.Checked; }
      // Any value other than true gives an unchecked box, and the getter always returns a bool.
      // DevExpress maps values through ValueChecked, ValueUnchecked and ValueGrayed, so null can
      // mean the grayed state.
      set { Checked = value is bool && (bool)value; }
    }

    public override string Text
    {
      get { return checkBox == null ? base.Text : Properties.Caption; }
      set
      {
        if (checkBox == null)
        {
          base.Text = value;
        }
        else
        {
          Properties.Caption = value;
        }
      }
    }

    public event EventHandler CheckedChanged;

    internal override void ApplyProperties()
    {
      base.ApplyProperties();
      checkBox.Text = Properties.Caption;
    }

    bool IsRadio => Properties.CheckStyle == CheckStyles.Radio;

    void UncheckRadioGroup()
    {
      if (Parent == null)
      {
        return;
      }
      foreach (Control control in Parent.Controls)
      {
        var other = control as CheckEdit;
        if (other != null && other != this && other.IsRadio && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex)
        {
          other.Checked = false;
        }
      }
    }
  }
}
