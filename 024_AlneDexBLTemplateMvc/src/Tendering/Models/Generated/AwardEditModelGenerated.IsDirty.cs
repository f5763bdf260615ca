/*
 * Reports whether an award edit model has unsaved changes by folding the dirty flags of its
 * inherited state and of a long list of backing fields into one boolean. The single member
 * overrides the IsDirty property of MVCInstanceModelBase, so callers that hold the model through
 * the base type get this combined answer rather than the base one alone. Each listed backing field
 * exposes its own IsDirty flag, and the getter reads those flags in a fixed order, joined by the
 * short-circuit OR operator. No state is written here: the property only reads flags that are set
 * elsewhere, and it can be queried any number of times.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	public abstract partial class AwardEditModelGenerated
	:
		MVCInstanceModelBase
		
	{
			/// <summary>
			/// The result is true when at least one source reports a change, and false only when
			/// the base model and every listed field are all clean. The value follows the current
			/// flags on each read, so once a field's flag is cleared elsewhere, this property turns
			/// false again if no other source is dirty. A backing field that is not named in the
			/// expression below never affects the result. A field added to the model must therefore
			/// also be appended here if its edits should mark the whole model dirty.
			/// </summary>
			public override bool IsDirty {
				// Nothing is cached: every read walks the expression again from the start. This
				// declaration has no setter, so dirtiness cannot be forced from outside through
				// this property; it changes only through the flags it reads. Each listed field
				// must hold an object when the getter reaches it, because its IsDirty member is
				// accessed directly with no null check. A field that is still unassigned at that
				// point would raise a NullReferenceException instead of counting as clean.
				get 
				{
					// Base state is checked first, then the fields in the listed order, and ||
					// stops at the first true operand. For example, suppose base.IsDirty is false,
					// _itemsToAwardExists and _avoidRankingValidation4PreliminaryReport are clean,
					// and _currentStep is dirty. The getter then reads four flags and returns true
					// without touching the rest. Reordering the operands therefore never changes
					// the result, only how many flags are read. A field placed after the first
					// dirty one is not accessed at all on that read, so a null value there goes
					// unnoticed until an earlier operand is clean.
					return( base.IsDirty ||
					_itemsToAwardExists.IsDirty ||
					_avoidRankingValidation4PreliminaryReport.IsDirty ||
					_currentStep.IsDirty ||
					_docUniqueIdentifier.IsDirty ||
					_awardCreationFinished.IsDirty ||
					_awardConfirmFinished.IsDirty ||
					_dueDateForReceivingObjectionsReached.IsDirty ||
					_allowDefaultTypeOverride.IsDirty ||
					_checkAwardReportsSequence.IsDirty ||
					_checkReports.IsDirty ||
					_checkRepliesClassificationSection.IsDirty ||
					_allowOneContractPerLotOnly.IsDirty ||
					_allowMultipleAwardInstances.IsDirty ||
					_displayPreliminaryReportRegion.IsDirty ||
					_displayFinalReportRegion.IsDirty ||
					_currentAward.IsDirty ||
					_currentRequest.IsDirty ||
					_currentLots.IsDirty ||
					_currentBuyerDossier.IsDirty ||
					_currentOpeningDetails.IsDirty ||
					_currentAnalysis.IsDirty ||
					_currentBasketItems.IsDirty ||
					_availableRequestLots.IsDirty ||
					_awardLotIdentifiers.IsDirty ||
					_currentAwardedSuppliers.IsDirty ||
					_canceledAwardedSuppliers.IsDirty ||
					_buyerCatalogDetails.IsDirty ||
					_selectedLotIdentifier.IsDirty ||
					_selectedLotIdentifiers.IsDirty ||
					_selectedReplyUniqueIdentifier.IsDirty ||
					_availableReplies.IsDirty ||
					_filteredReplies.IsDirty ||
					_availablePartiesForQualification.IsDirty ||
					_availableSupplierItemsBySupplier.IsDirty ||
					_suppliersFullSelection.IsDirty ||
					_legalFrameworkName.IsDirty ||
					_typeOfContractDescription.IsDirty ||
					_businessOperationName.IsDirty ||
					_categoryTypeName.IsDirty ||
					_categoryName.IsDirty ||
					_categoryCode.IsDirty ||
					_currentPPI.IsDirty ||
					_eProcurementProfileName.IsDirty ||
					_eProcurementProfileNameLabel.IsDirty ||
					_buyerDossierUniqueIdentifier.IsDirty ||
					_currentManagingAuthority.IsDirty ||
					_contactManagingAuthority.IsDirty ||
					_createdFromComparativeAnalysis.IsDirty ||
					_currentContractCompanies.IsDirty ||
					_signatureType.IsDirty ||
					_saveToCompanyDocs.IsDirty ||
					_customOwnerCodes.IsDirty ||
					_customOwnerTypes.IsDirty ||
					_preliminaryReportCallbackAreaName.IsDirty ||
					_preliminaryReportCallbackControllerName.IsDirty ||
					_preliminaryReportCallbackActionName.IsDirty ||
					_preliminaryReportCallbackCallInParent.IsDirty ||
					_preliminaryReportCallbackParentModelKey.IsDirty ||
					_preliminaryReportAvailable.IsDirty ||
					_preliminaryReportCatalogs.IsDirty ||
					_preliminaryReportTemplate.IsDirty ||
					_preliminaryReportDocument.IsDirty ||
					_preliminaryReportDocumentURI.IsDirty ||
					_preliminaryReportFinalDocuments.IsDirty ||
					_currentObjectionDecision.IsDirty ||
					_currentObjectionDecisionDocuments.IsDirty ||
					_currentObjectionDecisionDocumentsSelectedIds.IsDirty ||
					_receivedObjections.IsDirty ||
					_finalReportCatalogs.IsDirty ||
					_finalReportTemplate.IsDirty ||
					_finalReportDocumentURI.IsDirty ||
					_finalReportCreated.IsDirty ||
					_currentSupplierItemsBySupplier.IsDirty ||
					_mapCurrency.IsDirty ||
					_numberOfItemsPerPage.IsDirty ||
					_acceptComposedResult.IsDirty ||
					_businessItemConfigName.IsDirty ||
					_intermediumDecimalPlaces.IsDirty ||
					_totalsDecimalPlaces.IsDirty ||
					_saveBusinessItemLineValues.IsDirty ||
					_savePriceListBusinessItemLineValues.IsDirty ||
					_unitsOfMeasurementListCode.IsDirty ||
					_categoryRefDataCode.IsDirty ||
					_awardTypes.IsDirty ||
					_finalQualificationItemResults.IsDirty ||
					_preQualificationItemResults.IsDirty ||
					_objectionDecisions.IsDirty ||
					_decisionTargets.IsDirty ||
					_contractTypes.IsDirty ||
					_rankPositions.IsDirty ||
					_taskApprovalModelKey.IsDirty ||
					_hasContractsManagementModel.IsDirty ||
					_companyDocuments.IsDirty ||
					_addDocumentsFileSelection.IsDirty ||
					_companyDocumentsStartIndex.IsDirty ||
					_companyDocumentsEndIndex.IsDirty ||
					_companyDocumentsPageNumber.IsDirty ||
					_companyDocumentsInputText.IsDirty ||
					_hasEvaluationWithSingleWinner.IsDirty ||
					_dossierLocationStreetAddress.IsDirty ||
					_mainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance.IsDirty ||
					_isFromAwardView.IsDirty ||
					_taskOwnersValidation.IsDirty ||
					_approvalWorkflowUniqueIdentifier.IsDirty ||
					_procedureHookName.IsDirty ||
					_documentType.IsDirty ||
					_pPIId.IsDirty ||
					_team.IsDirty ||
					_changeDocStatePostbackArguments.IsDirty ||
					_awardTaskAlertsCallbackAction.IsDirty ||
					_hasAssessmentInProcedureInbox.IsDirty ||
					_hasLots.IsDirty ||
					_allowToAddCommentsAndAttachmentsInProcurementContractThrowAward.IsDirty ||
					_profileDocumentSate.IsDirty ||
					_profileDocumentUniqueName.IsDirty ||
					_procedureProfileUniqueName.IsDirty ||
					_customerCategoryCode.IsDirty ||
					_connectSettings.IsDirty ||
					_awardAttachmentsSelector.IsDirty ||
					_attachments.IsDirty ||
					_awardCreationTimeWindowExpired.IsDirty ||
					_sIIFExpenseTypes.IsDirty ||
					_sIIFBudgetOrigins.IsDirty ||
					_companyRegisterInSIIF.IsDirty ||
					_pCICode.IsDirty ||
					_selectedSIIFIntegrationItems.IsDirty ||
					_budgetSettingsVisible.IsDirty ||
					_availablePartiesForLotteryDesqualification.IsDirty ||
					_selectedPartiesForQualification.IsDirty ||
					_selectedPartiesForLotteryDesqualification.IsDirty ||
					_allNonCompliances.IsDirty ||
					_qualificationOptions.IsDirty ||
					_assessmentState.IsDirty ||
					_hasLeadTime.IsDirty ||
					_replyPriceEdit.IsDirty ||
					_hasEvaluations.IsDirty ||
					_isAutomaticallyOpen.IsDirty ||
					_showDisqualifyButton.IsDirty ||
					_priceListTitle.IsDirty ||
					_hasMultipleOpeningPhases.IsDirty ||
					_currentProcedureInboxId.IsDirty ||
					_currentProcedureInboxUniqueIdentifier.IsDirty ||
					_currentRequestSelectedPhaseId.IsDirty ||
					_currentInboxStep.IsDirty ||
					_singlePhaseRequest.IsDirty ||
					_awardQualificationItems.IsDirty ||
					_proposalsOpened.IsDirty ||
					_marketCode.IsDirty ||
					_proceedAwardNoEAuction.IsDirty ||
					_hasEAuctions.IsDirty ||
					_mandatoryFinishAssessment.IsDirty ||
					_selectedAwardQualificationItemId.IsDirty ||
					_selectedAwardQualificationItem.IsDirty ||
					_nonComplianceInEdition.IsDirty ||
					_noteInEdition.IsDirty ||
					_nonComplianceTypes.IsDirty ||
					_allAwardQualificationItemNotes.IsDirty ||
					_allAwardQualificationItemNonCompliances.IsDirty ||
					_allInboxNotes.IsDirty ||
					_allInboxNonCompliances.IsDirty ||
					_awardObjectionReplyModalTitle.IsDirty ||
					_currentPreliminaryReport.IsDirty ||
					_preliminaryReports.IsDirty ||
					_currentPreliminaryReportAux.IsDirty ||
					_selectedPRDocumentsIds.IsDirty ||
					_isSelectedAllLots.IsDirty ||
					_comparativeEvaluationUniqueIdentifier.IsDirty ||
					_evaluationMethod.IsDirty ||
					_isEvaluationAreaVisible.IsDirty ||
					_currentAwardedSuppliersContracts.IsDirty ||
					_hasAwardSupplierReports.IsDirty ||
					_isParticipantsViewSelected.IsDirty ||
					_currentFinalReport.IsDirty ||
					_finalReports.IsDirty ||
					_finalReportDocuments.IsDirty ||
					_selectedFRDocumentsIds.IsDirty ||
					_isSendPreliminaryReportActionAvailable.IsDirty ||
					_isCreateNewPreliminaryReportActionEnabled.IsDirty ||
					_isCreateNewFinalReportActionEnabled.IsDirty ||
					_hasReports.IsDirty ||
					_currentContractUniqueIdentifier.IsDirty ||
					_currentAwardTotalValue.IsDirty ||
					_currentAwardTotalValueExtended.IsDirty ||
					_selectedLotUniqueIdentifier.IsDirty ||
					_partyQualificationListSearchCriteria.IsDirty ||
					_partyQualificationItemListSearchCriteria.IsDirty ||
					_showCostPrice.IsDirty ||
					_showSalesPrice.IsDirty ||
					_showCeilingPrice.IsDirty ||
					_screenConfigurationName.IsDirty ||
					_mandatoryToReplyAllObjections.IsDirty ||
					_stepReportsIsVisible.IsDirty ||
					_loadedAwardAttachmentsPage.IsDirty ||
					_awardAttachmentsStartIndex.IsDirty ||
					_awardAttachmentsEndIndex.IsDirty ||
					_reportDocumentsAux.IsDirty ||
					_announcementMessageAux.IsDirty ||
					_reportTypeAux.IsDirty ||
					_reportDetailsSupportTitle.IsDirty ||
					_preliminaryReportsSentOnSpanLabel.IsDirty ||
					_preliminaryReportObjectionsDueDateExpired.IsDirty ||
					_forceReadOnlyMode.IsDirty ||
					_newState.IsDirty ||
					_questionnaireNumberOfItems.IsDirty ||
					_multipleWinnerPerLot.IsDirty ||
					_disclaimerAgreement.IsDirty ||
					_currentCurrency.IsDirty ||
					_listLotIdentifierCanBeAwarded.IsDirty ||
					_identifiersSummaryWidgetModelKey.IsDirty ||
					_comparativeEvaluationTreeModelKey.IsDirty ||
					_partyQualificationListSortOrder.IsDirty ||
					_partyAndItemsQualificationListSortOrder.IsDirty ||
					_mapResumeModelKey.IsDirty ||
					_awardTreeViewModelKey.IsDirty ||
					_changeReplyAssessmentModelKey.IsDirty ||
					_mapViewModelKey.IsDirty ||
					_comparativeEvaluationTreeSVModelKey.IsDirty);
				}
			}
	}
}
