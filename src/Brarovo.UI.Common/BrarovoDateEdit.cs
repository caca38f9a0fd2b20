/*
 * Date editor whose Properties are typed as RepositoryItemBrarovoDateEdit.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Brarovo.UI.Common
{
  /// <summary>Поле даты программы.</summary>
  public class BrarovoDateEdit : DateEdit
  {
    public new RepositoryItemBrarovoDateEdit Properties
    {
      get { return (RepositoryItemBrarovoDateEdit)base.Properties; }
    }

    /// <summary>
    /// Supplies the typed repository item, so the cast in Properties succeeds.
    /// </summary>
    protected override RepositoryItem CreateRepositoryItem()
    {
      return new RepositoryItemBrarovoDateEdit();
    }
  }
}
