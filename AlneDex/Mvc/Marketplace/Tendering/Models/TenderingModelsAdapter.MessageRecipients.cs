// Stand-in for the product's own code: the transforms of the message recipients selection of part 024 (the companies chosen, the
// search of the companies a message can be sent to and what it finds, the awardees and bidders of a procedure request).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // The companies chosen, added to the given list (a new one when none is given).
        public static NodeBase<SelectedMessageRecipientModelValueNode> Transform(NodeBase<SelectedMessageRecipientModelValueNode> models, CustomListDataContract<SelectedMessageRecipientDataContract> dataContracts)
        {
            // Unlike the invitation transforms, the list transforms here append to the list they
            // are given. Calling one twice with the same list doubles its rows; to replace the
            // rows, pass null.
            if (models == null)
                models = new NodeBase<SelectedMessageRecipientModelValueNode>();
            // A null contract list returns the list as it stands (a new empty one when none was
            // given), never null.
            if (dataContracts == null)
                return models;
            foreach (SelectedMessageRecipientDataContract dc in dataContracts)
            {
                // Each row gets a new model. Existing nodes are not reused or matched by company
                // code, so a company sent twice appears twice.
                var model = new SelectedMessageRecipientModel();
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyName.Value = dc.CompanyName;
                model.CountryCode.Value = dc.CountryCode;
                model.CountryVersion.Value = dc.CountryVersion;
                // The country is kept as code, version and norm, the same three-part form used for
                // the invitation's country of origin.
                model.CountryNorm.Value = dc.CountryNorm;
                models.AddChildNode(new SelectedMessageRecipientModelValueNode(model));
            }
            return models;
        }

        // The companies found, added to the given list (a new one when none is given), which says whether the service holds more.
        public static NodeBase<GetCompaniesAvailableToSendMessageQueryResultSetModelValueNode> Transform(NodeBase<GetCompaniesAvailableToSendMessageQueryResultSetModelValueNode> models, CustomListDataContract<GetCompaniesAvailableToSendMessageQueryResultSetDataContract> dataContracts)
        {
            // Found companies are appended too, so a later page of results added to the same list
            // follows the rows already shown.
            if (models == null)
                models = new NodeBase<GetCompaniesAvailableToSendMessageQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            // Each row copies the same five fields as a chosen recipient, so a found company can
            // become a chosen one without losing data.
            foreach (GetCompaniesAvailableToSendMessageQueryResultSetDataContract dc in dataContracts)
            {
                var model = new GetCompaniesAvailableToSendMessageQueryResultSetModel();
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyName.Value = dc.CompanyName;
                model.CountryCode.Value = dc.CountryCode;
                model.CountryVersion.Value = dc.CountryVersion;
                model.CountryNorm.Value = dc.CountryNorm;
                models.AddChildNode(new GetCompaniesAvailableToSendMessageQueryResultSetModelValueNode(model));
            }
            // The flag is overwritten by each call. After a second page is appended, the list
            // reports only whether more follow that page. A null contract list returns early at
            // 327, leaving the previous flag in place.
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // The search's name, VAT number and country, set on the given model (a new one when none is given).
        public static GetCompaniesAvailableToSendMessageQueryParametersModel Transform(GetCompaniesAvailableToSendMessageQueryParametersModel model, GetCompaniesAvailableToSendMessageQueryParametersDataContract dataContract)
        {
            // Here the model is created before the contract check, so a null contract still gives
            // an empty parameters model, never null.
            if (model == null)
                model = new GetCompaniesAvailableToSendMessageQueryParametersModel();
            if (dataContract == null)
                return model;
            // Only the name, VAT number and country code are set. Any other values on a model the
            // caller passes in stay as they were.
            model.CompanyName.Value = dataContract.CompanyName;
            model.VAT.Value = dataContract.VAT;
            model.CountryCode.Value = dataContract.CountryCode;
            return model;
        }

        /// <summary>
        /// The awardees of a procedure request, appended one node each, with only the company code
        /// and name; no country fields are carried.
        /// </summary>
        public static NodeBase<GetAwardeesByPPIQueryResultSetModelValueNode> Transform(NodeBase<GetAwardeesByPPIQueryResultSetModelValueNode> models, CustomListDataContract<GetAwardeesByPPIQueryResultSetDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<GetAwardeesByPPIQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (GetAwardeesByPPIQueryResultSetDataContract dc in dataContracts)
            {
                var model = new GetAwardeesByPPIQueryResultSetModel();
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyName.Value = dc.CompanyName;
                models.AddChildNode(new GetAwardeesByPPIQueryResultSetModelValueNode(model));
            }
            return models;
        }

        /// <summary>
        /// Bidders follow the same append-and-copy steps as awardees: code and name only, with a
        /// null contract list returning the list unchanged.
        /// </summary>
        public static NodeBase<GetBiddersByPPIQueryResultSetModelValueNode> Transform(NodeBase<GetBiddersByPPIQueryResultSetModelValueNode> models, CustomListDataContract<GetBiddersByPPIQueryResultSetDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<GetBiddersByPPIQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (GetBiddersByPPIQueryResultSetDataContract dc in dataContracts)
            {
                var model = new GetBiddersByPPIQueryResultSetModel();
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyName.Value = dc.CompanyName;
                models.AddChildNode(new GetBiddersByPPIQueryResultSetModelValueNode(model));
            }
            return models;
        }
    }
}
