using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Единица измерения.</summary>
  public class MeasureUnit : Entity
  {
    public MeasureUnit()
    {
      Name = new LocalizableValue();
    }

    /// <summary>Название</summary>
    public LocalizableValue Name { get; set; }

    /// <summary>Название на текущем языке</summary>
    public string NameLocal
    {
      get { return Name == null ? string.Empty : Name.Local; }
    }

    public override string ToString()
    {
      return NameLocal;
    }
  }
}
