/*
 * Builds a certificate status text for a product and supplier once, at construction, together with
 * a sort weight that sets missing and expired certificates apart from valid ones. GetSertificate
 * produces both: it returns the text and writes sortWeigth as a side effect.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.UI
{
  [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
  public class SertificateReportRecord
  {
    [Browsable(false)]
    public int SortWeigth
    {
      get { return sortWeigth; }
      set { sortWeigth = value; }
    }

    public string Sertificate
    {
      get { return sertificate; }
      set { sertificate = value; }
    }

    /// <summary>
    /// Поставщик
    /// </summary>
    public User Supplier
    {
      // When no supplier is set, each read returns a new placeholder user with an empty name, and
      // the field itself stays null.
      get { return supplier ?? new User { Name = new LocalizableValue(String.Empty) }; }

      set { supplier = value; }
    }

    /// <summary>
    /// Продукт
    /// </summary>
    public Product Product
    {
      get { return product; }
      set { product = value; }
    }
    private int sortWeigth;

    private Product product;
    private User supplier;
    private string sertificate = "";

    public SertificateReportRecord(Product product, User supplier)
    {
      this.product = product;
      this.supplier = supplier;

      sertificate = GetSertificate(this.product, supplier);
    }

    private string GetSertificate(Product product, User supplier)
    {
      if (product == null || product.Images == null || product.Images.Count == 0)
      {
        // -1 marks a product that has no images at all.
        sortWeigth = -1;
        return Properties.Resources.SertificateReportRecordWithoutCertificate;
      }

      if (product.Images.Count > 0)
      {
        var sertificates = product.GetActualSertificates(supplier);
        if (sertificates.Count == 0)
        {
          // Here sortWeigth keeps its default of 0, the same value a valid certificate gets.
          return Properties.Resources.SertificateReportRecordWithoutCertificate;
        }

        // Sorts by end date, latest first. Find then returns the currently valid certificate that
        // ends last, and sertificates[0] is the one with the latest end date.
        sertificates.Sort((sert1, sert2) => sert2.DateEnd.GetValueOrFakeDefault().CompareTo(sert1.DateEnd.GetValueOrFakeDefault()));
        var sert = sertificates.Find(sert => sert.DateEnd.GetValueOrFakeDefault() >= DateTime.Now && sert.DateStart.GetValueOrFakeDefault() <= DateTime.Now);
        if (sert == null)
        {
          // -2 marks a product whose actual certificates are all outside their start and end dates
          // right now. The text names the latest end date among them.
          sortWeigth = -2;
          return string.Format(Properties.Resources.SertificateReportRecordOutOfDate, sertificates[0].DateEnd.GetValueOrFakeDefault().ToLongDateString());
        }

        return sert.DateEnd.GetValueOrFakeDefault().ToLongDateString();
      }

      return "";
    }
  }
}
