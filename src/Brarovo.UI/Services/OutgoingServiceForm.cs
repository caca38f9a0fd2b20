using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.Services
{
  /// <summary>Акт реализации услуг: поля акта и его строки.</summary>
  public class OutgoingServiceForm : PlainObjectView
  {
    public void SetData(AbstractInvoiceDocument document)
    {
      SetObject(document);
    }
  }
}
