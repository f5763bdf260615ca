// Stand-in for the product's own code: the marketplace reply envelope's document, as part 024's reply envelope model holds it (the upload's document; the additional information dialog shows the text of the envelope's document it is given by id).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ReplyEnvelopeItemDocModel : MVCEntityModelBase
    {
        public ReplyEnvelopeItemDocModel()
        {
            AddChildNode(Id = new Int64ValueNode());
            AddChildNode(AdditionalInformation = new StringValueNode());
        }

        public Int64ValueNode Id { get; set; }

        public StringValueNode AdditionalInformation { get; set; }
    }
}
