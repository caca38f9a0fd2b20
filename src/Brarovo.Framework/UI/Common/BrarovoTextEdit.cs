/*
 * Text box that uses its own repository item type and exposes that item's input settings as
 * properties of the control itself. Each wrapper property below reads and writes the matching
 * setting on the item, so setting it on the control or through Properties has the same effect.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Brarovo.Framework.UI.Common
{
  /// <summary>Текстовое поле программы; свойства ввода дублируются на самом поле.</summary>
  public class BrarovoTextEdit : TextEdit
  {
    /// <summary>
    /// Hides the base Properties so callers get the derived item type without casting.
    /// </summary>
    public new RepositoryItemBrarovoTextEdit Properties
    {
      get { return (RepositoryItemBrarovoTextEdit)base.Properties; }
    }

    /// <summary>
    /// The editor creates its repository item through this override, which is what makes the cast
    /// in Properties hold for controls of this class.
    /// </summary>
    protected override RepositoryItem CreateRepositoryItem()
    {
      return new RepositoryItemBrarovoTextEdit();
    }

    /// <summary>Только просмотр</summary>
    public bool ReadOnly
    {
      get { return Properties.ReadOnly; }
      set { Properties.ReadOnly = value; }
    }

    public bool AllowNegativNumber
    {
      get { return Properties.AllowNegativNumber; }
      set { Properties.AllowNegativNumber = value; }
    }

    public DefaultBoolean AllowNullInput
    {
      get { return Properties.AllowNullInput; }
      set { Properties.AllowNullInput = value; }
    }

    public DataType DataType
    {
      get { return Properties.DataType; }
      set { Properties.DataType = value; }
    }

    public decimal MaxDecimalValue
    {
      get { return Properties.MaxDecimalValue; }
      set { Properties.MaxDecimalValue = value; }
    }

    public decimal MinDecimalValue
    {
      get { return Properties.MinDecimalValue; }
      set { Properties.MinDecimalValue = value; }
    }

    public bool SelectAllOnEnter
    {
      get { return Properties.SelectAllOnEnter; }
      set { Properties.SelectAllOnEnter = value; }
    }
  }
}
