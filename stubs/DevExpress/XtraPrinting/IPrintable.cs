// Стенд DevExpress (XtraPrinting): написан по вызовам программы.
namespace DevExpress.XtraPrinting
{
  /// <summary>
  /// Компонент, который печатает PrintableComponentLink. Стенд печатает элемент управления таким, каким он показан.
  /// </summary>
  public interface IPrintable
  {
  }
}
