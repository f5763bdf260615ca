// Stand-in for the product's own code: the piece of the reply envelope's generated controller that declares the expression functions
// its layout pieces call (whether a signature is invalid, a node's text translated), which its controller implements but no piece
// declares, and the documents its sign links hand to the signature dialog.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public abstract partial class ReplyEnvelopeControllerGenerated
    {
        protected abstract bool IsInvalidSignature(object arg0);

        protected abstract IValueWrapper<string> Translate(object arg0);

        // The archive ids of the envelope's selected documents and of all its documents, joined with ';' as the part's other document
        // screens give them to the signature dialog (the request contract documents' UpdateAllDocumentsToSign).
        protected void UpdateDocumentsToSign()
        {
            var selected = new List<string>();
            var all = new List<string>();
            if (Model.CurrentEnvelope.HasValue && Model.CurrentEnvelope.Value.Items.HasValue)
            {
                foreach (var item in Model.CurrentEnvelope.Value.Items.Value.Where(i => i.HasValue && i.Value.Documents.HasValue))
                {
                    foreach (var doc in item.Value.Documents.Value.Where(d => d.HasValue && d.Value.OriginalDocumentId.Value.HasValue))
                    {
                        string id = doc.Value.OriginalDocumentId.Value.Value.ToString();
                        all.Add(id);
                        if (Model.SelectedDocumentsList.HasValue && Model.SelectedDocumentsList.Value.Any(n => n.Value == doc.Value.Id.Value))
                        {
                            selected.Add(id);
                        }
                    }
                }
            }
            Model.SignDocumentIds.Value = string.Join(";", selected);
            Model.SignAllDocumentIds.Value = string.Join(";", all);
        }
    }
}
