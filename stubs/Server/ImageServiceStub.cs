// Стенд сервера бэк-офиса: выдача изображений из хранилища.
using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.ServerStub
{
  public class ImageServiceStub : IImageService
  {
    private readonly ServerData data;

    public ImageServiceStub(ServerData data)
    {
      this.data = data;
    }

    /// <summary>Содержимое изображения imageId; null - нет такого изображения.</summary>
    public IServiceMethodCall<byte[]> LoadImage(Guid imageId)
    {
      return new ServerCall<byte[]>(() =>
      {
        var image = data.All<StoredImage>().FirstOrDefault(stored => stored.Id == imageId && !stored.Deleted);
        return image == null ? null : Convert.FromBase64String(image.Content);
      });
    }
  }
}
