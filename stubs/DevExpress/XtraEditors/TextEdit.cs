// Стенд DevExpress (XtraEditors): написан по вызовам программы.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
  /// <summary>Текстовое поле DevExpress: внутри TextBox; EditValue — любой объект, показывается его текст.</summary>
  public class TextEdit : BaseEdit
  {
    public TextEdit()
    {
      var control = CreateInner();
      SetInner(control);
      control.TextChanged += (sender, e) =>
      {
        SetValueFromInner(ValueFromInner());
        OnTextChanged(e);
      };
      Size = new Size(100, 20);
    }

    /// <summary>Внутренний элемент: у TextEdit — TextBox.</summary>
    internal virtual Control CreateInner()
    {
      return new TextBox();
    }

    /// <summary>Значение, введённое во внутреннем элементе.</summary>
    internal virtual object ValueFromInner()
    {
      return inner.Text;
    }

    public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

    protected override RepositoryItem CreateRepositoryItem()
    {
      return new RepositoryItemTextEdit();
    }

    public override string Text
    {
      get { return inner == null ? base.Text : inner.Text; }
      set
      {
        if (inner == null)
        {
          base.Text = value;
        }
        else
        {
          inner.Text = value ?? string.Empty;
        }
      }
    }

    internal override void ShowEditValue()
    {
      updatingInner = true;
      try
      {
        // DisplayFormat and masks are not applied to the shown text here, unlike DevExpress.
        inner.Text = Convert.ToString(EditValue) ?? string.Empty;
      }
      finally
      {
        updatingInner = false;
      }
    }

    internal override void ApplyProperties()
    {
      base.ApplyProperties();
      var textBox = inner as TextBox;
      if (textBox != null)
      {
        textBox.ReadOnly = Properties.ReadOnly || IsTextEditorDisabled;
        // In DevExpress zero means no limit, but here it becomes the TextBox default of 32767
        // characters.
        textBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
      }
    }

    /// <summary>Ввод текста запрещён стилем редактора.</summary>
    internal virtual bool IsTextEditorDisabled => false;
  }
}
