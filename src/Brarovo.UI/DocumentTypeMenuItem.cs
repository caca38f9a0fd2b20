/*
 * Pairs a document type with display text, which ToString returns so lists and menus show the
 * caption.
 */
using Brarovo.Data;

namespace Brarovo.UI
{
    internal class DocumentTypeMenuItem
    {
        public DocumentTypeMenuItem(DocumentType documentType, string caption = null)
        {
            Type = documentType;
            // A null caption falls back to the type's own ToString text.
            Caption = caption ?? documentType.ToString();
        }

        public DocumentType Type { get; private set; }

        public string Caption { get; private set; }

        public override string ToString()
        {
            return Caption;
        }
    }
}
