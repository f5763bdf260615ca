// Stand-in for the product's own code: the configuration of an opening phase of a request, as part 024's opening phases
// configuration model and its dialogs hold it (its name as typed and as stored, the estimated opening date, whether it opens only
// after the earlier phases, its place in the list and the envelopes it opens).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class OpeningPhaseConfigModel : MVCModelBase
    {
        public OpeningPhaseConfigModel()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            Index = new Int32ValueNode();
            AddChildNode(Index);
            Label = new StringValueNode();
            AddChildNode(Label);
            TranslatedLabel = new StringValueNode();
            AddChildNode(TranslatedLabel);
            EstimatedOpeningDateTime = new DateTimeValueNode();
            AddChildNode(EstimatedOpeningDateTime);
            OpenOnlyAfterPreviousPhases = new BooleanValueNode();
            AddChildNode(OpenOnlyAfterPreviousPhases);
            EnvelopesHelperList = new KeyValuePairModelValueNodeCollectionValueNode();
            AddChildNode(EnvelopesHelperList);
        }

        public Int64ValueNode Id { get; set; }

        // The phase's place in its request's list of phases.
        public Int32ValueNode Index { get; set; }

        public StringValueNode Label { get; set; }

        // The name in the user's language, as the dialog edits it.
        public StringValueNode TranslatedLabel { get; set; }

        public DateTimeValueNode EstimatedOpeningDateTime { get; set; }

        public BooleanValueNode OpenOnlyAfterPreviousPhases { get; set; }

        // The envelopes the phase opens (id and name).
        public KeyValuePairModelValueNodeCollectionValueNode EnvelopesHelperList { get; set; }

        // The phase the marketplace tendering service holds under the id (null when it holds none; part 024's phase dialog loads one
        // missing from its configuration's list).
        public static OpeningPhaseConfigModel GetById(long id)
        {
            using (var client = new TenderingServiceClient())
            {
                var response = client.OpeningPhaseConfigGetById(new OpeningPhaseConfigGetByIdRequestMessage(UserContext.CurrentUserContext) { Id = id });
                return response.QueryResult == null ? null : TenderingModelsAdapter.Transform((OpeningPhaseConfigModel)null, response.QueryResult);
            }
        }
    }
}
