using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Изображения, хранящиеся на сервере.</summary>
  public interface IImageService
  {
    /// <summary>Содержимое изображения (файл картинки); null - нет такого изображения.</summary>
    IServiceMethodCall<byte[]> LoadImage(Guid imageId);
  }
}
