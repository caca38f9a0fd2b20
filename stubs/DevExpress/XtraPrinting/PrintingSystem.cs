// Стенд DevExpress (XtraPrinting): написан по вызовам программы.
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
  /// <summary>
  /// Система печати: документ из кирпичей, нарисованных в Graph между Begin и End, печатается через PrintDlg.
  /// </summary>
  public class PrintingSystem : Component, ISupportInitialize
  {
    private static readonly Margins DefaultMargins = new Margins(100, 100, 100, 100);

    private readonly BrickGraphics graph;

    public PrintingSystem()
    {
      graph = new BrickGraphics(PageRenderer.GetClientPageSize(false, DefaultMargins));
    }

    public PrintingSystem(IContainer container)
      : this()
    {
      if (container != null)
        container.Add(this);
    }

    public BrickGraphics Graph
    {
      get { return graph; }
    }

    public void Begin()
    {
      graph.Clear();
    }

    public void End()
    {
    }

    /// <summary>
    /// Открывает диалог печати для нарисованного документа (по размеру страницы, если он больше).
    /// </summary>
    public DialogResult PrintDlg()
    {
      return new PageRenderer(null, graph, null, null, false, DefaultMargins).Print(Form.ActiveForm);
    }

    void ISupportInitialize.BeginInit()
    {
    }

    void ISupportInitialize.EndInit()
    {
    }
  }
}
