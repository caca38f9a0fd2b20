/*
 * Opens the store dialog, owned by the main form, either empty to create a store or filled with an
 * existing store to edit it.
 */
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls;

namespace Brarovo.UI
{
  public class StoreEditorFactory : IEntityEditFactory<Store>
  {
    #region Члены IEntityEditFactory<Store>

    /// <summary>
    /// The name argument is not passed to the dialog. The new store is returned only when the
    /// dialog closes with OK; otherwise the result is null.
    /// </summary>
    public Store MakeNewEntity(string name)
    {
      using (UpdateOrCreateStore form = new UpdateOrCreateStore())
      {
        if (form.ShowDialog(MainFormInstance.MainForm) == System.Windows.Forms.DialogResult.OK)
        {
          return form.CurrentStore;
        }
        return null;
      }
    }

    /// <summary>
    /// The dialog result is not checked here.
    /// </summary>
    public void ShowEntityEditor(Store entity)
    {
      using (UpdateOrCreateStore form = new UpdateOrCreateStore(entity))
      {
        form.ShowDialog(MainFormInstance.MainForm);
      }
    }

    #endregion
  }
}
