// Beside src/: the transforms of the publicity amendments search (its parameters and found rows, from the data contracts to the
// models), which the publicity amendment management calls and no TenderingModelsAdapter piece holds.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>Fills the search parameters model (a new one when none is given) with the data contract's.</summary>
        public static PublicityAmendmentSearchQueryParametersModel Transform(PublicityAmendmentSearchQueryParametersModel model, PublicityAmendmentSearchQueryParametersDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new PublicityAmendmentSearchQueryParametersModel();
            model.AllWords2Search.Value = dc.AllWords2Search;
            model.CompanyId.Value = dc.CompanyId;
            model.ActivationDate.Value = dc.ActivationDate;
            model.ExpirationDate.Value = dc.ExpirationDate;
            model.State.Value = dc.State;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            model.OrderParam.Value = dc.OrderParam;
            return model;
        }

        /// <summary>Merges the rows found into the list (a new one when none is given): a row already held is updated in place.</summary>
        public static NodeBase<PublicityAmendmentSearchQueryResultSetModelValueNode> Transform(NodeBase<PublicityAmendmentSearchQueryResultSetModelValueNode> list, CustomListDataContract<PublicityAmendmentSearchQueryResultSetDataContract> dcs)
        {
            return Merge<PublicityAmendmentSearchQueryResultSetModelValueNode, PublicityAmendmentSearchQueryResultSetModel, PublicityAmendmentSearchQueryResultSetDataContract>(list, dcs, (model, dc) =>
            {
                model = model ?? new PublicityAmendmentSearchQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.CompanyName.Value = dc.CompanyName;
                model.State.Value = dc.State;
                model.ActivationDate.Value = dc.ActivationDate;
                model.ExpirationDate.Value = dc.ExpirationDate;
                model.VersionDate.Value = dc.VersionDate;
                return model;
            });
        }
    }
}
