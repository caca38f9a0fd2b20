using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.Sales
{
  /// <summary>Акт реализации: поля документа и его строки.</summary>
  public class SalesDocumentControl : PlainObjectView
  {
    public void SetData(SalesDocument document)
    {
      SetObject(document);
    }
  }
}
