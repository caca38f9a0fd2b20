namespace Brarovo.UI.Common.Controls.Stores
{
  /// <summary>Выбор складов сети (склады всех подразделений пользователя).</summary>
  public class ChainStoreSelectionControl : StoreSelectionControl
  {
  }
}
