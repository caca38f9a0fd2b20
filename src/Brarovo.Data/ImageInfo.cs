using System;

namespace Brarovo.Data
{
  /// <summary>Изображение, хранящееся на сервере (загружается по идентификатору).</summary>
  public class ImageInfo
  {
    /// <summary>Идентификатор изображения на сервере</summary>
    public Guid ImageId { get; set; }
  }
}
