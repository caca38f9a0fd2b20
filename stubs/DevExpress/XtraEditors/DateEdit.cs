// Стенд DevExpress (XtraEditors): написан по вызовам программы.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
  /// <summary>Поле даты DevExpress: внутри DateTimePicker; пустое значение (null) показывается пустым полем.</summary>
  public class DateEdit : PopupBaseEdit
  {
    string format = "d";

    public DateEdit()
    {
      dropButton.Visible = false;
      Picker.ValueChanged += (sender, e) =>
      {
        ApplyFormat();
        SetValueFromInner(Picker.Value);
      };
      Picker.CloseUp += (sender, e) => OnPopupClosed();
      Picker.Format = DateTimePickerFormat.Custom;
      Picker.CustomFormat = " ";
    }

    DateTimePicker Picker => (DateTimePicker)inner;

    internal override Control CreateInner()
    {
      return new DateTimePicker();
    }

    internal override object ValueFromInner()
    {
      return EditValue;
    }

    public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

    protected override RepositoryItem CreateRepositoryItem()
    {
      return new RepositoryItemDateEdit();
    }

    public DateTime DateTime
    {
      get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
      set { EditValue = value; }
    }

    public override void ShowPopup()
    {
      Picker.Focus();
      SendKeys.Send("%{DOWN}");
    }

    internal override void ShowEditValue()
    {
      updatingInner = true;
      try
      {
        if (EditValue is DateTime)
        {
          var value = (DateTime)EditValue;
          if (value < Picker.MinDate)
          {
            value = Picker.MinDate;
          }
          if (value > Picker.MaxDate)
          {
            value = Picker.MaxDate;
          }
          Picker.Value = value;
          ApplyFormat();
        }
        else
        {
          Picker.Format = DateTimePickerFormat.Custom;
          Picker.CustomFormat = " ";
        }
      }
      finally
      {
        updatingInner = false;
      }
    }

    internal override void ApplyProperties()
    {
      base.ApplyProperties();
      var text = Properties.DisplayFormat.FormatString;
      if (string.IsNullOrEmpty(text) || text.Length == 1)
      {
        text = Properties.Mask.EditMask;
      }
      format = string.IsNullOrEmpty(text) ? "d" : text;
      ((DateTimePicker)inner).Enabled = Enabled && !Properties.ReadOnly;
      if (EditValue is DateTime)
      {
        ApplyFormat();
      }
    }

    void ApplyFormat()
    {
      if (format.Length > 1)
      {
        Picker.Format = DateTimePickerFormat.Custom;
        Picker.CustomFormat = format;
      }
      else
      {
        // Every single-letter format other than G and g shows the short date here, so a format
        // such as D gives no long date. DevExpress applies the standard .NET meaning of the
        // letter.
        Picker.Format = format == "G" || format == "g" ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short;
        Picker.CustomFormat = format == "G" || format == "g" ? "dd.MM.yyyy HH:mm" : null;
      }
    }
  }
}
