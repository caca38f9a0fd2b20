// Стенд DevExpress (XtraEditors): написан по вызовам программы.
namespace DevExpress.XtraEditors
{
  /// <summary>Источник общего стиля редакторов (LayoutControl).</summary>
  public interface IStyleController
  {
  }
}
