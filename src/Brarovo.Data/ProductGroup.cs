using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Группа номенклатуры.</summary>
  public class ProductGroup : Entity
  {
    public ProductGroup()
    {
      Name = new LocalizableValue();
    }

    /// <summary>Название</summary>
    public LocalizableValue Name { get; set; }

    public override string ToString()
    {
      return Name == null ? string.Empty : Name.Local;
    }
  }
}
