namespace Brarovo.Data
{
  /// <summary>Место приготовления со складом списания по умолчанию.</summary>
  public class CookingPlace
  {
    /// <summary>Название</summary>
    public string Name { get; set; }

    /// <summary>Склад по умолчанию</summary>
    public Store DefaultStore { get; set; }
  }
}
