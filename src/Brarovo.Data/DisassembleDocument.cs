namespace Brarovo.Data
{
  /// <summary>Акт разбора: строки с отрицательным количеством расходуются, с положительным - приходуются по их себестоимости.</summary>
  public class DisassembleDocument : AbstractDocument
  {
    public override DocumentType DocumentType
    {
      get { return DocumentType.DISASSEMBLE_DOCUMENT; }
    }
  }
}
