namespace Brarovo.UI.Common.Controls.BrarovoDataView
{
  /// <summary>Как BrarovoDataViewControl показывает данные.</summary>
  public enum BrarovoDataViewState
  {
    /// <summary>Таблицей (строки верхнего уровня)</summary>
    Grid,

    /// <summary>Деревом (все строки по ParentId)</summary>
    Tree
  }
}
