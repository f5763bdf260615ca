/*
 * Prepares the procedure edit model for the change-request schedule by giving every attribute slot
 * a fresh, empty value. Single-object slots such as the current dossier, lot being edited, request
 * data, user and e-auction currency get new model instances. List slots for search results,
 * documents, lots, questions, companies, delivery and payment options get new NodeBase
 * collections. Where a collection also calls InitializeChildNodes, the collection is created first
 * and the call follows on that same new instance.
 */
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestScheduleForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<Models.ProcedureEditModel>
    {
    
        /// <summary>
        /// Model and each attribute property on it must already be non-null, or the first
        /// assignment throws a NullReferenceException. Every line replaces the previous Value, so
        /// calling this again discards whatever the model held before.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentDossier.Value = new BuyerDossierModel();
            // The found operations, found dossiers, found buyer catalogs and found framework
            // agreements collections are only constructed here, with no InitializeChildNodes call.
            // Every other collection in this method does get that call.
            Model.FoundBusinessOperations.Value = new NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>();
            Model.FoundDossiers.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
            Model.FoundLocations.Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
            // InitializeChildNodes must follow the assignment, because it acts on the instance
            // just stored in Value.
            Model.FoundLocations.Value.InitializeChildNodes();
            Model.OperationSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel();
            Model.DossierSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModel();
            Model.DocumentsList.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            Model.DocumentsList.Value.InitializeChildNodes();

            // Display and selected language each get their own LanguageRefDataModel, so a change
            // to one does not show through the other.
            Model.DisplayLanguageRefData.Value = new LanguageRefDataModel();
            Model.SelectedLanguageRefData.Value = new LanguageRefDataModel();
            // The chosen language options are kept as a collection of string nodes, apart from the
            // single selected language object.
            Model.LanguageOptionsSelected.Value = new NodeBase<StringValueNode>();
            Model.LanguageOptionsSelected.Value.InitializeChildNodes();

            Model.AdditionalLocationsList.Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
            Model.AdditionalLocationsList.Value.InitializeChildNodes();

            Model.PhasesInEdition.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>();
            Model.PhasesInEdition.Value.InitializeChildNodes();

            Model.FoundBuyerCatalogs.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
            Model.DeliveryConditions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>();
            Model.DeliveryConditions.Value.InitializeChildNodes();
            Model.StandardDeliveryOptions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>();
            Model.StandardDeliveryOptions.Value.InitializeChildNodes();

            Model.IncotermsDeliveryOptions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>();
            Model.IncotermsDeliveryOptions.Value.InitializeChildNodes();
            Model.PaymentMethods.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>();
            Model.PaymentMethods.Value.InitializeChildNodes();
            Model.PaymentTerms.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>();
            Model.PaymentTerms.Value.InitializeChildNodes();

            Model.CurrentLots.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
            Model.CurrentLots.Value.InitializeChildNodes();
            // EditingLot is its own LotModel and not an element of the CurrentLots collection
            // created just above.
            Model.EditingLot.Value = new LotModel();
            Model.CurrentRequestData.Value = new RequestDataModel();

            Model.QuestionsList.Value = new NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>();
            Model.QuestionsList.Value.InitializeChildNodes();
            Model.RequestAttestationDocs.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>();
            Model.RequestAttestationDocs.Value.InitializeChildNodes();

            Model.CompaniesSearchResults.Value = new NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>();
            Model.CompaniesSearchResults.Value.InitializeChildNodes();

            Model.FoundFrameworkAgreements.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode>();
            Model.FinancialSettingsDoc.Value = new DocumentModel();

            // The string comes from the conversion that StringValueNode defines to string, applied
            // to a newly constructed node.
            Model.CountryRootCode.Value = (string)new StringValueNode();
            Model.CurrentEAuctionRequest.Value = new EAuctionRequestModel();
            Model.CurrentUser.Value = new UserRefModel();
            Model.CurrentEAuctionCurrency.Value = new CurrencyRefDataModel();
            Model.WarrantyDocuments.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
            Model.WarrantyDocuments.Value.InitializeChildNodes();
            // Amendment warranty documents use the same node type as WarrantyDocuments but a
            // separate collection, so the two lists are filled and changed independently.
            Model.AmendmentWarrantyDocuments.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
            Model.AmendmentWarrantyDocuments.Value.InitializeChildNodes();
        }
    
    }
}
