/*
 * Validation helpers for the procedure edit model that ask remote services whether the chosen
 * questionnaires fit the e-auction setup, and that read a general configuration flag.
 * ValidQuestionnaireSelection sends the e-auction request's id, unique id, lot mode and type to
 * the e-auctions service. It records every problem the reply reports as a validation message on
 * the data-sheet selection, so several messages can appear at once. ValidQuestionnaireCombination
 * asks the tendering service instead and stops at the first failure. The string fields hold
 * element keys that all share the Model_CurrentEAuctionRequest_ prefix.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Pagination;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA.Extensions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Messages;
using AlneDex.BLTemplate.Mvc.Helpers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Services.Contracts.Eauctions;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.ReferenceData.Mvc.Client;

using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;




namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	public partial class ProcedureEditModelValidator : ProcedureEditModelValidatorGenerated
	{
		private bool ValidQuestionnaireSelection(ProcedureEditModel node)
		{
			// The node must already carry an e-auction request and request data, because both are
			// dereferenced through Value without checks.
			var currentEAuctionRequest = node.CurrentEAuctionRequest;
			var currentRequestData = node.CurrentRequestData;
			// Starts true and is only ever set to false, so all three checks below run and their
			// messages add up instead of stopping at the first failure.
			bool result = true;

			using (var client = new EauctionsServiceClient())
			{
				EauctionQuestionnaireCombinationRequestMessage requestMsg = new EauctionQuestionnaireCombinationRequestMessage(UserContext.CurrentUserContext);
				
				// The id is unwrapped through two Value layers, so a missing id fails here before
				// any service call.
				requestMsg.EAuctionRequestId = currentEAuctionRequest.Value.Id.Value.Value;
				requestMsg.EAuctionRequestUniqueId = currentEAuctionRequest.Value.UniqueIdentifier.Value;
				// HasLots is computed once here and reused in the more-than-one-lot check below.
				requestMsg.HasLots = currentEAuctionRequest.Value.EAuctionVersion.Value == AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestVersionDataContract.WithLots;
				// An absent auction type is sent as null rather than a default enum value.
				requestMsg.EAuctionRequestType =
					currentEAuctionRequest.Value.EAuctionType.HasValue == false ? (AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTypeDataContract?)null : currentEAuctionRequest.Value.EAuctionType.Value;

				var questionnaireCombinationResponseMsg = client.EauctionQuestionnaireCombination(requestMsg);

				if (questionnaireCombinationResponseMsg.ValidLots == false)
				{
					// The invalid-lot message is skipped only when the request is in WithLots mode
					// and no lots are chosen yet. Any other version always reports it, and so does
					// WithLots with lots present.
					if ((currentEAuctionRequest.Value.EAuctionVersion.Value != AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestVersionDataContract.WithLots) || (node.CurrentLots.HasValue))
					{
						var stepName = new TranslatorValueWrapper()
						{
							ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpQuestionnaire",
							ScopeCode = SentenceTypeDataContract.Caption,
							DefaultValue = new StringValueWrapper("EAuction Details"),
						};

						// StepName is set before the message is added, so the error is shown under
						// the questionnaire step caption.
						currentRequestData.Value.DataSheetSelection.StepName = stepName.Value;

						ValidationHelper.AddValidationErrorMessage(
							currentRequestData.Value.DataSheetSelection,
							ValidationMessagesTypeEnum.Content,
							"node.CurrentEAuctionRequest.Value.DataSheetSelection",
							BusinessLineSentences.TenderingMessages.EAuctionsInvalidLotSelected.Value
						);
						result = false;
					}
				}

				// Because ValidLots is a bool, this block and the one above never both run.
				if (questionnaireCombinationResponseMsg.ValidLots)
				{
					// Both guards are needed: CurrentLots may be null, or present without a value.
					if (node.CurrentLots != null)
					{
						if (node.CurrentLots.HasValue)
						{
							// With HasLots true, two chosen lots give Count() of 2, which is more
							// than 1, so an error is added. One chosen lot passes. Without lots
							// mode any count passes.
							if (node.CurrentLots.Value.Count() > 1 && requestMsg.HasLots == true)
							{
								var stepName = new TranslatorValueWrapper()
								{
									ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpQuestionnaire",
									ScopeCode = SentenceTypeDataContract.Caption,
									DefaultValue = new StringValueWrapper("EAuction Details"),
								};

								currentRequestData.Value.DataSheetSelection.StepName = stepName.Value;

								ValidationHelper.AddValidationErrorMessage(
									currentRequestData.Value.DataSheetSelection,
									ValidationMessagesTypeEnum.Content,
									"node.CurrentEAuctionRequest.Value.DataSheetSelection",
									BusinessLineSentences.TenderingMessages.EAuctionsMoreThanOneLotSelected.Value);
								result = false;
							}
						}
					}
				}

				if (questionnaireCombinationResponseMsg.ValidSingleNumberQuestion == false )
				{
					// If the service reports an invalid single-number question but lists no
					// sections, nothing is added and result keeps its value.
					if (questionnaireCombinationResponseMsg.SingleNumberWithError.Count > 0)
					{
						// Each listed section adds its own message, built by inserting the section
						// text into the sentence. Two sections give two messages, yet result is
						// set to false only once, after the loop.
						foreach (string section in questionnaireCombinationResponseMsg.SingleNumberWithError.Items)
						{
							var stepName = new TranslatorValueWrapper()
							{
								ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpQuestionnaire",
								ScopeCode = SentenceTypeDataContract.Caption,
								DefaultValue = new StringValueWrapper("Auction Scope"),
							};

							// The step caption is reassigned on every pass with the same "Auction
							// Scope" default.
							currentRequestData.Value.DataSheetSelection.StepName = stepName.Value;

							ValidationHelper.AddValidationErrorMessage(
								currentRequestData.Value.DataSheetSelection,
								ValidationMessagesTypeEnum.Content,
								"node.CurrentEAuctionRequest.Value.DataSheetSelection",
								string.Format(BusinessLineSentences.EauctionsMessages.EAuctionUnfilledSingleNumberField.Value, section));
						}

						result = false;
					}
				}

				
			}
			return result;
		}

		/// <summary>
		/// The checks run in a fixed order: the question-type check comes first and returns
		/// immediately, so a lot problem is only reported once the type is valid.
		/// </summary>
		private bool ValidQuestionnaireCombination(ProcedureRequestModelValueNode requestModel, RequestDataModelValueNode requestDataModel, EAuctionRequestModelValueNode eAuctionRequestModel)
		{
			using (var client = new TenderingServiceClient())
			{
				ValidateEAuctionProcedureQuestionTypesRequestMessage requestMsg = new ValidateEAuctionProcedureQuestionTypesRequestMessage(UserContext.CurrentUserContext);
				// The procedure request's unique identifier is what the tendering service uses to
				// find the procedure's questionnaires.
				requestMsg.RequestId =  requestModel.Value.UniqueIdentifier;
				requestMsg.EAuctionRequestType =
					eAuctionRequestModel.Value.EAuctionType.HasValue == false ? (AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTypeDataContract?)null : eAuctionRequestModel.Value.EAuctionType.Value;

				var responsemessage = client.ValidateEAuctionProcedureQuestionTypes(requestMsg);


				if (responsemessage.ValidType == false)
				{
					var stepName = new TranslatorValueWrapper()
					{
						ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpQuestionnaireStep",
						ScopeCode = SentenceTypeDataContract.Caption,
						DefaultValue = new StringValueWrapper("Questionnaire"),
					};
					// This error is attached to the EAuctionType node, so it appears beside the
					// auction-type field instead of the data sheet.
					eAuctionRequestModel.Value.EAuctionType.StepName = stepName.Value;

					ValidationHelper.AddValidationErrorMessage(
						eAuctionRequestModel.Value.EAuctionType,
						ValidationMessagesTypeEnum.Content,
						"node.CurrentEAuctionRequest.Value.EAuctionType",
						BusinessLineSentences.EauctionsMessages.EAuctionAuctionTypeAndSingleNumber.Value
						);

					return false;
				}

				if (responsemessage.ValidLots == false)
				{
					var stepName = new TranslatorValueWrapper()
					{
						ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpQuestionnaireStep",
						ScopeCode = SentenceTypeDataContract.Caption,
						DefaultValue = new StringValueWrapper("Questionnaire"),
					};

					// The step name goes on DataSheetSelection, while the message below is added
					// to the request data value itself.
					requestDataModel.Value.DataSheetSelection.StepName = stepName.Value;

					ValidationHelper.AddValidationErrorMessage(
						requestDataModel.Value,
						ValidationMessagesTypeEnum.Content,
						"node.CurrentEAuctionRequest.Value.DataSheetSelection",
                        BusinessLineSentences.EauctionsMessages.EAuctionAuctionInvalidLots.Value
						);

					return false;
				}
			}

			return true;
		}


		/// <summary>
		/// Returns the IsBPINMandatory general-configuration value. When the service returns no
		/// value, it falls back to true, so BPIN is treated as mandatory by default.
		/// </summary>
		private bool BPINCodeValueInGeneralConfiguration()
		{
			using (var client = new AlneDex.Services.Community.Contracts.Directory.DirectoryServiceClient())
			{
				var req = new AlneDex.Services.Community.Contracts.Directory.GetGeneralConfigurationValueByDescriptionRequestMessage(UserContext.CurrentUserContext);
				// The configuration entry is looked up by its description text, so the match
				// depends on this exact string.
				req.Description = "IsBPINMandatory";

				var getResponse = client.GetGeneralConfigurationValueByDescription(req);

				if (getResponse.Value != null)
				{
					// A present value is turned into a bool with Convert.ToBoolean, so any value
					// that method cannot convert throws instead of falling back.
					return Convert.ToBoolean(getResponse.Value);
				}
				else
				{
					return true;
				}
			}
		}

		/// <summary>
		/// These are per-instance string fields, not constants. Each one is a key made of the
		/// Model_CurrentEAuctionRequest_ prefix and a property name of the current e-auction
		/// request.
		/// </summary>
		string REFERENCE = "Model_CurrentEAuctionRequest_Reference";
		string STARTDATE = "Model_CurrentEAuctionRequest_EAuctionStartDate";
		string ENDDATE = "Model_CurrentEAuctionRequest_EAuctionEndDate";
		string EAUCTIONTYPE = "Model_CurrentEAuctionRequest_EAuctionType";
		string EAUCTIONVERSION = "Model_CurrentEAuctionRequest_EAuctionVersion";
		string BIDDERSNAMEAUCTIONOWNER = "Model_CurrentEAuctionRequest_BiddersNameAuctionOwner";
		string ONLYALLOWBIDSBELLOWBEST = "Model_CurrentEAuctionRequest_OnlyAllowBidsBellowBest";
		string EAUCTIONBESTBID = "Model_CurrentEAuctionRequest_EAuctionBestBid";
		string ALLOWAUTOMATICAUCTIONEXTRATIME = "Model_CurrentEAuctionRequest_AllowAutomaticAuctionExtraTime";
		string EXTRATIMEINTERVAL = "Model_CurrentEAuctionRequest_ExtraTimeInterval";
		string MAXIMUMBIDSEXTRATIME = "Model_CurrentEAuctionRequest_MaximumBidsExtraTime";
		string ALLOWMANUALAUCTIONEXTRATIME = "Model_CurrentEAuctionRequest_AllowManualAuctionExtraTime";
		string TESTAUCTION = "Model_CurrentEAuctionRequest_TestAuction";
		string RANKBIDDINLINE = "Model_CurrentEAuctionRequest_RankBiddingLine";
		string SHOWFINALRANKING = "Model_CurrentEAuctionRequest_ShowFinalRanking";
		string OTHERBIDDERSKNOW = "Model_CurrentEAuctionRequest_OtherBiddersKnown";
		string QUESTIONNAIRESOURCETYPE = "Model_CurrentEAuctionRequest_EAuctionQuestionnaireSourceType";
		

	}
}
