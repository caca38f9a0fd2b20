using DevExpress.XtraEditors.Repository;

namespace Brarovo.Framework.UI.Common
{
  /// <summary>Свойства <see cref="BrarovoTextEdit"/>: тип значения, границы числа, текст ошибки ввода.</summary>
  public class RepositoryItemBrarovoTextEdit : RepositoryItemTextEdit
  {
    public bool AllowNegativNumber { get; set; }

    /// <summary>Очищать значение при смене свойств</summary>
    public bool ClearValueOnProprtiesChange { get; set; }

    public DataType DataType { get; set; }

    public string ErrorCaption { get; set; }

    public string ErrorMessage { get; set; }

    public decimal MaxDecimalValue { get; set; }

    public decimal MinDecimalValue { get; set; }

    public bool SelectAllOnEnter { get; set; }
  }
}
