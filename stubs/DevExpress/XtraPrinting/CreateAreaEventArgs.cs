// Стенд DevExpress (XtraPrinting): написан по вызовам программы.
using System;

namespace DevExpress.XtraPrinting
{
  /// <summary>
  /// Аргументы создания области документа (шапки отчёта, нижнего колонтитула).
  /// </summary>
  public class CreateAreaEventArgs : EventArgs
  {
    internal CreateAreaEventArgs(BrickGraphics graph)
    {
      Graph = graph;
    }

    public BrickGraphics Graph { get; private set; }
  }

  public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);
}
