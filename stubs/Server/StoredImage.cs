// Стенд сервера бэк-офиса: изображение в хранилище сервера (клиенту передается только по запросу).
using Brarovo.Framework.Data;

namespace Brarovo.ServerStub
{
  /// <summary>Изображение на сервере; Id - идентификатор, на который ссылаются данные (ImageInfo.ImageId).</summary>
  public class StoredImage : Entity
  {
    /// <summary>Файл картинки (PNG, JPEG...) в Base64</summary>
    public string Content { get; set; }
  }
}
