// Стенд DevExpress (XtraBars): написан по вызовам программы.
namespace DevExpress.XtraBars
{
  /// <summary>
  /// Место элемента в панели или меню; beginGroup ставит перед ним разделитель.
  /// </summary>
  public class LinkPersistInfo
  {
    public LinkPersistInfo(BarItem item)
      : this(item, false)
    {
    }

    public LinkPersistInfo(BarItem item, bool beginGroup)
    {
      Item = item;
      BeginGroup = beginGroup;
    }

    internal BarItem Item { get; private set; }

    internal bool BeginGroup { get; private set; }
  }
}
