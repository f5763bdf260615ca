/*
 * Sets up the model of a procedure-editing controller for buyer dossiers and handles the request
 * that closes the edit. InitializeModelAttributes overrides the base hook and gives each value
 * node of the shared Model a new empty value, such as a dossier, a lot, request data, search
 * criteria or a language, currency or user reference. For each list-valued node it also calls
 * InitializeChildNodes on the new empty list. CloseEdit first writes the posted form into those
 * same nodes. It then checks credits and runs a before-action hook before it calls the overridable
 * CloseEditInternal, which by default just calls Close(). After that it runs an after-action hook
 * and charges a view credit only if the action succeeded.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ControllerExtensions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using System.ServiceModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Community.Common.Helpers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Resources;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.Eauctions;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.References.Models;
using System.Linq.Expressions;
using System.Data.SqlClient;
using AlneDex.Mvc.Marketplace.Eauctions;
using AlneDex.Mvc.Common.Models;
using AlneDex.Mvc.Common;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Services;
using AlneDex.Mvc.Marketplace.Operations;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class EditBuyerDossierForProcedureEditSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
			/// <summary>
			/// Virtual for overriding attributes initialization
			/// </summary>
			protected override void InitializeModelAttributes()
			{
												// PRODUCT GENERATED
				((ValueNodeBase<BuyerDossierModel, INode>)(Model.CurrentDossier)).Value = new BuyerDossierModel();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>>)(Model.FoundBusinessOperations)).Value = new NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>();
				((ValueNodeBase<NodeBase<BuyerRelatedDossierSearchQueryResultSetModelValueNode>, NodeBase<BuyerRelatedDossierSearchQueryResultSetModelValueNode>>)(Model.FoundDossiers)).Value = new NodeBase<BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>, NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>>)(Model.FoundLocations)).Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>, NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>>)(Model.FoundLocations)).Value.InitializeChildNodes();
				((ValueNodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel, INode>)(Model.OperationSearchCriteria)).Value = new AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel();
				((ValueNodeBase<BuyerRelatedDossierSearchQueryParametersModel, INode>)(Model.DossierSearchCriteria)).Value = new BuyerRelatedDossierSearchQueryParametersModel();
				((ValueNodeBase<NodeBase<DocumentModelValueNode>, NodeBase<DocumentModelValueNode>>)(Model.DocumentsList)).Value = new NodeBase<DocumentModelValueNode>();
				((ValueNodeBase<NodeBase<DocumentModelValueNode>, NodeBase<DocumentModelValueNode>>)(Model.DocumentsList)).Value.InitializeChildNodes();
				((ValueNodeBase<LanguageRefDataModel, INode>)(Model.DisplayLanguageRefData)).Value = new LanguageRefDataModel();
				((ValueNodeBase<LanguageRefDataModel, INode>)(Model.SelectedLanguageRefData)).Value = new LanguageRefDataModel();
				((ValueNodeBase<NodeBase<StringValueNode>, NodeBase<StringValueNode>>)(Model.LanguageOptionsSelected)).Value = new NodeBase<StringValueNode>();
				((ValueNodeBase<NodeBase<StringValueNode>, NodeBase<StringValueNode>>)(Model.LanguageOptionsSelected)).Value.InitializeChildNodes();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>, NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>>)(Model.AdditionalLocationsList)).Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>, NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>>)(Model.AdditionalLocationsList)).Value.InitializeChildNodes();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>>)(Model.PhasesInEdition)).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>>)(Model.PhasesInEdition)).Value.InitializeChildNodes();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>>)(Model.FoundBuyerCatalogs)).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>>)(Model.DeliveryConditions)).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>>)(Model.DeliveryConditions)).Value.InitializeChildNodes();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>>)(Model.StandardDeliveryOptions)).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>>)(Model.StandardDeliveryOptions)).Value.InitializeChildNodes();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>>)(Model.IncotermsDeliveryOptions)).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>>)(Model.IncotermsDeliveryOptions)).Value.InitializeChildNodes();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>>)(Model.PaymentMethods)).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>>)(Model.PaymentMethods)).Value.InitializeChildNodes();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>>)(Model.PaymentTerms)).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>>)(Model.PaymentTerms)).Value.InitializeChildNodes();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>>)(Model.CurrentLots)).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>>)(Model.CurrentLots)).Value.InitializeChildNodes();
				((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModel, INode>)(Model.EditingLot)).Value = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModel();
				((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModel, INode>)(Model.CurrentRequestData)).Value = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModel();
				((ValueNodeBase<NodeBase<QuestionHelperModelValueNode>, NodeBase<QuestionHelperModelValueNode>>)(Model.QuestionsList)).Value = new NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>();
				((ValueNodeBase<NodeBase<QuestionHelperModelValueNode>, NodeBase<QuestionHelperModelValueNode>>)(Model.QuestionsList)).Value.InitializeChildNodes();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>>)(Model.RequestAttestationDocs)).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>>)(Model.RequestAttestationDocs)).Value.InitializeChildNodes();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>>)(Model.CompaniesSearchResults)).Value = new NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>>)(Model.CompaniesSearchResults)).Value.InitializeChildNodes();
				((ValueNodeBase<NodeBase<BuyerCatalogCategoryMappingQueryResultSetModelValueNode>, NodeBase<BuyerCatalogCategoryMappingQueryResultSetModelValueNode>>)(Model.FoundFrameworkAgreements)).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode>();
				((ValueNodeBase<DocumentModel, INode>)(Model.FinancialSettingsDoc)).Value = new DocumentModel();
				((ValueNodeBase<string, INode>)(Model.CountryRootCode)).Value = (string)new StringValueNode();
				((ValueNodeBase<EAuctionRequestModel, INode>)(Model.CurrentEAuctionRequest)).Value = new EAuctionRequestModel();
				((ValueNodeBase<UserRefModel, INode>)(Model.CurrentUser)).Value = new UserRefModel();
				((ValueNodeBase<CurrencyRefDataModel, INode>)(Model.CurrentEAuctionCurrency)).Value = new CurrencyRefDataModel();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>>)(Model.WarrantyDocuments)).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>>)(Model.WarrantyDocuments)).Value.InitializeChildNodes();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>>)(Model.AmendmentWarrantyDocuments)).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>>)(Model.AmendmentWarrantyDocuments)).Value.InitializeChildNodes();
			}

		/// <summary>
		/// Form-post action that ends editing. The posted fields are bound into Model and the
		/// reference data version is normalised before any gate is checked. Because of this, even a
		/// request rejected for credits or by the before-action hook leaves the submitted values in
		/// Model, and the re-rendered view shows them.
		/// </summary>
		public ActionResult CloseEdit(FormCollection frmData)
		{
			// A fresh model is built only when model storage is disabled and Model is still null.
			// This gives UpdateValueNodes nodes to write the posted fields into. When storage is
			// enabled, whatever Model currently holds is used as is.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
										// PRODUCT GENERATED
				UpdateValueNodes(frmData);
				// PRODUCT GENERATED
			SupViewMainFormUpdateReferenceDataVersionNorm();
			// This default is returned unchanged on either failure branch when the request is
			// Ajax. In that case nothing is rendered, and only a non-Ajax request gets the view
			// back.
			ActionResult result = new EmptyResult();
			// The check uses the key "EditBuyerDossierForProcedureEditSupport.CloseEdit" with no
			// ScreenCode prefix. The charge below prefixes ScreenCode to the same text, so the two
			// keys differ. If this action is renamed, both strings must be changed together.
			if (HasCreditsToPerformAction("EditBuyerDossierForProcedureEditSupport.CloseEdit"))
			{
// PRODUCT GENERATED
				
				if (ExecuteBeforeActionMetaAction("CloseEdit"))
				{
					// Subclasses override the virtual CloseEditInternal to change what closing
					// does, while this method keeps the credit and hook gating around it. Its
					// result replaces the EmptyResult default and is returned whether or not the
					// action then counts as successful.
					result = CloseEditInternal(frmData);
					// The after-action hook runs whenever the before-action hook passed, whatever
					// CloseEditInternal returned. It runs before the success check, not only on
					// success.
					ExecuteAfterActionMetaAction("CloseEdit");
					// A credit is charged only when the action reports success. A close that fails
					// after passing both gates consumes no credit, even though the after-action
					// hook has already run.
					if (IsActionSuccesful())
					{
						// The charge key is ScreenCode followed by
						// ".EditBuyerDossierForProcedureEditSupport.CloseEdit". The call also
						// passes this controller's name and the "BusinessLine" category.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForProcedureEditSupport.CloseEdit", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					// The before-action hook refused the action, so CloseEditInternal, the
					// after-action hook and the credit charge are all skipped. Only a failure
					// message is recorded.
					AddExecuteBeforeActionFailedMessage("CloseEdit");
					// Ajax callers get the EmptyResult default. Full-page posts get the form
					// redisplayed instead of being navigated away.
					if (!Request.IsAjaxRequest())
					{
						// Runs only on this re-render path, immediately before the view is built.
						// This way the page is prepared from the Model that already holds the
						// posted values.
						InitializeElements();
						// Re-renders the same view with the current Model, so the user sees the
						// form as submitted together with the failure message.
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// There were not enough credits, so neither hook nor CloseEditInternal runs and
				// nothing is charged. Only a message is added.
				AddCreditsInsufficientMessage();
				// As on the hook-failure path, an Ajax request receives the EmptyResult default
				// and a normal post gets the form redisplayed.
				if (!Request.IsAjaxRequest())
				{
					// Prepares the page right before it is rebuilt from Model, mirroring the
					// hook-failure branch.
					InitializeElements();
					// Redisplays the unchanged edit view with the bound Model rather than closing
					// the document.
					result = View(ViewName, Model);
				}
			}
			// This holds one of three results. It is CloseEditInternal's result when the hook
			// passed. On a failed gate it is the re-rendered view for a normal post, or the
			// EmptyResult default for an Ajax request.
			return result;
		}


			/// <summary>
			/// Virtual action for overriding.
			/// Closes the document.
			/// </summary>
			/// <returns></returns>
			protected virtual ActionResult CloseEditInternal(FormCollection frmData)
			{
			// The default close just delegates to the base Close(). Whatever Close() returns
			// becomes the result of CloseEdit, provided the hook allowed the action.
			return Close();
			}
	}
}
