using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.InventoryManager
{
  /// <summary>Инвентаризация: поля документа и его строки.</summary>
  public class InventoryForm : PlainObjectView
  {
    public void SetData(IncomingInventory document)
    {
      SetObject(document);
    }
  }
}
