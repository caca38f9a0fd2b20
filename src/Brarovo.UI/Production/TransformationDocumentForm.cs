using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.Production
{
  /// <summary>Акт переработки: поля документа и его строки.</summary>
  public class TransformationDocumentForm : PlainObjectView
  {
    public void SetData(TransformationDocument document)
    {
      SetObject(document);
    }
  }
}
