using System;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.Production
{
  /// <summary>Акт приготовления (новый при null): поля документа и его строки.</summary>
  public class ProductionDocumentForm : PlainObjectView
  {
    public void SetData(ProductionDocument document)
    {
      SetObject(document ?? new ProductionDocument { Id = GuidGenerator.Next(), DateIncoming = DateTime.Now });
    }
  }
}
