using System;
using System.Drawing;

namespace Brarovo.UI.Common.Helpers
{
  /// <summary>Изображение, загруженное с сервера.</summary>
  public class LoadedImage
  {
    public LoadedImage(Guid? imageId, Image image)
    {
      ImageId = imageId;
      Image = image;
    }

    /// <summary>Идентификатор изображения на сервере</summary>
    public Guid? ImageId { get; private set; }

    /// <summary>Картинка; null - изображения нет или его не удалось загрузить</summary>
    public Image Image { get; private set; }
  }
}
