namespace Brarovo.Data
{
  /// <summary>Местные налоги корпорации (вместо НДС); не заданный налог - null.</summary>
  public class LocalTaxSettings
  {
    public string LocalTax1 { get; set; }

    public string LocalTax2 { get; set; }

    public string LocalTax3 { get; set; }

    public string LocalTax4 { get; set; }

    public string LocalTax5 { get; set; }
  }
}
