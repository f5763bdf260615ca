/*
 * Resets the procedure edit model attributes named here to new, empty instances before the
 * controller works with them. The single override assigns each attribute's Value property in turn.
 * Single-object attributes such as the current dossier, lot, request data and user get a new
 * default object, and list-like attributes get a new NodeBase typed to their item node. For most
 * of those lists InitializeChildNodes is then called on the node just stored, while four of the
 * Found lists (business operations, dossiers, buyer catalogs and framework agreements) are left as
 * constructed. All work goes through this.Model, which the generic ProcedureDocumentControllerBase
 * supplies, so the model must already exist when the override runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.Operations.Models;
    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
    using Fenlalio.CommonLibrary.Functions;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.ReferenceData.Mvc.Core;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    
    
    public abstract partial class ChangeObjectClassificationForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
        {
            /// <summary>
            /// Overrides the base controller's hook. Each statement replaces whatever Value held
            /// with a new object, so running it again drops the previous reference in every
            /// attribute it touches. The statements do not depend on one another, except that each
            /// InitializeChildNodes call has to come after the assignment it acts on.
            /// </summary>
            protected override void InitializeModelAttributes()
            {
                this.Model.CurrentDossier.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel();
                // No InitializeChildNodes call follows here, unlike FoundLocations below. The same
                // holds for FoundDossiers, FoundBuyerCatalogs and FoundFrameworkAgreements, so
                // these nodes keep only what the NodeBase constructor sets up.
                this.Model.FoundBusinessOperations.Value = new NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>();
                this.Model.FoundDossiers.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
                this.Model.FoundLocations.Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
                // Acts on the instance assigned on the line above. If the two lines were swapped,
                // the call would run on the previous Value, which may be null.
                this.Model.FoundLocations.Value.InitializeChildNodes();
                this.Model.OperationSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel();
                this.Model.DossierSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModel();
                this.Model.DocumentsList.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
                this.Model.DocumentsList.Value.InitializeChildNodes();
                // Display and selected languages get two separate LanguageRefDataModel instances,
                // so changing one does not change the other.
                this.Model.DisplayLanguageRefData.Value = new LanguageRefDataModel();
                this.Model.SelectedLanguageRefData.Value = new LanguageRefDataModel();
                this.Model.LanguageOptionsSelected.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                this.Model.LanguageOptionsSelected.Value.InitializeChildNodes();
                // Uses the same item node type as FoundLocations but a NodeBase of its own, so
                // found locations and additional locations stay independent lists.
                this.Model.AdditionalLocationsList.Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
                this.Model.AdditionalLocationsList.Value.InitializeChildNodes();
                this.Model.PhasesInEdition.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>();
                this.Model.PhasesInEdition.Value.InitializeChildNodes();
                this.Model.FoundBuyerCatalogs.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
                this.Model.DeliveryConditions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>();
                this.Model.DeliveryConditions.Value.InitializeChildNodes();
                this.Model.StandardDeliveryOptions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>();
                this.Model.StandardDeliveryOptions.Value.InitializeChildNodes();
                this.Model.IncotermsDeliveryOptions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>();
                this.Model.IncotermsDeliveryOptions.Value.InitializeChildNodes();
                this.Model.PaymentMethods.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>();
                this.Model.PaymentMethods.Value.InitializeChildNodes();
                this.Model.PaymentTerms.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>();
                this.Model.PaymentTerms.Value.InitializeChildNodes();
                this.Model.CurrentLots.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
                this.Model.CurrentLots.Value.InitializeChildNodes();
                // The lot being edited is a standalone LotModel, separate from the CurrentLots
                // list, so editing it does not alter the list until other code copies it in.
                this.Model.EditingLot.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModel();
                this.Model.CurrentRequestData.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModel();
                this.Model.QuestionsList.Value = new NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>();
                this.Model.QuestionsList.Value.InitializeChildNodes();
                this.Model.RequestAttestationDocs.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>();
                this.Model.RequestAttestationDocs.Value.InitializeChildNodes();
                this.Model.CompaniesSearchResults.Value = new NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>();
                this.Model.CompaniesSearchResults.Value.InitializeChildNodes();
                this.Model.FoundFrameworkAgreements.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode>();
                this.Model.FinancialSettingsDoc.Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
                // CountryRootCode holds a string, so the new StringValueNode is turned into text
                // through a conversion operator that StringValueNode defines for string. The
                // resulting text depends on that operator and on the node's default state.
                this.Model.CountryRootCode.Value = (string)new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.Model.CurrentEAuctionRequest.Value = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel();
                this.Model.CurrentUser.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();
                this.Model.CurrentEAuctionCurrency.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel();
                this.Model.WarrantyDocuments.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
                this.Model.WarrantyDocuments.Value.InitializeChildNodes();
                // Shares its item type with WarrantyDocuments but gets its own NodeBase, so
                // amendment warranty documents are kept apart from the procedure's warranty
                // documents.
                this.Model.AmendmentWarrantyDocuments.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
                this.Model.AmendmentWarrantyDocuments.Value.InitializeChildNodes();
            }
        }
}
