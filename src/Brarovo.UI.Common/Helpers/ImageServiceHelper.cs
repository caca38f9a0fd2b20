using System;
using System.Drawing;
using System.IO;
using Brarovo.Data;

namespace Brarovo.UI.Common.Helpers
{
  /// <summary>Загрузка изображений, хранящихся на сервере.</summary>
  public static class ImageServiceHelper
  {
    /// <summary>Изображение с сервера; без идентификатора, при ошибке или отсутствии изображения картинка пуста (null).</summary>
    public static LoadedImage LoadImageFromServer(Guid? imageId)
    {
      // Without an id, the id of the result is null as well.
      if (!imageId.HasValue)
      {
        return new LoadedImage(null, null);
      }
      var call = new AsyncCallHelper<byte[]>();
      // A failed call or empty answer still returns the requested id, only without a picture.
      if (!call.Call(ServiceClientFactory.ImageService.LoadImage(imageId.Value)) || call.Value == null)
      {
        return new LoadedImage(imageId, null);
      }
      using (var stream = new MemoryStream(call.Value))
      using (var image = Image.FromStream(stream))
      {
        // копия: картинка из потока требует открытого потока на все время жизни
        return new LoadedImage(imageId, new Bitmap(image));
      }
    }
  }
}
