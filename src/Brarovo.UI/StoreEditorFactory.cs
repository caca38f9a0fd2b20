using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls;

namespace Brarovo.UI
{
  public class StoreEditorFactory : IEntityEditFactory<Store>
  {
    #region Члены IEntityEditFactory<Store>

    public Store MakeNewEntity(string name)
    {
      using (UpdateOrCreateStore store = new UpdateOrCreateStore())
      {
        if (store.ShowDialog(MainFormInstance.MainForm) == System.Windows.Forms.DialogResult.OK)
        {
          return store.CurrentStore;
        }
        return null;
      }
    }

    public void ShowEntityEditor(Store entity)
    {
      using (UpdateOrCreateStore store = new UpdateOrCreateStore(entity))
      {
        store.ShowDialog(MainFormInstance.MainForm);
      }
    }

    #endregion
  }
}
