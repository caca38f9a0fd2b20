using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Категория номенклатуры.</summary>
  public class ProductCategory : Entity
  {
    public ProductCategory()
    {
      Name = new LocalizableValue();
    }

    public ProductCategory(Guid id, LocalizableValue name)
      : base(id)
    {
      Name = name;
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
