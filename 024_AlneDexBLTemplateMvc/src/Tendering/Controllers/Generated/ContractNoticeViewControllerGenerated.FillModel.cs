/*
 * Copies the data of an InitContractNoticeViewModelResponseMessage into the controller's
 * ContractNoticeViewModel one property at a time, then calls OnAfterFillModel. Each model property
 * is a wrapper with Value and OriginalValue: FillModel writes Value from the response and then
 * sets OriginalValue from that same Value, so the two agree right after a fill. Most properties
 * are written only when the response carries something. Scalar and object fields must be non-null,
 * strings must be non-empty, and collections must be non-null with Count above zero; otherwise the
 * model keeps what it held before. Nested objects and lists go through the Transform methods of
 * several models adapters, which receive the current model value and the response data. Five
 * fields are copied with no guard at all.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated: BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		#region Properties
		#endregion

		#region Methods
		/// <summary>
		/// This method Fills the current Model with Message data
		/// </summary>
		protected virtual void FillModel(global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitContractNoticeViewModelResponseMessage resp)
		{
			// resp must not be null, because this first read of resp.ShowEvaluations dereferences
			// it and a null message throws before any property is written. Model and each of its
			// property wrappers must also exist already, since every branch writes through
			// Model.X.Value. The null test means a missing value leaves the model's earlier
			// ShowEvaluations in place instead of clearing it.
			if (resp.ShowEvaluations != null)
			{
				Model.ShowEvaluations.Value = resp.ShowEvaluations;
				// OriginalValue is read back from Value rather than taken from resp, so it holds
				// exactly what was stored. The same two-line pattern repeats in every branch
				// below, and the two stay equal until something later changes Value.
				Model.ShowEvaluations.OriginalValue = Model.ShowEvaluations.Value;
			}
			// Strings use IsNullOrEmpty rather than a plain null test, so both null and an empty
			// string leave the existing OpeningRepliesDate untouched. The response therefore
			// cannot blank out a string the model already holds.
			if (!string.IsNullOrEmpty(resp.OpeningRepliesDate))
			{
				Model.OpeningRepliesDate.Value = resp.OpeningRepliesDate;
				Model.OpeningRepliesDate.OriginalValue = Model.OpeningRepliesDate.Value;
			}
			// Only null skips this field; any non-null value from the response replaces the
			// model's TimeZoneAreDifferent.
			if (resp.TimeZoneAreDifferent != null)
			{
				Model.TimeZoneAreDifferent.Value = resp.TimeZoneAreDifferent;
				Model.TimeZoneAreDifferent.OriginalValue = Model.TimeZoneAreDifferent.Value;
			}
			// The due date arrives as a string and is stored as received, without parsing. The
			// same holds for every date string from here to RequestStartDate.
			if (!string.IsNullOrEmpty(resp.DueDateForReceivingObjections))
			{
				Model.DueDateForReceivingObjections.Value = resp.DueDateForReceivingObjections;
				Model.DueDateForReceivingObjections.OriginalValue = Model.DueDateForReceivingObjections.Value;
			}
			if (!string.IsNullOrEmpty(resp.PreliminarReportObjectionsDueDate))
			{
				Model.PreliminarReportObjectionsDueDate.Value = resp.PreliminarReportObjectionsDueDate;
				Model.PreliminarReportObjectionsDueDate.OriginalValue = Model.PreliminarReportObjectionsDueDate.Value;
			}
			if (!string.IsNullOrEmpty(resp.DueDateForReceivingClarifications))
			{
				Model.DueDateForReceivingClarifications.Value = resp.DueDateForReceivingClarifications;
				Model.DueDateForReceivingClarifications.OriginalValue = Model.DueDateForReceivingClarifications.Value;
			}
			// Each due-date field is guarded on its own, so a response can carry some of these
			// dates and omit others, and each omitted one keeps its earlier value.
			if (!string.IsNullOrEmpty(resp.DueDateForReceivingReplies))
			{
				Model.DueDateForReceivingReplies.Value = resp.DueDateForReceivingReplies;
				Model.DueDateForReceivingReplies.OriginalValue = Model.DueDateForReceivingReplies.Value;
			}
			if (!string.IsNullOrEmpty(resp.InternationalOfficialPublishingDate))
			{
				Model.InternationalOfficialPublishingDate.Value = resp.InternationalOfficialPublishingDate;
				Model.InternationalOfficialPublishingDate.OriginalValue = Model.InternationalOfficialPublishingDate.Value;
			}
			if (!string.IsNullOrEmpty(resp.NationalOfficialPublishingDate))
			{
				Model.NationalOfficialPublishingDate.Value = resp.NationalOfficialPublishingDate;
				Model.NationalOfficialPublishingDate.OriginalValue = Model.NationalOfficialPublishingDate.Value;
			}
			// RequestOnlinePublishingDate and RequestStartDate follow the same rule: an empty or
			// null string leaves the model's current value as it is.
			if (!string.IsNullOrEmpty(resp.RequestOnlinePublishingDate))
			{
				Model.RequestOnlinePublishingDate.Value = resp.RequestOnlinePublishingDate;
				Model.RequestOnlinePublishingDate.OriginalValue = Model.RequestOnlinePublishingDate.Value;
			}
			if (!string.IsNullOrEmpty(resp.RequestStartDate))
			{
				Model.RequestStartDate.Value = resp.RequestStartDate;
				Model.RequestStartDate.OriginalValue = Model.RequestStartDate.Value;
			}
			// ConvertedDatetime is tested with != null rather than IsNullOrEmpty, so any non-null
			// value is stored as it comes.
			if (resp.ConvertedDatetime != null)
			{
				Model.ConvertedDatetime.Value = resp.ConvertedDatetime;
				Model.ConvertedDatetime.OriginalValue = Model.ConvertedDatetime.Value;
			}
			// TimeZone is a string field and is skipped when null or empty. It is filled
			// separately from TimeZoneAreDifferent above and TimeZoneVisible further down.
			if (!string.IsNullOrEmpty(resp.TimeZone))
			{
				Model.TimeZone.Value = resp.TimeZone;
				Model.TimeZone.OriginalValue = Model.TimeZone.Value;
			}
			// Object-valued fields are not assigned directly. TenderingModelsAdapter.Transform
			// receives the model's current CurrentNotice value together with resp.CurrentNotice,
			// and whatever it returns becomes the new Value.
			if (resp.CurrentNotice != null)
			{
				Model.CurrentNotice.Value = global::AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentNotice.Value, resp.CurrentNotice);
				// Because OriginalValue is taken from Value after Transform, it holds the
				// adapter's returned object and not the raw response data.
				Model.CurrentNotice.OriginalValue = Model.CurrentNotice.Value;
			}
			// Permission-style fields such as this one and AllowShowInterest keep their earlier
			// value when the response carries null for them.
			if (resp.CanReadContractNotice != null)
			{
				Model.CanReadContractNotice.Value = resp.CanReadContractNotice;
				Model.CanReadContractNotice.OriginalValue = Model.CanReadContractNotice.Value;
			}
			if (resp.AllowShowInterest != null)
			{
				Model.AllowShowInterest.Value = resp.AllowShowInterest;
				Model.AllowShowInterest.OriginalValue = Model.AllowShowInterest.Value;
			}
			// There is no guard here, so CanUnConfirmInterest is written whatever the response
			// holds. By contrast, AllowShowInterest just above keeps its old value when the
			// response carries null.
			Model.CanUnConfirmInterest.Value = resp.CanUnConfirmInterest;
			Model.CanUnConfirmInterest.OriginalValue = Model.CanUnConfirmInterest.Value;
			// Only null is tested here, with no Count check, so an empty instance from the
			// response is still passed through Transform and stored. Receipts and the other
			// Count-guarded lists below behave differently.
			if (resp.CurrentBiddersRepliesList != null)
			{
				Model.CurrentBiddersRepliesList.Value = global::AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentBiddersRepliesList.Value, resp.CurrentBiddersRepliesList);
				Model.CurrentBiddersRepliesList.OriginalValue = Model.CurrentBiddersRepliesList.Value;
			}
			// This is the second unguarded field: CanDownloadReplyDocuments is always overwritten
			// from the response.
			Model.CanDownloadReplyDocuments.Value = resp.CanDownloadReplyDocuments;
			Model.CanDownloadReplyDocuments.OriginalValue = Model.CanDownloadReplyDocuments.Value;
			// Both a non-null reference and Count above zero are required. An empty
			// SelectedDocuments therefore leaves the previous tree in the model rather than
			// replacing it with an empty one.
			if (resp.SelectedDocuments != null && resp.SelectedDocuments.Count > 0)
			{
				// A new NodeBase root replaces the old tree entirely, so ids from an earlier fill
				// do not carry over into the new Value.
				Model.SelectedDocuments.Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
				// OriginalValue is assigned the freshly created node before the loop adds any
				// children, and the children are then added through Value only.
				Model.SelectedDocuments.OriginalValue = Model.SelectedDocuments.Value;
				// Each element of Items becomes one Int64ValueNode child, in enumeration order.
				// For example, items 5, 9 and 12 yield a root with three children holding 5, 9 and
				// 12.
				foreach (var item in resp.SelectedDocuments.Items)
				{
					Model.SelectedDocuments.Value.AddChildNode( new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item) );
				}
			}
			if (resp.LocalizationLanguages != null && resp.LocalizationLanguages.Count > 0)
			{
				// As with SelectedDocuments, a fresh StringValueNode root is built, and
				// OriginalValue is set to it before any child is added.
				Model.LocalizationLanguages.Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				Model.LocalizationLanguages.OriginalValue = Model.LocalizationLanguages.Value;
				foreach (var item in resp.LocalizationLanguages.Items)
				{
					// Null entries are skipped, so the tree can end up with fewer children than
					// Count. For example, the items "en", null and "pt" give Count 3 but only two
					// children.
					if (item != null)
					Model.LocalizationLanguages.Value.AddChildNode( new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item) );
				}
			}
			// An empty Receipts list leaves the model's previous receipts in place. Only a
			// non-empty list is handed to Transform along with the current model value.
			if (resp.Receipts != null && resp.Receipts.Count > 0)
			{
				Model.Receipts.Value = global::AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.Receipts.Value, resp.Receipts);
				Model.Receipts.OriginalValue = Model.Receipts.Value;
			}
			// PublicMessages and PublicMessagesBeforeInterest are guarded and transformed
			// independently, so one can be refreshed while the other keeps earlier data.
			if (resp.PublicMessages != null && resp.PublicMessages.Count > 0)
			{
				Model.PublicMessages.Value = global::AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.PublicMessages.Value, resp.PublicMessages);
				Model.PublicMessages.OriginalValue = Model.PublicMessages.Value;
			}
			if (resp.PublicMessagesBeforeInterest != null && resp.PublicMessagesBeforeInterest.Count > 0)
			{
				Model.PublicMessagesBeforeInterest.Value = global::AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.PublicMessagesBeforeInterest.Value, resp.PublicMessagesBeforeInterest);
				Model.PublicMessagesBeforeInterest.OriginalValue = Model.PublicMessagesBeforeInterest.Value;
			}
			if (resp.Divisions != null && resp.Divisions.Count > 0)
			{
				// Divisions is mapped by DataSheetModelsAdapter, not by the tendering adapter. The
				// Transform that runs is picked by the adapter class named and by the argument
				// types.
				Model.Divisions.Value = global::AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetModelsAdapter.Transform(Model.Divisions.Value, resp.Divisions);
				Model.Divisions.OriginalValue = Model.Divisions.Value;
			}
			// The three HTML fields and the three URL fields after them are each filled on their
			// own. A response can set a URL without its HTML or the reverse, and each empty one
			// keeps its prior model value.
			if (!string.IsNullOrEmpty(resp.QuestionnaireHTML))
			{
				Model.QuestionnaireHTML.Value = resp.QuestionnaireHTML;
				Model.QuestionnaireHTML.OriginalValue = Model.QuestionnaireHTML.Value;
			}
			if (!string.IsNullOrEmpty(resp.EvaluationHTML))
			{
				Model.EvaluationHTML.Value = resp.EvaluationHTML;
				Model.EvaluationHTML.OriginalValue = Model.EvaluationHTML.Value;
			}
			if (!string.IsNullOrEmpty(resp.BudgetSettingsHTML))
			{
				Model.BudgetSettingsHTML.Value = resp.BudgetSettingsHTML;
				Model.BudgetSettingsHTML.OriginalValue = Model.BudgetSettingsHTML.Value;
			}
			// The URL strings are stored as received, with the same empty-or-null skip as the HTML
			// fields.
			if (!string.IsNullOrEmpty(resp.QuestionnaireHtmlUrl))
			{
				Model.QuestionnaireHtmlUrl.Value = resp.QuestionnaireHtmlUrl;
				Model.QuestionnaireHtmlUrl.OriginalValue = Model.QuestionnaireHtmlUrl.Value;
			}
			if (!string.IsNullOrEmpty(resp.EvaluationHtmlUrl))
			{
				Model.EvaluationHtmlUrl.Value = resp.EvaluationHtmlUrl;
				Model.EvaluationHtmlUrl.OriginalValue = Model.EvaluationHtmlUrl.Value;
			}
			if (!string.IsNullOrEmpty(resp.BudgetSettingsHtmlUrl))
			{
				Model.BudgetSettingsHtmlUrl.Value = resp.BudgetSettingsHtmlUrl;
				Model.BudgetSettingsHtmlUrl.OriginalValue = Model.BudgetSettingsHtmlUrl.Value;
			}
			// InPrintMode is stored only when the response supplies a non-null value.
			if (resp.InPrintMode != null)
			{
				Model.InPrintMode.Value = resp.InPrintMode;
				Model.InPrintMode.OriginalValue = Model.InPrintMode.Value;
			}
			// The three FilledFromPublicStorage flags are guarded separately from their HTML
			// fields above, so a flag can change while the matching HTML keeps an older value.
			if (resp.QuestionnaireHTMLFilledFromPublicStorage != null)
			{
				Model.QuestionnaireHTMLFilledFromPublicStorage.Value = resp.QuestionnaireHTMLFilledFromPublicStorage;
				Model.QuestionnaireHTMLFilledFromPublicStorage.OriginalValue = Model.QuestionnaireHTMLFilledFromPublicStorage.Value;
			}
			if (resp.BudgetSettingsHTMLFilledFromPublicStorage != null)
			{
				Model.BudgetSettingsHTMLFilledFromPublicStorage.Value = resp.BudgetSettingsHTMLFilledFromPublicStorage;
				Model.BudgetSettingsHTMLFilledFromPublicStorage.OriginalValue = Model.BudgetSettingsHTMLFilledFromPublicStorage.Value;
			}
			if (resp.EvaluationHTMLFilledFromPublicStorage != null)
			{
				Model.EvaluationHTMLFilledFromPublicStorage.Value = resp.EvaluationHTMLFilledFromPublicStorage;
				Model.EvaluationHTMLFilledFromPublicStorage.OriginalValue = Model.EvaluationHTMLFilledFromPublicStorage.Value;
			}
			// An empty SupplierFeedbackAnswer cannot clear an answer the model already holds.
			if (!string.IsNullOrEmpty(resp.SupplierFeedbackAnswer))
			{
				Model.SupplierFeedbackAnswer.Value = resp.SupplierFeedbackAnswer;
				Model.SupplierFeedbackAnswer.OriginalValue = Model.SupplierFeedbackAnswer.Value;
			}
			// InstantReply, DelayedReply and DelayedReplyDate are each written on their own null
			// test. No check ties the date to the DelayedReply flag.
			if (resp.InstantReply != null)
			{
				Model.InstantReply.Value = resp.InstantReply;
				Model.InstantReply.OriginalValue = Model.InstantReply.Value;
			}
			if (resp.DelayedReply != null)
			{
				Model.DelayedReply.Value = resp.DelayedReply;
				Model.DelayedReply.OriginalValue = Model.DelayedReply.Value;
			}
			// DelayedReplyDate is tested with != null, unlike the string dates above that use
			// IsNullOrEmpty, so any non-null value is stored.
			if (resp.DelayedReplyDate != null)
			{
				Model.DelayedReplyDate.Value = resp.DelayedReplyDate;
				Model.DelayedReplyDate.OriginalValue = Model.DelayedReplyDate.Value;
			}
			// HasOpportunityDossier and the dossier identifier and state below are independent, so
			// one can be filled while the others keep earlier values.
			if (resp.HasOpportunityDossier != null)
			{
				Model.HasOpportunityDossier.Value = resp.HasOpportunityDossier;
				Model.HasOpportunityDossier.OriginalValue = Model.HasOpportunityDossier.Value;
			}
			if (!string.IsNullOrEmpty(resp.OpportunityDossierUniqueIdentifier))
			{
				Model.OpportunityDossierUniqueIdentifier.Value = resp.OpportunityDossierUniqueIdentifier;
				Model.OpportunityDossierUniqueIdentifier.OriginalValue = Model.OpportunityDossierUniqueIdentifier.Value;
			}
			if (resp.OpportunityDossierInterestState != null)
			{
				Model.OpportunityDossierInterestState.Value = resp.OpportunityDossierInterestState;
				Model.OpportunityDossierInterestState.OriginalValue = Model.OpportunityDossierInterestState.Value;
			}
			// InterestStepMetaData goes through ProcedureProfileModelsAdapter.Transform, which
			// receives the current model value as its first argument.
			if (resp.InterestStepMetaData != null)
			{
				Model.InterestStepMetaData.Value = global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.InterestStepMetaData.Value, resp.InterestStepMetaData);
				Model.InterestStepMetaData.OriginalValue = Model.InterestStepMetaData.Value;
			}
			if (!string.IsNullOrEmpty(resp.InterestDossierUniqueIdentifier))
			{
				Model.InterestDossierUniqueIdentifier.Value = resp.InterestDossierUniqueIdentifier;
				Model.InterestDossierUniqueIdentifier.OriginalValue = Model.InterestDossierUniqueIdentifier.Value;
			}
			// UserActionsAvailable and HasAccessToContractNotice are copied only when the response
			// supplies a non-null value.
			if (resp.UserActionsAvailable != null)
			{
				Model.UserActionsAvailable.Value = resp.UserActionsAvailable;
				Model.UserActionsAvailable.OriginalValue = Model.UserActionsAvailable.Value;
			}
			if (resp.HasAccessToContractNotice != null)
			{
				Model.HasAccessToContractNotice.Value = resp.HasAccessToContractNotice;
				Model.HasAccessToContractNotice.OriginalValue = Model.HasAccessToContractNotice.Value;
			}
			if (!string.IsNullOrEmpty(resp.CancelCompanyName))
			{
				Model.CancelCompanyName.Value = resp.CancelCompanyName;
				Model.CancelCompanyName.OriginalValue = Model.CancelCompanyName.Value;
			}
			// DocumentsToDownload is assigned directly with no Transform step, and only a null
			// test guards it.
			if (resp.DocumentsToDownload != null)
			{
				Model.DocumentsToDownload.Value = resp.DocumentsToDownload;
				Model.DocumentsToDownload.OriginalValue = Model.DocumentsToDownload.Value;
			}
			// CurrentCategory is mapped by CategoriesModelsAdapter. CategorizationSystemUniqueName
			// just below is filled separately and is not derived from it here.
			if (resp.CurrentCategory != null)
			{
				Model.CurrentCategory.Value = global::AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(Model.CurrentCategory.Value, resp.CurrentCategory);
				Model.CurrentCategory.OriginalValue = Model.CurrentCategory.Value;
			}
			if (!string.IsNullOrEmpty(resp.CategorizationSystemUniqueName))
			{
				Model.CategorizationSystemUniqueName.Value = resp.CategorizationSystemUniqueName;
				Model.CategorizationSystemUniqueName.OriginalValue = Model.CategorizationSystemUniqueName.Value;
			}
			// This CommonModelsAdapter is the one in Fenlalio.CommonLibrary.MvcBase.Common.Models.
			// It is a different class from the AlneDex.Mvc.Community.Common adapter used for the
			// locations below, and the global:: qualified names keep the two apart.
			if (resp.WhenWillSampleSubmissionBeRequiredList != null && resp.WhenWillSampleSubmissionBeRequiredList.Count > 0)
			{
				Model.WhenWillSampleSubmissionBeRequiredList.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.WhenWillSampleSubmissionBeRequiredList.Value, resp.WhenWillSampleSubmissionBeRequiredList);
				Model.WhenWillSampleSubmissionBeRequiredList.OriginalValue = Model.WhenWillSampleSubmissionBeRequiredList.Value;
			}
			if (!string.IsNullOrEmpty(resp.AdditionalInformation))
			{
				Model.AdditionalInformation.Value = resp.AdditionalInformation;
				Model.AdditionalInformation.OriginalValue = Model.AdditionalInformation.Value;
			}
			// HasPublicDocuments, HasPaidDocuments and CanDownloadDocuments are set independently,
			// and no combination among them is checked here.
			if (resp.HasPublicDocuments != null)
			{
				Model.HasPublicDocuments.Value = resp.HasPublicDocuments;
				Model.HasPublicDocuments.OriginalValue = Model.HasPublicDocuments.Value;
			}
			if (resp.HasPaidDocuments != null)
			{
				Model.HasPaidDocuments.Value = resp.HasPaidDocuments;
				Model.HasPaidDocuments.OriginalValue = Model.HasPaidDocuments.Value;
			}
			if (resp.CanDownloadDocuments != null)
			{
				Model.CanDownloadDocuments.Value = resp.CanDownloadDocuments;
				Model.CanDownloadDocuments.OriginalValue = Model.CanDownloadDocuments.Value;
			}
			if (resp.ProcessWillAllowAuction != null)
			{
				Model.ProcessWillAllowAuction.Value = resp.ProcessWillAllowAuction;
				Model.ProcessWillAllowAuction.OriginalValue = Model.ProcessWillAllowAuction.Value;
			}
			// Auction is checked only for null, while AuctionExtensionMethod below also needs
			// Count above zero before it is transformed.
			if (resp.Auction != null)
			{
				Model.Auction.Value = global::AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.Auction.Value, resp.Auction);
				Model.Auction.OriginalValue = Model.Auction.Value;
			}
			// AuctionExtensionMethod is converted by EauctionsModelsAdapter, the same adapter used
			// later for CurrentEAuctionRequest, AuctionTypeMethod and AuctionVersionMethod.
			if (resp.AuctionExtensionMethod != null && resp.AuctionExtensionMethod.Count > 0)
			{
				Model.AuctionExtensionMethod.Value = global::AlneDex.Mvc.Marketplace.Eauctions.Models.EauctionsModelsAdapter.Transform(Model.AuctionExtensionMethod.Value, resp.AuctionExtensionMethod);
				Model.AuctionExtensionMethod.OriginalValue = Model.AuctionExtensionMethod.Value;
			}
			// MinProcedureValue and MaxProcedureValue are written independently, with no
			// comparison between them. A response carrying only one bound changes that bound and
			// leaves the other as it was.
			if (resp.MinProcedureValue != null)
			{
				Model.MinProcedureValue.Value = resp.MinProcedureValue;
				Model.MinProcedureValue.OriginalValue = Model.MinProcedureValue.Value;
			}
			if (resp.MaxProcedureValue != null)
			{
				Model.MaxProcedureValue.Value = resp.MaxProcedureValue;
				Model.MaxProcedureValue.OriginalValue = Model.MaxProcedureValue.Value;
			}
			if (resp.HasAccessToOpportunityDossier != null)
			{
				Model.HasAccessToOpportunityDossier.Value = resp.HasAccessToOpportunityDossier;
				Model.HasAccessToOpportunityDossier.OriginalValue = Model.HasAccessToOpportunityDossier.Value;
			}
			// AdditionalLocationsList needs a non-empty collection, while CurrentLocation just
			// below needs only a non-null object. Both use the AlneDex.Mvc.Community.Common
			// adapter.
			if (resp.AdditionalLocationsList != null && resp.AdditionalLocationsList.Count > 0)
			{
				Model.AdditionalLocationsList.Value = global::AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(Model.AdditionalLocationsList.Value, resp.AdditionalLocationsList);
				Model.AdditionalLocationsList.OriginalValue = Model.AdditionalLocationsList.Value;
			}
			if (resp.CurrentLocation != null)
			{
				Model.CurrentLocation.Value = global::AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(Model.CurrentLocation.Value, resp.CurrentLocation);
				Model.CurrentLocation.OriginalValue = Model.CurrentLocation.Value;
			}
			// The selected country, state and province strings are each guarded alone, so a
			// response with only a country leaves the state and province from before.
			if (!string.IsNullOrEmpty(resp.AdditionalLocationSelectedCountry))
			{
				Model.AdditionalLocationSelectedCountry.Value = resp.AdditionalLocationSelectedCountry;
				Model.AdditionalLocationSelectedCountry.OriginalValue = Model.AdditionalLocationSelectedCountry.Value;
			}
			if (!string.IsNullOrEmpty(resp.AdditionalLocationSelectedState))
			{
				Model.AdditionalLocationSelectedState.Value = resp.AdditionalLocationSelectedState;
				Model.AdditionalLocationSelectedState.OriginalValue = Model.AdditionalLocationSelectedState.Value;
			}
			if (!string.IsNullOrEmpty(resp.AdditionalLocationSelectedProvince))
			{
				Model.AdditionalLocationSelectedProvince.Value = resp.AdditionalLocationSelectedProvince;
				Model.AdditionalLocationSelectedProvince.OriginalValue = Model.AdditionalLocationSelectedProvince.Value;
			}
			if (resp.HasDocsToDeliverOnReply != null)
			{
				Model.HasDocsToDeliverOnReply.Value = resp.HasDocsToDeliverOnReply;
				Model.HasDocsToDeliverOnReply.OriginalValue = Model.HasDocsToDeliverOnReply.Value;
			}
			// This third unguarded field is always overwritten from the response, so
			// AlreadyDownloadedAnyRequestDocument never keeps a value from an earlier fill.
			Model.AlreadyDownloadedAnyRequestDocument.Value = resp.AlreadyDownloadedAnyRequestDocument;
			Model.AlreadyDownloadedAnyRequestDocument.OriginalValue = Model.AlreadyDownloadedAnyRequestDocument.Value;
			if (resp.HasSubmittedReplies != null)
			{
				Model.HasSubmittedReplies.Value = resp.HasSubmittedReplies;
				Model.HasSubmittedReplies.OriginalValue = Model.HasSubmittedReplies.Value;
			}
			if (!string.IsNullOrEmpty(resp.ProcessCodeSupplier))
			{
				Model.ProcessCodeSupplier.Value = resp.ProcessCodeSupplier;
				Model.ProcessCodeSupplier.OriginalValue = Model.ProcessCodeSupplier.Value;
			}
			// The published-interested list object needs only a non-null test, while its Items
			// companion below also needs Count above zero. The two can therefore come from
			// different fills.
			if (resp.CurrentPublishedInterestedList != null)
			{
				Model.CurrentPublishedInterestedList.Value = global::AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentPublishedInterestedList.Value, resp.CurrentPublishedInterestedList);
				Model.CurrentPublishedInterestedList.OriginalValue = Model.CurrentPublishedInterestedList.Value;
			}
			if (resp.CurrentPublishedInterestedListItems != null && resp.CurrentPublishedInterestedListItems.Count > 0)
			{
				Model.CurrentPublishedInterestedListItems.Value = global::AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentPublishedInterestedListItems.Value, resp.CurrentPublishedInterestedListItems);
				Model.CurrentPublishedInterestedListItems.OriginalValue = Model.CurrentPublishedInterestedListItems.Value;
			}
			// The start index, end index and page number are written on separate null tests, with
			// no consistency check. If only the start index is present, the end index and page
			// number keep their prior values.
			if (resp.InterestedListToPublishStartIdx != null)
			{
				Model.InterestedListToPublishStartIdx.Value = resp.InterestedListToPublishStartIdx;
				Model.InterestedListToPublishStartIdx.OriginalValue = Model.InterestedListToPublishStartIdx.Value;
			}
			if (resp.InterestedListToPublishEndIdx != null)
			{
				Model.InterestedListToPublishEndIdx.Value = resp.InterestedListToPublishEndIdx;
				Model.InterestedListToPublishEndIdx.OriginalValue = Model.InterestedListToPublishEndIdx.Value;
			}
			if (resp.InterestedListToPublishPageNumber != null)
			{
				Model.InterestedListToPublishPageNumber.Value = resp.InterestedListToPublishPageNumber;
				Model.InterestedListToPublishPageNumber.OriginalValue = Model.InterestedListToPublishPageNumber.Value;
			}
			if (resp.IsExportableToExcel != null)
			{
				Model.IsExportableToExcel.Value = resp.IsExportableToExcel;
				Model.IsExportableToExcel.OriginalValue = Model.IsExportableToExcel.Value;
			}
			// BuyerDossierCommercialAgreements goes through SupportDataModelsAdapter and is
			// skipped when the list is null or empty.
			if (resp.BuyerDossierCommercialAgreements != null && resp.BuyerDossierCommercialAgreements.Count > 0)
			{
				Model.BuyerDossierCommercialAgreements.Value = global::AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(Model.BuyerDossierCommercialAgreements.Value, resp.BuyerDossierCommercialAgreements);
				Model.BuyerDossierCommercialAgreements.OriginalValue = Model.BuyerDossierCommercialAgreements.Value;
			}
			// LimitRepliesToSmallCompanies and IsSmallCompany are stored independently, and this
			// method does not combine them.
			if (resp.LimitRepliesToSmallCompanies != null)
			{
				Model.LimitRepliesToSmallCompanies.Value = resp.LimitRepliesToSmallCompanies;
				Model.LimitRepliesToSmallCompanies.OriginalValue = Model.LimitRepliesToSmallCompanies.Value;
			}
			if (resp.IsSmallCompany != null)
			{
				Model.IsSmallCompany.Value = resp.IsSmallCompany;
				Model.IsSmallCompany.OriginalValue = Model.IsSmallCompany.Value;
			}
			if (resp.DisplayBiddersListInPublic != null)
			{
				Model.DisplayBiddersListInPublic.Value = resp.DisplayBiddersListInPublic;
				Model.DisplayBiddersListInPublic.OriginalValue = Model.DisplayBiddersListInPublic.Value;
			}
			if (resp.DisplayAwardInformation != null)
			{
				Model.DisplayAwardInformation.Value = resp.DisplayAwardInformation;
				Model.DisplayAwardInformation.OriginalValue = Model.DisplayAwardInformation.Value;
			}
			// BasePriceTranslatorKey and the modal titles below are strings, so null or empty
			// leaves their earlier values.
			if (!string.IsNullOrEmpty(resp.BasePriceTranslatorKey))
			{
				Model.BasePriceTranslatorKey.Value = resp.BasePriceTranslatorKey;
				Model.BasePriceTranslatorKey.OriginalValue = Model.BasePriceTranslatorKey.Value;
			}
			if (resp.AllowConfirmInterest != null)
			{
				Model.AllowConfirmInterest.Value = resp.AllowConfirmInterest;
				Model.AllowConfirmInterest.OriginalValue = Model.AllowConfirmInterest.Value;
			}
			if (!string.IsNullOrEmpty(resp.RequestCancelDateString))
			{
				Model.RequestCancelDateString.Value = resp.RequestCancelDateString;
				Model.RequestCancelDateString.OriginalValue = Model.RequestCancelDateString.Value;
			}
			if (!string.IsNullOrEmpty(resp.PEModelKey))
			{
				Model.PEModelKey.Value = resp.PEModelKey;
				Model.PEModelKey.OriginalValue = Model.PEModelKey.Value;
			}
			if (!string.IsNullOrEmpty(resp.ShowInterestedModalTitle))
			{
				Model.ShowInterestedModalTitle.Value = resp.ShowInterestedModalTitle;
				Model.ShowInterestedModalTitle.OriginalValue = Model.ShowInterestedModalTitle.Value;
			}
			if (!string.IsNullOrEmpty(resp.ShowNotInterestedModalTitle))
			{
				Model.ShowNotInterestedModalTitle.Value = resp.ShowNotInterestedModalTitle;
				Model.ShowNotInterestedModalTitle.OriginalValue = Model.ShowNotInterestedModalTitle.Value;
			}
			// FinancialSettingsDoc goes through DocumentsModelsAdapter from the common library,
			// and a null document leaves the earlier one in the model.
			if (resp.FinancialSettingsDoc != null)
			{
				Model.FinancialSettingsDoc.Value = global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(Model.FinancialSettingsDoc.Value, resp.FinancialSettingsDoc);
				Model.FinancialSettingsDoc.OriginalValue = Model.FinancialSettingsDoc.Value;
			}
			// AwardDetails must be non-empty to be transformed; otherwise the earlier award
			// details remain.
			if (resp.AwardDetails != null && resp.AwardDetails.Count > 0)
			{
				Model.AwardDetails.Value = global::AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.AwardDetails.Value, resp.AwardDetails);
				Model.AwardDetails.OriginalValue = Model.AwardDetails.Value;
			}
			if (resp.ViewAsSupplier != null)
			{
				Model.ViewAsSupplier.Value = resp.ViewAsSupplier;
				Model.ViewAsSupplier.OriginalValue = Model.ViewAsSupplier.Value;
			}
			if (resp.CanManuallyCreatedContracts != null)
			{
				Model.CanManuallyCreatedContracts.Value = resp.CanManuallyCreatedContracts;
				Model.CanManuallyCreatedContracts.OriginalValue = Model.CanManuallyCreatedContracts.Value;
			}
			// This TenderingModelsAdapter lives in AlneDex.Mvc.Marketplace.Tendering.Models. It is
			// a different class from the AlneDex.Mvc.Community.Tendering adapter used elsewhere in
			// this method.
			if (resp.SalesContracts != null && resp.SalesContracts.Count > 0)
			{
				Model.SalesContracts.Value = global::AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.SalesContracts.Value, resp.SalesContracts);
				Model.SalesContracts.OriginalValue = Model.SalesContracts.Value;
			}
			// StartIndex and EndIndex are separate from the InterestedListToPublish indices above,
			// and each is guarded only by its own null test.
			if (resp.StartIndex != null)
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
			if (resp.EndIndex != null)
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
			// AnnualPurchasingPlan is mapped by AppModelsAdapter. The counts, totals and show
			// flags after it are filled on their own and are not computed from it here.
			if (resp.AnnualPurchasingPlan != null)
			{
				Model.AnnualPurchasingPlan.Value = global::AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(Model.AnnualPurchasingPlan.Value, resp.AnnualPurchasingPlan);
				Model.AnnualPurchasingPlan.OriginalValue = Model.AnnualPurchasingPlan.Value;
			}
			// PlanedAcquisitionResult is transformed only when non-empty, while
			// PlannedAcquisitionsCount below is copied from the response and not counted from this
			// list.
			if (resp.PlanedAcquisitionResult != null && resp.PlanedAcquisitionResult.Count > 0)
			{
				Model.PlanedAcquisitionResult.Value = global::AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.PlanedAcquisitionResult.Value, resp.PlanedAcquisitionResult);
				Model.PlanedAcquisitionResult.OriginalValue = Model.PlanedAcquisitionResult.Value;
			}
			if (resp.PlannedAcquisitionsCount != null)
			{
				Model.PlannedAcquisitionsCount.Value = resp.PlannedAcquisitionsCount;
				Model.PlannedAcquisitionsCount.OriginalValue = Model.PlannedAcquisitionsCount.Value;
			}
			if (resp.AcquisitionsEstimatedTotalValue != null)
			{
				Model.AcquisitionsEstimatedTotalValue.Value = resp.AcquisitionsEstimatedTotalValue;
				Model.AcquisitionsEstimatedTotalValue.OriginalValue = Model.AcquisitionsEstimatedTotalValue.Value;
			}
			if (resp.ShowAppEstimatedTotalValue != null)
			{
				Model.ShowAppEstimatedTotalValue.Value = resp.ShowAppEstimatedTotalValue;
				Model.ShowAppEstimatedTotalValue.OriginalValue = Model.ShowAppEstimatedTotalValue.Value;
			}
			if (resp.ShowAppMenorCuantia != null)
			{
				Model.ShowAppMenorCuantia.Value = resp.ShowAppMenorCuantia;
				Model.ShowAppMenorCuantia.OriginalValue = Model.ShowAppMenorCuantia.Value;
			}
			if (resp.ShowAppMinimaCuantia != null)
			{
				Model.ShowAppMinimaCuantia.Value = resp.ShowAppMinimaCuantia;
				Model.ShowAppMinimaCuantia.OriginalValue = Model.ShowAppMinimaCuantia.Value;
			}
			// This is the fourth unguarded field: WithoutAdvancedContractManagement is written
			// whatever the response holds.
			Model.WithoutAdvancedContractManagement.Value = resp.WithoutAdvancedContractManagement;
			Model.WithoutAdvancedContractManagement.OriginalValue = Model.WithoutAdvancedContractManagement.Value;
			if (resp.FinancialSettingsVisible != null)
			{
				Model.FinancialSettingsVisible.Value = resp.FinancialSettingsVisible;
				Model.FinancialSettingsVisible.OriginalValue = Model.FinancialSettingsVisible.Value;
			}
			if (resp.TimeZoneVisible != null)
			{
				Model.TimeZoneVisible.Value = resp.TimeZoneVisible;
				Model.TimeZoneVisible.OriginalValue = Model.TimeZoneVisible.Value;
			}
			// CurrentEAuctionRequest needs only a non-null object, while the two auction method
			// lists that follow also need Count above zero.
			if (resp.CurrentEAuctionRequest != null)
			{
				Model.CurrentEAuctionRequest.Value = global::AlneDex.Mvc.Marketplace.Eauctions.Models.EauctionsModelsAdapter.Transform(Model.CurrentEAuctionRequest.Value, resp.CurrentEAuctionRequest);
				Model.CurrentEAuctionRequest.OriginalValue = Model.CurrentEAuctionRequest.Value;
			}
			if (resp.AuctionTypeMethod != null && resp.AuctionTypeMethod.Count > 0)
			{
				Model.AuctionTypeMethod.Value = global::AlneDex.Mvc.Marketplace.Eauctions.Models.EauctionsModelsAdapter.Transform(Model.AuctionTypeMethod.Value, resp.AuctionTypeMethod);
				Model.AuctionTypeMethod.OriginalValue = Model.AuctionTypeMethod.Value;
			}
			if (resp.AuctionVersionMethod != null && resp.AuctionVersionMethod.Count > 0)
			{
				Model.AuctionVersionMethod.Value = global::AlneDex.Mvc.Marketplace.Eauctions.Models.EauctionsModelsAdapter.Transform(Model.AuctionVersionMethod.Value, resp.AuctionVersionMethod);
				Model.AuctionVersionMethod.OriginalValue = Model.AuctionVersionMethod.Value;
			}
			if (resp.DisplayVariantProposals != null)
			{
				Model.DisplayVariantProposals.Value = resp.DisplayVariantProposals;
				Model.DisplayVariantProposals.OriginalValue = Model.DisplayVariantProposals.Value;
			}
			// The fifth unguarded field is written even when CurrentNoticeLots is null or empty.
			// For example, a false flag with an empty lots list leaves the earlier lots in the
			// model next to the new false flag.
			Model.CurrentNoticeHasLots.Value = resp.CurrentNoticeHasLots;
			Model.CurrentNoticeHasLots.OriginalValue = Model.CurrentNoticeHasLots.Value;
			if (resp.CurrentNoticeLots != null && resp.CurrentNoticeLots.Count > 0)
			{
				Model.CurrentNoticeLots.Value = global::AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentNoticeLots.Value, resp.CurrentNoticeLots);
				Model.CurrentNoticeLots.OriginalValue = Model.CurrentNoticeLots.Value;
			}
			// AllNonCompliances and WarrantyDocuments below are each transformed only when
			// non-empty.
			if (resp.AllNonCompliances != null && resp.AllNonCompliances.Count > 0)
			{
				Model.AllNonCompliances.Value = global::AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.AllNonCompliances.Value, resp.AllNonCompliances);
				Model.AllNonCompliances.OriginalValue = Model.AllNonCompliances.Value;
			}
			// SelectedItemId is copied when non-null and is not checked against any list filled
			// above.
			if (resp.SelectedItemId != null)
			{
				Model.SelectedItemId.Value = resp.SelectedItemId;
				Model.SelectedItemId.OriginalValue = Model.SelectedItemId.Value;
			}
			if (resp.WarrantyDocuments != null && resp.WarrantyDocuments.Count > 0)
			{
				Model.WarrantyDocuments.Value = global::AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.WarrantyDocuments.Value, resp.WarrantyDocuments);
				Model.WarrantyDocuments.OriginalValue = Model.WarrantyDocuments.Value;
			}
			if (resp.IsCompanyOrCompanyGroupApproved != null)
			{
				Model.IsCompanyOrCompanyGroupApproved.Value = resp.IsCompanyOrCompanyGroupApproved;
				Model.IsCompanyOrCompanyGroupApproved.OriginalValue = Model.IsCompanyOrCompanyGroupApproved.Value;
			}
			// ContentErrorMessage is the last field written; an empty message leaves any earlier
			// one in place.
			if (!string.IsNullOrEmpty(resp.ContentErrorMessage))
			{
				Model.ContentErrorMessage.Value = resp.ContentErrorMessage;
				Model.ContentErrorMessage.OriginalValue = Model.ContentErrorMessage.Value;
			}
			// OnAfterFillModel runs only after every field has been written, so the code it
			// invokes sees the complete model. If any step above throws, it is not reached.
			OnAfterFillModel();
		}
		#endregion

	}
}
