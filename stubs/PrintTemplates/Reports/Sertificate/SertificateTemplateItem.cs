// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): строка отчета по сертификатам.
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Reports.Sertificate
{
  /// <summary>Строка отчета по сертификатам: товар поставщика и его сертификат.</summary>
  public class SertificateTemplateItem
  {
    public SertificateTemplateItem(string product, string supplier, string sertificate)
    {
      Product = product;
      Supplier = supplier;
      Sertificate = sertificate;
    }

    [DisplayName("Товар")]
    public string Product { get; private set; }

    [DisplayName("Поставщик")]
    public string Supplier { get; private set; }

    [DisplayName("Сертификат")]
    public string Sertificate { get; private set; }
  }
}
