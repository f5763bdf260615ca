// Stand-in for the product's own code: the marketplace reply envelope, the current envelope of part 024's reply envelope model (its items, and
// whether they must be signed, ... : its members are in its generated base).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using System.Linq;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class ReplyEnvelopeModel : ReplyEnvelopeModelGenerated
    {
        public ReplyEnvelopeModel()
        {
            AddChildNode(ReplyEnvelopeEncrypt = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(DivisionIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
        }

        // The questionnaire division the envelope answers (part 024's procedure reply edit gives each envelope the reply's documents of
        // its division).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DivisionIdentifier { get; set; }

        public string GetDivisionIdenfier()
        {
            return DivisionIdentifier.Value;
        }

        // The envelope's encryption as the service left it (part 024's procedure reply edit takes it back after the encryption ends).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ReplyEnvelopeEncrypt { get; set; }

        // Whether one of the envelope's items already holds a document made from the archive's document of that id (part 024's reply
        // envelope refuses to add it twice).
        public bool ContainsDocument(long documentId)
        {
            return Items.Value.Any(item => item.HasValue && item.Value.Documents.Value.Any(doc => doc.HasValue && doc.Value.OriginalDocumentId.Value == documentId));
        }

        // The envelope's validation messages made again from its documents (after documents were added, signed or loaded): one for
        // each document that failed its validations (the service says so, with their text) and is not signed, as the warning beside a
        // document shows only for an unsigned one.
        public void RefreshValidationMessages()
        {
            ValidationMessages.Clear();
            foreach (var item in Items.Value.Where(item => item.HasValue && item.Value.Documents.HasValue))
                foreach (var doc in item.Value.Documents.Value.Where(doc => doc.HasValue))
                    if (doc.Value.HasValidationErrors.Value == true && !(doc.Value.OriginalDocumentAux.HasValue && doc.Value.OriginalDocumentAux.Value.IsSigned.Value == true))
                        ValidationMessages.Add(new ValidationMessage { Type = ValidationMessagesTypeEnum.Validation, Message = doc.Value.ValidationText.Value });
        }
    }
}
