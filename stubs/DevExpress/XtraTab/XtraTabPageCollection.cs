// Стенд DevExpress (XtraTab): написан по вызовам программы.
namespace DevExpress.XtraTab
{
  /// <summary>
  /// Страницы XtraTabControl.
  /// </summary>
  public class XtraTabPageCollection
  {
    private readonly XtraTabControl owner;

    internal XtraTabPageCollection(XtraTabControl owner)
    {
      this.owner = owner;
    }

    public void AddRange(XtraTabPage[] pages)
    {
      owner.AddPages(pages);
    }
  }
}
