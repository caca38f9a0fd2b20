using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.Services
{
  /// <summary>Акт приема услуг: поля акта и его строки.</summary>
  public class IncomingServiceForm : PlainObjectView
  {
    public void SetData(AbstractInvoiceDocument document)
    {
      SetObject(document);
    }
  }
}
