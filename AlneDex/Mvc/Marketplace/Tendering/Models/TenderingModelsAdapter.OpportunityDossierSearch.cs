// Stand-in for the product's own code: the transforms of the opportunity dossier search's rows and criteria (part 024's opportunity
// dossier management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // The opportunity dossiers found by the search: a node each added to the given list (a new one when none is given); the list
        // says whether the service holds more.
        public static NodeBase<OpportunityDossierSearchQueryResultSetModelValueNode> Transform(NodeBase<OpportunityDossierSearchQueryResultSetModelValueNode> models, CustomListDataContract<OpportunityDossierSearchQueryResultSetDataContract> dataContracts)
        {
            // A null list is replaced by a new one before the rows are checked, so the caller
            // always gets a list back, even an empty one when the service sends no rows.
            models = models ?? new NodeBase<OpportunityDossierSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            // Each row goes through the single-row transform below with a null model, so each node
            // gets its own new model. Rows are appended after any nodes the given list already
            // holds, so passing in a filled list adds this page to it.
            foreach (OpportunityDossierSearchQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new OpportunityDossierSearchQueryResultSetModelValueNode(Transform(null, dataContract)));
            // The flag is set only after rows were received: with a null row list it keeps
            // whatever value the given list had. For example, a list passed in with the flag true
            // and no rows still reports more rows.
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // An opportunity dossier found.
        public static OpportunityDossierSearchQueryResultSetModel Transform(OpportunityDossierSearchQueryResultSetModel model, OpportunityDossierSearchQueryResultSetDataContract dataContract)
        {
            // The model is created before the row is checked, so a null row gives an empty model
            // rather than null, and the list transform never adds a node without a model.
            model = model ?? new OpportunityDossierSearchQueryResultSetModel();
            if (dataContract == null)
                return model;
            // Every field is set from the row without conversion. A reused model therefore keeps
            // none of its earlier row's values.
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Reference.Value = dataContract.Reference;
            model.Name.Value = dataContract.Name;
            model.RequestReference.Value = dataContract.RequestReference;
            model.RequestName.Value = dataContract.RequestName;
            model.ContractNoticeUniqueIdentifier.Value = dataContract.ContractNoticeUniqueIdentifier;
            model.ProcedureProfileLabel.Value = dataContract.ProcedureProfileLabel;
            model.ProcedureProfileName.Value = dataContract.ProcedureProfileName;
            model.ProfileDocUniqueName.Value = dataContract.ProfileDocUniqueName;
            model.PPI.Value = dataContract.PPI;
            model.ManagingAuthorityCompanyName.Value = dataContract.ManagingAuthorityCompanyName;
            model.Location.Value = dataContract.Location;
            model.DueDateForReceivingReplies.Value = dataContract.DueDateForReceivingReplies;
            model.BaseState.Value = dataContract.BaseState;
            model.Starred.Value = dataContract.Starred;
            model.ContractNoticeCanceled.Value = dataContract.ContractNoticeCanceled;
            model.RepliesCount.Value = dataContract.RepliesCount;
            model.SubmittedRepliesCount.Value = dataContract.SubmittedRepliesCount;
            model.OpportunityDossierIdentifier.Value = dataContract.OpportunityDossierIdentifier;
            model.IsRead.Value = dataContract.IsRead;
            return model;
        }

        // The criteria of the opportunity dossier search put into the model (a new model when none is given).
        public static OpportunityDossierSearchQueryParametersModel Transform(OpportunityDossierSearchQueryParametersModel model, OpportunityDossierSearchQueryParametersDataContract dataContract)
        {
            // As for a row, a new model is made even when no criteria are received, so the caller
            // always has a model to fill.
            model = model ?? new OpportunityDossierSearchQueryParametersModel();
            if (dataContract == null)
                return model;
            // Every criterion is overwritten, empty ones included, so criteria already on a given
            // model are replaced rather than merged.
            model.AllWords2Search.Value = dataContract.AllWords2Search;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Reference.Value = dataContract.Reference;
            model.Name.Value = dataContract.Name;
            model.Description.Value = dataContract.Description;
            model.ProcedureProfileLabel.Value = dataContract.ProcedureProfileLabel;
            model.ManagingAuthorityCompanyName.Value = dataContract.ManagingAuthorityCompanyName;
            model.Location.Value = dataContract.Location;
            // Each From and To bound is copied on its own, and the two are not compared with each
            // other.
            model.ReplySubmissionDeadlineFrom.Value = dataContract.ReplySubmissionDeadlineFrom;
            model.ReplySubmissionDeadlineTo.Value = dataContract.ReplySubmissionDeadlineTo;
            model.CreateDateFrom.Value = dataContract.CreateDateFrom;
            model.CreateDateTo.Value = dataContract.CreateDateTo;
            model.BaseState.Value = dataContract.BaseState;
            // The sort order and the start and end indexes of the page are kept in the same model
            // as the text and date criteria.
            model.OrderParam.Value = dataContract.OrderParam;
            model.StartIdx.Value = dataContract.StartIdx;
            model.EndIdx.Value = dataContract.EndIdx;
            return model;
        }
    }
}
