namespace Brarovo.UI.Common.Controls.BrarovoDataView
{
  /// <summary>Расположение значков строк; значение хранится.</summary>
  public enum BrarovoDataViewImageDirection
  {
    /// <summary>
    /// This is the zero value, so it is the ImageDirection of a new control.
    /// </summary>
    Horizontal,
    Vertical
  }
}
