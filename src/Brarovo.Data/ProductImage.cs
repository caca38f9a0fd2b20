namespace Brarovo.Data
{
  /// <summary>Изображение продукта (фото, скан документа).</summary>
  public class ProductImage
  {
    /// <summary>Изображение на сервере</summary>
    public ImageInfo Image { get; set; }
  }
}
