/*
 * Prepares the award edit model. It first replaces every collection on the model with a new, empty
 * node, then opens a tendering service client and sends one initialization request. That request
 * is built from the current user context, the award's unique identifier, its PPI and the name of
 * the init action, and the response is passed to FillModel. The method reads Model.CurrentAward
 * and Model.InitAction, so both must already be set when it runs; with CurrentAward.Value null,
 * the request construction would throw before any service call is made.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
	public partial class AwardEditController : Generated.AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent {

		/// <summary>
		/// Initializes the model for the edition of the award
		/// </summary>
		private void CallInitTransactionToFillModel() {
			// Declared outside the using block so the response is still in scope after the client
			// has been disposed; it stays null only if the service call throws, in which case
			// FillModel is never reached.
			InitAwardEditModelResponseMessage serviceResponse = null;
			// All model collections are initialized before being filled
			Model.CurrentLots.Value = new NodeBase<LotModelValueNode>();
			// Each collection gets a fresh NodeBase instance rather than being cleared in place,
			// so code still holding a previous node object is not touched by this reset. The new
			// nodes exist before the service call, so an exception from the call leaves the model
			// with empty collections rather than stale ones.
			Model.CurrentOpeningDetails.Value = new NodeBase<OpeningDetailModelValueNode>();
			Model.CurrentBasketItems.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			Model.AvailableRequestLots.Value = new NodeBase<LotModelValueNode>();
			Model.AwardLotIdentifiers.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
			Model.CurrentAwardedSuppliers.Value = new NodeBase<AwardSupplierReportModelValueNode>();
			Model.CanceledAwardedSuppliers.Value = new NodeBase<AwardSupplierReportModelValueNode>();
			Model.AvailableReplies.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
			Model.FilteredReplies.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
			Model.AvailableSupplierItemsBySupplier.Value = new NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineByOwnerModelValueNode>();
			Model.SuppliersFullSelection.Value = new NodeBase<ComparativeAnalysisItemModelValueNode>();
			Model.CurrentContractCompanies.Value = new NodeBase<AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNode>();
			Model.PreliminaryReportCatalogs.Value = new NodeBase<AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNode>();
			Model.PreliminaryReportDocument.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			Model.PreliminaryReportFinalDocuments.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			Model.CurrentObjectionDecisionDocuments.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			Model.FinalReportCatalogs.Value = new NodeBase<AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNode>();
			Model.AwardTypes.Value = new NodeBase<AwardTypeValueNode>();
			Model.FinalQualificationItemResults.Value = new NodeBase<AwardItemResultValueNode>();
			Model.PreQualificationItemResults.Value = new NodeBase<AwardItemResultValueNode>();
			Model.ObjectionDecisions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionStateValueNode>();
			Model.DecisionTargets.Value = new NodeBase<ObjectionDecisionTargetValueNode>();
			Model.ContractTypes.Value = new NodeBase<ProcurementContractTypeValueNode>();
			Model.RankPositions.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode>();
			Model.CompanyDocuments.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			// The selection collections are reset together with the data collections, so no
			// selection from an earlier state survives into the new model.
			Model.AddDocumentsFileSelection.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			Model.AwardAttachmentsSelector.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			Model.Attachments.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			Model.SIIFExpenseTypes.Value = new NodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.ExpenseTypeEnumValueNode>();
			Model.SIIFBudgetOrigins.Value = new NodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BudgetOriginEnumValueNode>();
			Model.SelectedSIIFIntegrationItems.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
			Model.AvailablePartiesForLotteryDesqualification.Value = new NodeBase<AwardQualificationItemModelValueNode>();
			Model.SelectedPartiesForQualification.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			Model.SelectedPartiesForLotteryDesqualification.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			Model.AllNonCompliances.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode>();
			Model.QualificationOptions.Value = new NodeBase<AwardItemResultValueNode>();
			Model.NonComplianceTypes.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceTypeValueNode>();
			Model.AllAwardQualificationItemNotes.Value = new NodeBase<AwardQualificationItemNoteModelValueNode>();
			Model.AllAwardQualificationItemNonCompliances.Value = new NodeBase<AwardQualificationItemNonComplianceModelValueNode>();
			Model.PreliminaryReports.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode>();
			Model.SelectedPRDocumentsIds.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			Model.CurrentAwardedSuppliersContracts.Value = new NodeBase<AwardSupplierContractReportModelValueNode>();
			Model.ReportDocumentsAux.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			Model.FinalReports.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinalReportModelValueNode>();
			Model.FinalReportDocuments.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			Model.SelectedFRDocumentsIds.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			// The using block disposes the client as soon as the call returns or throws, so it is
			// never held open while the model is being filled.
			using (var serviceInterface = new TenderingServiceClient()) {
				// The request carries the user context through its constructor, and the award's
				// identifier and PPI are read from their Value properties, so both must be
				// populated on CurrentAward before this line runs.
				var request = new InitAwardEditModelRequestMessage(CurrentUserContext) {
					DocUniqueIdentifier = Model.CurrentAward.Value.UniqueIdentifier.Value,
					ControllerInitActionName = Model.InitAction.ToString(),
					PPI = Model.CurrentAward.Value.PPI.Value
				};
				// The call is synchronous: the method blocks here until the service answers, and
				// any exception raised propagates out after the client is disposed.
				serviceResponse = serviceInterface.InitAwardEditModel(request);
			}
			// FillModel runs after the client has been disposed and works only from the response
			// message, which keeps the filling step separate from the service connection.
			FillModel(serviceResponse);
		}
	}
}
