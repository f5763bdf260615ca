/*
 * Serves the buyer work area's grids, modals and partial views for contracts, awards, award
 * reasons, negotiations, cost simulation and comparative analysis. Most actions pass the unescaped
 * absolute request URL to DataModels.GetNextKeyId to get a key, then read or fill the DataModels
 * entry under that key. Many of them also draw on the shared entry under MW_INITIAL_MODEL_KEY for
 * request uids, stored query results and additional properties. The three modal actions load
 * several models and render the success view only when none of them reports an issue; otherwise
 * they render an error message instead. The cost-estimation and simulation actions turn bad
 * arguments into an error view or a JSON failure rather than letting the exception escape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class BuyerWorkAreaSpecificAreaGridsController : BuyerWorkAreaSpecificAreaGridsControllerGenerated
	{
		#region Methods

		protected const string REPLIES_FLAT_TREE_DATA_KEY = "REPLIES_FLAT_TREE";


		/// <summary>
		/// Renders the contracts grid. An entry already stored under the derived key is shown as it
		/// is; only when the key is absent is a dataview built from the initial model.
		/// </summary>
		public ActionResult ContractsGridPartial()
		{
			// The full URL, query string included, is the seed for the key, so two requests that
			// differ only in their parameters get different keys.
			String cloneKey = Request.Url.GetComponents(UriComponents.AbsoluteUri, UriFormat.SafeUnescaped);
			String key = DataModels.GetNextKeyId(cloneKey);
			if (DataModels.ContainsKey(key))
			{
				return View(CONTRACTS_LIST_GRIDS_PARTIAL_VIEW, DataModels[key]);
			}

			// Reached only when the key is not yet in DataModels; GetContractsDataview receives
			// the new key together with the initial model.
			return View(CONTRACTS_LIST_GRIDS_PARTIAL_VIEW, GetContractsDataview(key, DataModels[MW_INITIAL_MODEL_KEY]));
		}


		/// <summary>
		/// AwardDetailTabM
		/// </summary>
		public virtual ActionResult ShowAwardDetailModalM()
		{
		    String cloneKey         = Request.Url.GetComponents(UriComponents.AbsoluteUri, UriFormat.SafeUnescaped);
			String key              = DataModels.GetNextKeyId(cloneKey);
		    // The request uid comes from the initial model's additional properties and not from
		    // the query string, so that model must already hold MW_REQUEST_UNIQUE_ID_KEY when this
		    // action runs.
		    String requestUID       = DataModels[MW_INITIAL_MODEL_KEY].AdditionalProperties[MW_REQUEST_UNIQUE_ID_KEY];
            
			// A missing or non-numeric contract id makes Int32.Parse throw here, before any model
			// is loaded, so that case never reaches the error view below.
			Int32 contractUniqueIdentifier = Int32.Parse(Request.QueryString[MW_CONTRACT_UNIQUE_ID_KEY]);
		    String contractNumber = Request.QueryString[MW_NUMBER_KEY];

            // request
            BuyerDossierModel requestModel = new BuyerDossierModel();
			// Each of the next steps fills a fresh model on its own. Failures are not checked step
			// by step; they are all collected through HasIssue in the single test further down.
			requestModel.SetWorkspaceDetailRequestModelByUid(requestUID);
			// contract
            BuyerDossierModel contractModel = new BuyerDossierModel();
            contractModel.SetWorkspaceDetailProcurementContractByUidAndNumber(contractUniqueIdentifier, contractNumber);
            // opening phase
            OpeningPhaseModel openingPhaseModel = new OpeningPhaseModel();
            // The opening phase is looked up through the RequestId of the contract loaded just
            // above, so this step depends on that contract load.
            openingPhaseModel.SetByRequestId(contractModel.ProcurementContract.RequestId);
			// evaluationSheet
            BuyerDossierModel evaluationSheetModel = new BuyerDossierModel();
			evaluationSheetModel.SetWorkspaceDetailRequestEvaluationSheetByUid(requestUID);
			// comparative analysis
            BuyerDossierModel comparativeAnalysisModel = new BuyerDossierModel();
			comparativeAnalysisModel.SetWorkspaceDetailRequestComparativeAnalysisByUid(requestUID);
            // negotiations = opening phases
			Int32 presentationRequestId = MW_PPI_ENGINE_INTEGRATION ? contractModel.ProcurementContract.RequestId.GetValueOrDefault(): -1;
			NegotiationModel negotiationModel = GetNegotiationModelByPpi( presentationRequestId );
            // current opening phase
            String openingPhaseUid = openingPhaseModel.GetOpeningPhaseRequestUniqueIdentifier();

            // All six models must be free of issues. If even one reports an issue, nothing is
            // added to DataModels and the error view is rendered with the contract id formatted
            // into the message.
            if (!requestModel.HasIssue() && !contractModel.HasIssue() && !openingPhaseModel.HasIssue() && !evaluationSheetModel.HasIssue() && !comparativeAnalysisModel.HasIssue() && !negotiationModel.HasIssue())
			{
				// request
                DataModels.AddGetSuffixToKey(key);
                DataModels.Add(key, requestModel);
                // contract
                DataModels.AddGetSuffixToKey( key);
                DataModels.Add(key, contractModel);

                // awards : are just awarded proposals for this contract
                DataModels.AddGetSuffixToKey( key);
                // The awards query takes the contract unique id cell from the first row of the
                // contract model's list result, so that result must hold at least one row.
                DataModels.Add(key, GetAwardsByUidForWorkspaceDetail(key, contractModel.ExactlyOneResult(MW_LIST_KEY).Values[0].Cells[MW_CONTRACT_UNIQUE_ID_KEY]));
                // opening phase list
                DataModels.AddGetSuffixToKey( key);
                // The opening phase list is keyed by the uid that the opening phase model reports
                // for its request.
                DataModels.Add(key, GetOpeningPhasesForWorkspaceDetail(key, openingPhaseUid));
				// opening phase item
                DataModels.AddGetSuffixToKey(key);
                DataModels.Add(key, openingPhaseModel);
                // evaluation sheets
                DataModels.AddGetSuffixToKey( key);
                // The evaluation sheet and comparative analysis widgets below both take the
                // request unique id cell from the first row of their own model's list result.
                DataModels.Add(key, GetEvaluationSheetsForWorkspaceDetailWidget(key, evaluationSheetModel.ExactlyOneResult(MW_LIST_KEY).Values[0].Cells[MW_REQUEST_UNIQUE_ID_KEY]));
				// comparative analysis
                DataModels.AddGetSuffixToKey( key);
                DataModels.Add(key, GetComparativeAnalysiesForWorkspaceDetailWidget(key, comparativeAnalysisModel.ExactlyOneResult(MW_LIST_KEY).Values[0].Cells[MW_REQUEST_UNIQUE_ID_KEY]));
				//negotiations
                DataModels.AddGetSuffixToKey(key);
                DataModels.Add(key, negotiationModel);
                // result model
				ResultModel resultModel = GetBuyerDossierProcurementContractAwardDetailDataview(key, DataModels[MW_INITIAL_MODEL_KEY]);
                resultModel.Message = new Message(MessageType.Success, Localization[MW_PROCUREMENT_CONTRACT_SUCCESSFULLY_LOADED_KEY]);
                return PartialView(BUYER_DOSSIER_WA_POP_UP_CONTRACT_DETAIL_VIEW, resultModel);
            }

            // get result model with message
			return PartialView(BUYER_DOSSIER_WA_POP_UP_CONTRACT_DETAIL_VIEW, GetInvalidModelCallResultModelWithEmptyModels(key, Localization[MW_CONTRACT_WITH_SPECIFIED_UNIQUE_ID_ERROR_MSG_KEY].FormatString(contractUniqueIdentifier)));
		}

		/// <summary>
		/// AwardDetailTabM
		/// </summary>
		public virtual ActionResult NegotiationViewPartialFromOpeningPhaseM()
		{
			String cloneKey             = Request.Url.GetComponents(UriComponents.AbsoluteUri, UriFormat.SafeUnescaped);
            String key                  = DataModels.GetNextKeyId(cloneKey);
		    String requestUID           = DataModels[MW_INITIAL_MODEL_KEY].AdditionalProperties[MW_REQUEST_UNIQUE_ID_KEY];
		    // The current opening phase uid is read from the query string. Below, it decides which
		    // opening phase list is loaded, in place of the uid held by the opening phase model.
		    String currententOpeningUid = Request.QueryString[MW_UID_KEY];

		    Int32 contractUniqueIdentifier = Int32.Parse(Request.QueryString[MW_CONTRACT_UNIQUE_ID_KEY]);
		    String contractNumber = Request.QueryString[MW_NUMBER_KEY];

			// request
			BuyerDossierModel workspaceModel = new BuyerDossierModel();
			workspaceModel.SetWorkspaceDetailRequestModelByUid(requestUID);
			// contract
			BuyerDossierModel procurementContractModel = new BuyerDossierModel();
			procurementContractModel.SetWorkspaceDetailProcurementContractByUidAndNumber(contractUniqueIdentifier, contractNumber);
            // opening phase
            OpeningPhaseModel openingPhaseModel = new OpeningPhaseModel();
            // This load follows the same sequence as ShowAwardDetailModalM. The opening phase is
            // found through the RequestId of the contract just loaded.
            openingPhaseModel.SetByRequestId(procurementContractModel.ProcurementContract.RequestId);
			// evaluationSheet
            BuyerDossierModel evaluationSheetModel = new BuyerDossierModel();
			evaluationSheetModel.SetWorkspaceDetailRequestEvaluationSheetByUid(requestUID);
			// comparative analysis
            BuyerDossierModel comparativeAnalysisModel = new BuyerDossierModel();
			comparativeAnalysisModel.SetWorkspaceDetailRequestComparativeAnalysisByUid(requestUID);
            // negotiations = opening phases
            Int32 presentationRequestId = MW_PPI_ENGINE_INTEGRATION ? procurementContractModel.ProcurementContract.RequestId.GetValueOrDefault(): -1;
			NegotiationModel negotiationModel = GetNegotiationModelByPpi( presentationRequestId );

			// The same all-or-nothing check applies: any model with an issue skips every
			// DataModels addition and leads to the error view.
			if (!workspaceModel.HasIssue() && !procurementContractModel.HasIssue() && !openingPhaseModel.HasIssue() && !evaluationSheetModel.HasIssue() && !comparativeAnalysisModel.HasIssue() && !negotiationModel.HasIssue())
			{
                // request
                DataModels.AddGetSuffixToKey(key);
                DataModels.Add(key, workspaceModel);
                // contract
                DataModels.AddGetSuffixToKey(key);
                DataModels.Add(key, procurementContractModel);
                // awards : are just awarded proposals for this contract
                DataModels.AddGetSuffixToKey(key);
                DataModels.Add(key, GetAwardsByUidForWorkspaceDetail(key, procurementContractModel.ExactlyOneResult(MW_LIST_KEY).Values[0].Cells[MW_CONTRACT_UNIQUE_ID_KEY]));
                // opening phase list
                DataModels.AddGetSuffixToKey( key);
                // This is the one loading difference from the award modal: the list is filtered by
                // the opening phase uid passed in the request.
                DataModels.Add(key, GetOpeningPhasesForWorkspaceDetail(key, currententOpeningUid));
                // opening phase item
                DataModels.AddGetSuffixToKey(key);
                DataModels.Add(key, openingPhaseModel);
                // evaluation sheets
                DataModels.AddGetSuffixToKey(key);
                DataModels.Add(key, GetEvaluationSheetsForWorkspaceDetailWidget(key, evaluationSheetModel.ExactlyOneResult(MW_LIST_KEY).Values[0].Cells[MW_REQUEST_UNIQUE_ID_KEY]));
                // comparative analysis
                DataModels.AddGetSuffixToKey(key);
                DataModels.Add(key, GetComparativeAnalysiesForWorkspaceDetailWidget(key, comparativeAnalysisModel.ExactlyOneResult(MW_LIST_KEY).Values[0].Cells[MW_REQUEST_UNIQUE_ID_KEY]));
                //negotiations
                DataModels.AddGetSuffixToKey(key);
                DataModels.Add(key, negotiationModel);

                // AddModelsHierarchy runs after all the entries for this key have been added, and
                // before the negotiation result model is built from them.
                AddModelsHierarchy(key);

                // result model
				ResultModel resultModel = GetModelsForNegotiationViewFromOpeningByRequestIdAndOpeningPhaseUid( key, DataModels[MW_INITIAL_MODEL_KEY] );
                resultModel.Message = new Message(MessageType.Success, Localization[MW_PROCUREMENT_CONTRACT_SUCCESSFULLY_LOADED_KEY]);
                return PartialView(BUYER_DOSSIER_WA_NEGOTIATION_VIEW, resultModel);
			}

            // get result model with message
			return PartialView(BUYER_DOSSIER_WA_NEGOTIATION_VIEW, GetInvalidModelCallResultModelWithEmptyModels(key, Localization[MW_CONTRACT_WITH_SPECIFIED_UNIQUE_ID_ERROR_MSG_KEY].FormatString(contractUniqueIdentifier)));
		}



        #region Negotiation

        /// <summary>
        /// AwardDetailTabM 
        /// </summary>
        public virtual ActionResult ShowContractNegotiationModalM()
        {
            String cloneKey             = Request.Url.GetComponents(UriComponents.AbsoluteUri, UriFormat.SafeUnescaped);
            String key                  = DataModels.GetNextKeyId(cloneKey);
            // The page title key is the title template filled in with the contract id taken from
            // the query string.
            String mwPageTitleKey       = CONTRACT_NEGOTIATION_FOR_CONTRACT_WITH_ID_PAGE_TITLE_KEY.FormatString(Request.QueryString[MW_UNIQUE_CONTRACT_ID_MC_KEY]);

            // This call runs before the request model reads the selected map tree node from the
            // initial model on the next lines. The empty array is passed as its last argument.
            HandleSelectedMapGridRow( key, true, mwPageTitleKey, new String[0]);

            // request
            BuyerDossierModel requestModel = new BuyerDossierModel();
            // The request uid here comes from the MW_UNIQUE_ID_MC_KEY node of the initial model's
            // selected key/value map tree, not from the additional properties the other modals
            // use.
            requestModel.SetRequestFirstRevisionInfoByRequestUID(DataModels[MW_INITIAL_MODEL_KEY].SelectedKeyValueMapTreeModel.ExactlyOneNode(MW_UNIQUE_ID_MC_KEY).Value);
            // contract
            BuyerDossierModel procurementContractModel = new BuyerDossierModel();
            // A missing or non-numeric contract id in the query string makes Int32.Parse throw at
            // this point.
            procurementContractModel.SetContractRelationsByUid(Int32.Parse(Request.QueryString[MW_UNIQUE_CONTRACT_ID_MC_KEY]));
            // opening phase
            OpeningPhaseModel openingPhaseModel = new OpeningPhaseModel();
            openingPhaseModel.SetByRequestId(procurementContractModel.ProcurementContract.RequestId);
            // evaluationSheet
            BuyerDossierModel evaluationSheetModel = new BuyerDossierModel();
            // The evaluation sheet and comparative analysis are loaded by the request uid of the
            // request model filled above.
            evaluationSheetModel.SetWorkspaceDetailRequestEvaluationSheetByUid(requestModel.Request.RequestUID);
            //comparativeAnalysis
            BuyerDossierModel comparativeAnalysisModel = new BuyerDossierModel();
            comparativeAnalysisModel.SetWorkspaceDetailRequestComparativeAnalysisByUid(requestModel.Request.RequestUID);
            // negotiations = opening phases
            Int32 presentationRequestId = MW_PPI_ENGINE_INTEGRATION ? procurementContractModel.ProcurementContract.RequestId.GetValueOrDefault() : -1;
            NegotiationModel negotiationModel = GetNegotiationModelByPpi( presentationRequestId );
            
            // Here the evaluation sheet and comparative analysis models are stored as loaded, with
            // no widget conversion. The contract model is added last of the six.
            if ( !requestModel.HasIssue() && !procurementContractModel.HasIssue() && !openingPhaseModel.HasIssue() && !evaluationSheetModel.HasIssue() && !comparativeAnalysisModel.HasIssue() && !negotiationModel.HasIssue())
            {
                // request
                DataModels.AddGetSuffixToKey(key);
                DataModels.Add(key, requestModel);
                // opening phase
                DataModels.AddGetSuffixToKey(key);
                DataModels.Add(key, openingPhaseModel);
                // evaluation sheet
                DataModels.AddGetSuffixToKey(key);
                DataModels.Add(key, evaluationSheetModel);
                // comparatice analysis
                DataModels.AddGetSuffixToKey(key);
                DataModels.Add(key, comparativeAnalysisModel);
                // negotiation = opening phase
                DataModels.AddGetSuffixToKey(key);
                DataModels.Add(key, negotiationModel);
                // contract
                DataModels.AddGetSuffixToKey( key);
                DataModels.Add(key, procurementContractModel);

                // set additional properties
                DataModels[key].SetAdditionalProperty(MW_UNIQUE_ID_MC_KEY, Request.QueryString[MW_UNIQUE_CONTRACT_ID_MC_KEY]);

                // On success the action returns a full View, not a partial view, built from the
                // contract tree by opening phase.
                return View(BUYER_DOSSIER_WA_CONTRACT_NEGOTIATION_VIEW, GetNegotiationViewModelFromContractTreeByOpeningPhase(key, DataModels[MW_INITIAL_MODEL_KEY]));
            }

            // get result model with message
            return View(BUYER_DOSSIER_WA_NEGOTIATION_LIST_VIEW, new NegotiationResultModel()
            {
                Message = new Message(MessageType.Error, "Contract with unique identifier {0} does not exist.".FormatString(Request.QueryString[MW_UNIQUE_CONTRACT_ID_MC_KEY]))
            });
        }

		#endregion

        #endregion


		public virtual ActionResult GetNegotiationDetailsView(String uid, String requestUID)
		{
			String cloneKey = Request.Url.GetComponents(UriComponents.AbsoluteUri, UriFormat.SafeUnescaped);
			String key      = DataModels.GetNextKeyId(cloneKey);
			// The entry under the derived key has its initial model set from the negotiation uid,
			// and that same entry is then passed to the details view.
			DataModels[key].SetInitialModel(uid);

			return View(CONTRACTS_NEGOTIATION_DETAILS_PARTIAL_VIEW, DataModels[key]);
		}

		public virtual ActionResult GetContractAttributesPartialView(String requestUID)
		{
			String cloneKey = Request.Url.GetComponents(UriComponents.AbsoluteUri, UriFormat.SafeUnescaped);
			String key      = DataModels.GetNextKeyId(cloneKey);
			// Construct hands the new prototype out through the out variable and returns it, so
			// the request load by uid runs on that same prototype before it is used.
			AggregateBuilder<BuyerDossierModel>.Construct(out BuyerDossierModel prototype).SetWorkspaceDetailRequestModelByUid(requestUID);
			// ChangeModel places the loaded prototype into the entry under the derived key, and
			// that entry is what the view receives.
			DataModels[key].ChangeModel(prototype);
			return View(CONTRACTS_ATTRIBUTES_PARTIAL_VIEW, DataModels[key]);
		}

		/// <summary>
		/// Builds a cost estimation view for one attribute definition. The id, quantity and
		/// measurement unit arrive as strings and must all parse as integers.
		/// </summary>
		public virtual ActionResult GetCostEstimationPartialView(String id, String name, String quantity, String measurementUID, String partCode, String nomenclatureCode)
		{
			String            cloneKey = Request.Url.GetComponents(UriComponents.AbsoluteUri, UriFormat.SafeUnescaped);
			String            key      = DataModels.GetNextKeyId(cloneKey);
			Int32             attributeDefinitionId;
			Int32             measurementUnitDefinitionId;
			Measurement       measurements;
			Int32             desiredQuantity;
			RelatedAttributes relatedAttributes;

			try
			{
				// Each failed parse throws the marker exception, which the first catch turns into
				// the invalid-instruction popup. For example, quantity "2.5" fails to parse and
				// ends up there.
				if (!Int32.TryParse(id, out attributeDefinitionId))
				{
					throw new InvalidDataForControllerActionException();
				}

				if (!Int32.TryParse(measurementUID, out measurementUnitDefinitionId))
				{
					throw new InvalidDataForControllerActionException();
				}

				if (!Int32.TryParse(quantity, out desiredQuantity))
				{
					throw new InvalidDataForControllerActionException();
				}

				measurements = new Measurement(measurementUnitDefinitionId,
											   desiredQuantity);

				// Part and nomenclature codes are kept only as a pair. If either one is null or
				// empty, for example partCode "A" with an empty nomenclatureCode, both are stored
				// as empty strings.
				if (!String.IsNullOrEmpty(partCode) && !String.IsNullOrEmpty(nomenclatureCode))
				{
					relatedAttributes = new RelatedAttributes(Id.Null,
															  partCode,
															  nomenclatureCode);
				}
				else
				{
					relatedAttributes = new RelatedAttributes(Id.Null,
															  String.Empty,
															  String.Empty);
				}
			}

			catch (InvalidDataForControllerActionException)
			{
				ResultModel resultModel = GetInvalidModelCallResultModelWithEmptyModels(key, Localization[MW_ERROR_MSG_INVALID_INSTRUCTION_KEY]);
				return PartialView(CONTRACTS_INFO_POPUP_PARTIAL_VIEW, resultModel);
			}

			catch (Exception e)
			{
				// Any other exception shows the localized negotiation-details error, followed by
				// the raw id and the extended exception message on a new HTML line.
				ResultModel resultModel = GetInvalidModelCallResultModelWithEmptyModels(key, $"{Localization[MW_ERROR_MSG_EXCEPTION_ON_NEGOTIATION_DETAILS_KEY]}!<br/>({id} {ErrorMessageUtility.GetExtendedExceptionMessage(e)})");
				return PartialView(CONTRACTS_INFO_POPUP_PARTIAL_VIEW, resultModel);
			}

			// The view model is the entry under the "SIMULATION" key and not the per-request key.
			// That entry first receives a tendering model for the item, then the standard library
			// attribute definitions for the same id.
			return View(CONTRACTS_COST_ESTIMATION_PARTIAL_VIEW,
						DataModels["SIMULATION"]
							.ChangeModel(new TenderingModel(new BusinessItemForContracting(Id.Null,
																						   String.Empty, // no need to provide
																						   new Id(attributeDefinitionId),
																						   name,
																						   relatedAttributes,
																						   measurements)))
							.ChangeModel(GetStandardLibraryAttributeDefinitionsModel(attributeDefinitionId)));
		}

		public virtual ActionResult GetCpvsPartialView(String id, String name)
		{
			String cloneKey = Request.Url.GetComponents(UriComponents.AbsoluteUri, UriFormat.SafeUnescaped);
			String key      = DataModels.GetNextKeyId(cloneKey);
			// Switches the entry under the derived key to the model registered as
			// CONTRACTS_MODEL_KEY and renders it in the CPV partial view.
			return View(CONTRACTS_CPVS_PARTIAL_VIEW, DataModels[key].ChangeModel(CONTRACTS_MODEL_KEY));
		}

		#region Contract

		public virtual ActionResult SimulationCall(String id, String quantity, String unit, String partCode, String nomenclatureCode)
		{
			String            cloneKey = Request.Url.GetComponents(UriComponents.AbsoluteUri, UriFormat.SafeUnescaped);
			String            key      = DataModels.GetNextKeyId(cloneKey);
			Int32             attributeDefinitionId;
			Int32             measurementUnitDefinitionId;
			// The method name is read from route data under the key "MethodName". It also fills
			// the name slot of the business item sent to the simulation, and it appears in error
			// messages.
			String            methodName = (String) RouteData.Values[nameof(InstanceMethodInvocationModel.MethodName)];
			Measurement       measurements;
			RelatedAttributes relatedAttributes;

			try
			{
				// Only the id and the unit must parse; a failure in either returns a JSON failure
				// carrying the localized invalid-instruction message.
				if (!Int32.TryParse(id, out attributeDefinitionId))
				{
					throw new InvalidDataForControllerActionException();
				}

				if (!Int32.TryParse(unit, out measurementUnitDefinitionId))
				{
					throw new InvalidDataForControllerActionException();
				}

				// The quantity does not lead to an error: a value that fails to parse becomes 1.
				// For example, "abc" gives 1 and "5" gives 5.
				measurements = new Measurement(0,
											   1,
											   measurementUnitDefinitionId.Fallback(0),
											   Int32.TryParse(quantity, out Int32 q)
												   ? q
												   : 1);

				// As in the cost estimation action, part and nomenclature codes are used only when
				// both are non-empty; otherwise both become empty strings.
				if (!String.IsNullOrEmpty(partCode) && !String.IsNullOrEmpty(nomenclatureCode))
				{
					relatedAttributes = new RelatedAttributes(Id.Null,
															  partCode.Fallback(),
															  nomenclatureCode.Fallback());
				}
				else
				{
					relatedAttributes = new RelatedAttributes(Id.Null,
															  String.Empty,
															  String.Empty);
				}
			}

			catch (InvalidDataForControllerActionException)
			{
				return Json(new
				{
					Success = false,
					Message = Localization[MW_ERROR_MSG_INVALID_INSTRUCTION_KEY]
				});
			}

			catch (Exception e)
			{
				// Unexpected exceptions return a JSON failure whose message joins the id and
				// method name, then the extended exception text on a new HTML line.
				return Json(new
				{
					Success = false,
					Message = "{0}!<br/>({1})".FormatString($"{id}:{methodName}", ErrorMessageUtility.GetExtendedExceptionMessage(e))
				});
			}

			// The lambda reads SimulationResult as an ExpressionSimulationResult; a result of
			// another type, or a null result, leaves the price and name fields null.
			return CallInstanceMethodAs(RequestHttpMethod.NoBody, nameof(DataSheetManagerController.SimulationCall), new InstanceMethodInvocationModel(new BusinessItemForContracting(Id.Null,
																																																 String.Empty,
																																																 // no need to provide
																																																 new Id(attributeDefinitionId),
																																																 methodName,
																																																 relatedAttributes,
																																																 measurements)), (ActionInvokerResult res) => new
			{
				Success                 = res.InvokeSuccessful,
				Message                 = res.Exception?.InnerException?.Message ?? res.Message,
				TotalPriceAmount        = (res.SimulationResult as ExpressionSimulationResult)?.ResultForeseenFinalPrice.ResultUnitPriceAmount.ToString(DecimalFormatString),
				TotalPrice              = (res.SimulationResult as ExpressionSimulationResult)?.ResultForeseenFinalPrice.ResultUnitPrice.ToString(),
				AttributeDefinitionName = (res.SimulationResult as ExpressionSimulationResult)?.BusinessItemForContracting.AttributeDefinitionName
			});
		}

		#endregion

		#region Buyer dossier view (Awards)

		public virtual ActionResult AwardReasonsGridPartial()
		{
			// The script timeout is raised to the award maximum only when it differs from that
			// value, and the finally block puts the original value back only in that same case.
			Int32     originalScriptTimeout        = Server.ScriptTimeout;
			Boolean   awardDefaultMaxServerTimeout = Server.ScriptTimeout == Utility.REQUEST_AWARD_DEFAULT_MAX_SERVER_TIMEOUT;
			if (!awardDefaultMaxServerTimeout)
			{
				Server.ScriptTimeout = Utility.REQUEST_AWARD_DEFAULT_MAX_SERVER_TIMEOUT;
			}
			try
			{

			ViewDataDictionary<BuyerDossierModel> viewDataDictionary;
			String cloneKey                                          = Request.Url.GetComponents(UriComponents.AbsoluteUri, UriFormat.SafeUnescaped);
			String key                                               = DataModels.GetNextKeyId(cloneKey);
			// The uid is the first request uid of the initial model, so the initial model must
			// hold at least one request uid.
			String uid                                               = DataModels[MW_INITIAL_MODEL_KEY].GetRequestUids()[0];
			// The branch depends on whether the initial model already holds award reason rows.
			// When it holds none, only the award reasons result set is replaced on the entry under
			// the key.
			if (DataModels[MW_INITIAL_MODEL_KEY].ExactlyOneResult(BuyerDossierModel.AWARD_REASONS_BY_REQUEST_UNIQUE_IDENTIFIER_QUERY_RESULT_SET_KEY).Values.Count == 0)
			{
				viewDataDictionary = new ViewDataDictionary<BuyerDossierModel>(
																			   DataModels[key]
																				   .ChangeQueryResultSet(BuyerDossierModel.AWARD_REASONS_BY_REQUEST_UNIQUE_IDENTIFIER_QUERY_RESULT_SET_KEY,
																										 DataModels[key]
																											 .ExactlyOneQuery(BuyerDossierModel.AWARD_REASONS_BY_REQUEST_UNIQUE_IDENTIFIER_QUERY_KEY)
																											 .SetSingleParameter(BuyerDossierModel.GET_AWARD_REASONS_BY_REQUEST_UNIQUE_IDENTIFIER_QUERY_QUERY_PARAMETER_UID_KEY_4, uid)
																											 .ExecuteSelectQuery())
									  );

				// In the empty case, the contract item award reasons and the is-awarded results
				// are run through the initial model's queries and added to the entry under the key
				// with AddModel.
				DataModels[key].AddModel(DataModels[MW_INITIAL_MODEL_KEY].ExactlyOneQuery(
																		   BuyerDossierModel.REQUEST_AWARD_REASONS_FOR_SELECTED_CONTRACT_ITEM_BY_UID_QUERY_KEY)
																	   .SetSingleParameter(BuyerDossierModel.GET_REQUEST_AWARD_REASONS_FOR_CONTRACT_ITEM_BY_UID_QUERY_QUERY_PARAMETER_UID_KEY_3,
																						   uid)
																	   .ExecuteSelectQuery());
                DataModels[key].AddModel(DataModels[MW_INITIAL_MODEL_KEY].ExactlyOneQuery(
                                                                           BuyerDossierModel.IS_REQUEST_AWARDED_BY_UID_QUERY_KEY)
                                                                         .SetSingleParameter(BuyerDossierModel.IS_REQUEST_AWARDED_BY_UID_QUERY_QUERY_PARAMETER_REQUEST_UID_KEY,
                                                                                             uid)
                                                                         .ExecuteSelectQuery());
            }
			else
			{
				// In the non-empty case, all three result sets are replaced on the entry under the
				// key, each from that entry's own query run with the same uid.
				viewDataDictionary = new ViewDataDictionary<BuyerDossierModel>(
																			   DataModels[key]
																				   .ChangeQueryResultSet(BuyerDossierModel.AWARD_REASONS_BY_REQUEST_UNIQUE_IDENTIFIER_QUERY_RESULT_SET_KEY,
																										 DataModels[key]
																											 .ExactlyOneQuery(BuyerDossierModel.AWARD_REASONS_BY_REQUEST_UNIQUE_IDENTIFIER_QUERY_KEY)
																											 .SetSingleParameter(BuyerDossierModel.GET_AWARD_REASONS_BY_REQUEST_UNIQUE_IDENTIFIER_QUERY_QUERY_PARAMETER_UID_KEY_4, uid)
																											 .ExecuteSelectQuery())
																			  .ChangeQueryResultSet(BuyerDossierModel.REQUEST_AWARD_REASONS_FOR_SELECTED_CONTRACT_ITEM_BY_UID_QUERY_RESULT_SET_KEY,
																									DataModels[key]
																										.ExactlyOneQuery(BuyerDossierModel.REQUEST_AWARD_REASONS_FOR_SELECTED_CONTRACT_ITEM_BY_UID_QUERY_KEY)
																										.SetSingleParameter(BuyerDossierModel.GET_REQUEST_AWARD_REASONS_FOR_CONTRACT_ITEM_BY_UID_QUERY_QUERY_PARAMETER_UID_KEY_3,
																															uid)
																										.ExecuteSelectQuery())
                                                                              .ChangeQueryResultSet( BuyerDossierModel.IS_REQUEST_AWARDED_BY_UID_QUERY_KEY,
                                                                                                     DataModels[ key ]
                                                                                                         .ExactlyOneQuery( BuyerDossierModel.IS_REQUEST_AWARDED_BY_UID_QUERY_KEY )
                                                                                                         .SetSingleParameter( BuyerDossierModel.IS_REQUEST_AWARDED_BY_UID_QUERY_QUERY_PARAMETER_REQUEST_UID_KEY, uid )
                                                                                                         .ExecuteSelectQuery() ) );
            }
            // The partial view is rendered to a string and returned as raw content while the
            // raised timeout is still in effect, before the finally block runs.
            String html = RenderPartialViewToString(CONTRACTS_AWARD_DETAILS_AWARD_REASON_VIEW,
                                                    viewDataDictionary);
            return Content(html);
            }
            finally
            {
                if ( !awardDefaultMaxServerTimeout )
                {
                    Server.ScriptTimeout = originalScriptTimeout;
                }
            }
		}

		public virtual ActionResult UpdateFlatAwardReasonTreePartialView()
		{
			// A missing or empty request uid throws before any key is derived or any model is
			// touched.
			String requestUid = Request.QueryString[MW_REQUEST_UNIQUE_ID_KEY];
			if (String.IsNullOrEmpty(requestUid))
			{
				throw new RequestUidValueNotSpecifiedException();
			}

			String cloneKey = Request.Url.GetComponents(UriComponents.AbsoluteUri, UriFormat.SafeUnescaped);
			String key      = DataModels.GetNextKeyId(cloneKey);
			// Switches the entry to the contracts info model and renders the flat award tree for
			// the request uid.
			return View(CONTRACTS_AWARD_REASON_PARTIAL_VIEW, DataModels[key].ChangeModel(CONTRACTS_INFO_KEY).GetWorkspaceDetailRequestAwardFlatTreeByUid(requestUid));
		}

		public virtual ActionResult UpdateBuyerDossierAwardReasonTreePartialView()
		{
			String requestUid = Request.QueryString[MW_REQUEST_UNIQUE_ID_KEY];
			if (String.IsNullOrEmpty(requestUid))
			{
				throw new RequestUidValueNotSpecifiedException();
			}

			String cloneKey = Request.Url.GetComponents(UriComponents.AbsoluteUri, UriFormat.SafeUnescaped);
			String key      = DataModels.GetNextKeyId(cloneKey);
			// Uses the same contracts info model as the flat action but renders the hierarchical
			// award reason tree instead.
			return View(CONTRACTS_AWARD_REASON_PARTIAL_VIEW, DataModels[key].ChangeModel(CONTRACTS_INFO_KEY).GetAwardReasonTreeByRequestUid(requestUid));
		}

		#endregion

		#region Awards

		public virtual ActionResult AwardsGridPartial()
		{
		    String cloneKey = Request.Url.GetComponents(UriComponents.AbsoluteUri, UriFormat.SafeUnescaped);
		    String key      = DataModels.GetNextKeyId(cloneKey);

		    // When the integration flag is set, the awards table is built by the presenter and
		    // rendered from a fixed view path. The non-integration checks below are skipped in
		    // that case.
		    if ( MW_PPI_ENGINE_INTEGRATION )
		    {
                PpiPresenter ppiPresenter = PpiPresenter.Instance;
                // The filter is created for the current institution and user before the filtered
                // table is requested, so it depends on both.
                ppiPresenter.SetFilterCreation( this.Institution.Id, this.CurrentUser );

                String mainTableColumn = "RequestId"; 
		        String invitationTableFilterColumn = "RequestId";
		        String proposalTableFilterColumn = "RequestId";
		        Boolean buyerCanGetAnyInvitation = true;
		        Boolean buyerCanGetAnyProposal = true;
		        String countInvitationStatuses = "CountInvitationStatuses";
		        String queryColumnNameInternlInviteeStatus = "internalInviteeStatus";
		        String countProposalStatus = "CountProposalStatuses";
		        String queryColumnNameInternalProposalStatus = "internalProposalStatus";
		        String columnNameCurrentPublicationType = "CurrentPublicationType";
		        String csvQueryColumnListForProcedureSessionResult = PpiPresenter.GetCsvForNegotitiationRequestsPpiEngineSelectQueryResult();
		        String csvQueryColumnListForBuyerDossierModelAwardResult = PpiPresenter.GetCsvForNegotitiationRequestsBuyerDossierModelSelectQueryResult();
                
		        // Invitations, proposals and the main table are all filtered on the RequestId
		        // column. The two Boolean flags let the buyer see any invitation and any proposal,
		        // and the null fills the argument that follows the proposal filter column.
		        ViewDataDictionary<BuyerDossierModel> viewDataDictionary = ppiPresenter.GetFilteredResultViewDataDictionaryForBuyerDossierTenderingNegotiationPartialTable(
		            DataModels, 
		            key, 
		            BuyerDossierModel.GET_NEGOTIATION_REQUESTS_BY_PPI_QUERY_KEY, 
		            BuyerDossierModel.GET_NEGOTIATION_REQUESTS_BY_PPI_QUERY_RESULT_SET_KEY_KEY,
		            mainTableColumn,
		            invitationTableFilterColumn,
		            proposalTableFilterColumn,
		            null,
		            buyerCanGetAnyInvitation,
		            buyerCanGetAnyProposal,
		            countInvitationStatuses,
		            queryColumnNameInternlInviteeStatus,
		            countProposalStatus,
		            queryColumnNameInternalProposalStatus,
		            columnNameCurrentPublicationType,
		            csvQueryColumnListForProcedureSessionResult,
		            csvQueryColumnListForBuyerDossierModelAwardResult
                );

                String html = RenderPartialViewToString( "~/Tendering/Modals/Helper/Ppi/NegotiationAwards.cshtml", viewDataDictionary );
                return Content( html );
            
		    }
		    else
		    {
		        String uid = DataModels[ MW_INITIAL_MODEL_KEY ].GetRequestUids()[ 0 ];
		        // The checks run in a fixed order. If the initial model has no award rows, the
		        // awards query is rerun for the uid, with its parameter name taken from the
		        // localization lookup, and rendered at once.
		        if ( DataModels[ MW_INITIAL_MODEL_KEY ].ExactlyOneResult( BuyerDossierModel.GET_AWARDS_BY_REQUEST_UNIQUE_ID_KEY ).Values.Count == 0 )
		        {
		            ViewDataDictionary<BuyerDossierModel> viewDataDictionary = new ViewDataDictionary<BuyerDossierModel>( DataModels[ key ]
		                .ChangeQueryResultSet( BuyerDossierModel.GET_AWARDS_BY_REQUEST_UNIQUE_ID_KEY,
		                                       DataModels[ key ]
		                                           .ExactlyOneQuery( BuyerDossierModel.GET_AWARDS_BY_REQUEST_UNIQUE_ID_KEY )
		                                           .SetSingleParameter( Localization[ MW_PARAM_REQUEST_UNIQUE_ID_KEY ], uid )
		                                           .ExecuteSelectQuery() ) );
		            String html = RenderPartialViewToString( CONTRACTS_AWARD_DETAILS_AWARD_VIEW, viewDataDictionary );
		            return Content( html );
		        }

		        // Reached only when awards exist. If no procurement contract rows exist, the view
		        // data comes from ViewDataDictionaryCreation for this request and key.
		        if ( DataModels[ MW_INITIAL_MODEL_KEY ].ExactlyOneResult( BuyerDossierModel.GET_PROCUREMENT_CONTRACT_BY_REQUEST_UNIQUE_ID_QUERY_RESULT_SET_KEY ).Values.Count ==
		             0 )
		        {
		            ViewDataDictionary<BuyerDossierModel> viewDataDictionary = ViewDataDictionaryCreation( Request, key );
		            String html = RenderPartialViewToString( CONTRACTS_AWARD_DETAILS_AWARD_VIEW, viewDataDictionary );
		            return Content( html );
		        }

		        // Every query string parameter is copied into the initial model's additional
		        // properties; a name already present from an earlier call is overwritten.
		        Request.QueryString.AllKeys.ToList().ForEach( param => DataModels[ MW_INITIAL_MODEL_KEY ].AdditionalProperties[ param ] = Request.QueryString[ param ] );
		        // Reached only when both awards and a contract exist. The dataview is built after
		        // the query parameters have been copied into the initial model.
		        return View( CONTRACTS_AWARD_DETAILS_AWARD_VIEW, GetBuyerDossierProcurementContractAwardDetailsDataview( key, DataModels[ MW_INITIAL_MODEL_KEY ] ) );
		    }
		}

		#endregion

		public virtual ActionResult ComparativeAnalysisListPartialView()
		{
			String requestUniqueIdentifier          = Request.QueryString[MW_REQUEST_UNIQUE_ID_KEY];
			String cloneKey                         = Request.Url.GetComponents(UriComponents.AbsoluteUri, UriFormat.SafeUnescaped);
			String key                              = DataModels.GetNextKeyId(cloneKey);
			// Takes the first procurement contract row from the initial model, so that result set
			// must hold at least one row.
			BuyerProcurementProcedureModel contract = DataModels[MW_INITIAL_MODEL_KEY].ExactlyOneResult(BuyerDossierModel.GET_PROCUREMENT_CONTRACT_BY_REQUEST_UNIQUE_ID_QUERY_RESULT_SET_KEY).Values[0];

			// The analysis model is built from the contract's request id cell and the entry under
			// the key. Its search runs on data models updated from the first procurement document
			// row, or an empty value, and the request uid and view name are then set on the
			// result.
			ResultModel resultModel = new ComparativeAnalysesModel(contract.Cells[BuyerDossierModel.REQUEST_ID_COLUMN_NAME_KEY], DataModels[key]).GetResultModelFromSearch(GetFormBasedUpdatedDataModels(key, DataModels[MW_INITIAL_MODEL_KEY].ExactlyOneResult(BuyerDossierModel.PROCUREMENT_PROCEDURE_DOCUMENTS_BY_REQUEST_UNIQUE_ID_QUERY_KEY).FirstValue_IfNotThenEmpty())).SetRequestUniqueIdentifier(requestUniqueIdentifier)
																			.SetModels(TenderingResource.CONTRACTS_COMPARATIVE_ANALYSIS_PARTIAL_VIEW);

			DataModels[key].AddModel(resultModel);
			// The format error flag is true exactly when the translation dictionary has no entry
			// for this model's unique key, and false otherwise.
			DataModels[key].AddOrOverwrite(MW_VALUE_FORMAT_ERROR, !TranslationDictionaryHelper.BuyerDossierCurrentViewModelTranslationDictionary.ContainsKey(DataModels[key].UniqueKey));
			// The whole entry, with the result model added to it, is serialized to JSON, and GET
			// requests are allowed.
			return Json(DataModels[key], JsonRequestBehavior.AllowGet);
		}

		/// <summary>
		/// Hides the inherited GetIssueResult. It sets the entry's initial model to a participants
		/// result that carries the message and renders the participants index partial view.
		/// </summary>
		protected new virtual ActionResult GetIssueResult(String key, Message message)
		{
			DataModels[key].SetInitialModel(new ParticipantsResultModel(message));
			return View(TenderingResource.CONTRACTS_PARTICIPANTS_INDEX_PARTIAL_VIEW, DataModels[key]);
		}
	}
}
