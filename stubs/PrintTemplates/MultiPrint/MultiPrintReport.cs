// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): печать формы по нескольким документам.
namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Печать формы по нескольким документам: форма строится построителем и показывается в окне просмотра.</summary>
  public class MultiPrintReport
  {
    private readonly ReportBuilder builder;

    public MultiPrintReport(ReportBuilder builder)
    {
      this.builder = builder;
    }

    /// <summary>Показывает форму в немодальном окне предварительного просмотра.</summary>
    public void ShowReport()
    {
      PrintTemplateProvider.Instance.ShowReport(builder.CreateContainer());
    }
  }
}
