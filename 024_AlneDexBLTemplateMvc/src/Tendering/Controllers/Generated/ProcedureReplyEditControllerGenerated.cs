/*
 * Sets up the procedure-reply edit screen's controller. It gives the base controller fixed
 * identity strings (release, area, controller, view, screen code, master page) and exposes string
 * and nullable-long properties that read and write private fields directly.
 * InitializeBreadCrumbElement builds the breadcrumb once from Model.CurrentPerspective,
 * Model.CurrentReply and Model.BuyerDossierUniqueIdentifier, then publishes it through
 * ViewData["breadcrumbKey"]. BreadCrumbAvailabledScreenCodes lazily builds and caches the distinct
 * screen codes that those breadcrumb links can target.
 */
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	
	public abstract partial class ProcedureReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
	{
		/// <summary>
		/// use this to redefine the selected item
		/// </summary>
		/// <returns>return the id of object to select in the <see cref="ToolBarEnum"/> or null if object is not in the enumeration !!!!</returns>
		protected virtual ToolBarEnum? GetToolBarSelectedItem(){
			// The default selects nothing, so a derived class must override this to pick a
			// ToolBarEnum entry.
			return null;
		}

		public override string ReleaseName{ get { return "BusinessLine"; } }

		public override string AreaName{ get { return AREA_NAME; } }

		public override string ControllerName{ get { return "ProcedureReplyEdit"; } }

		public override string ViewName{ get { return "ProcedureReplyEdit"; } }

		/// <summary>
		/// This string is also the prefix of the breadcrumb title key built in
		/// InitializeBreadCrumbElement, so changing it changes which title text is looked up.
		/// </summary>
		public override string ScreenCode{ get { return "BusinessLine.Tendering.ProcedureReplyEdit"; } }

		/// <summary>
		/// The master page name is given to the base class as a fixed string, with no
		/// per-perspective variation.
		/// </summary>
		protected override string MasterPageName { get { return "StepWorkflow"; } }
		
			/// <summary>
			/// This and the properties below are plain pass-throughs to their own private fields,
			/// with no validation, conversion or defaulting, so whatever value is assigned, null
			/// included, is returned unchanged.
			/// </summary>
			public string SaveAndReturnViewModelsDataJSONStringBusinessItemValues
			{
				get => _saveAndReturnViewModelsDataJSONStringBusinessItemValues;
				set => _saveAndReturnViewModelsDataJSONStringBusinessItemValues = value;
			}
		
			/// <summary>
			/// Most action-prefixed names come in pairs, a StringBusinessItemValues member and a
			/// PricelistLineValues member, and each member of a pair has its own separate field.
			/// </summary>
			public string SaveAndReturnViewModelsDataJSONPricelistLineValues
			{
				get => _saveAndReturnViewModelsDataJSONPricelistLineValues;
				set => _saveAndReturnViewModelsDataJSONPricelistLineValues = value;
			}
		
			public string SaveViewModelsDataJSONStringBusinessItemValues
			{
				get => _saveViewModelsDataJSONStringBusinessItemValues;
				set => _saveViewModelsDataJSONStringBusinessItemValues = value;
			}
		
			public string SaveViewModelsDataJSONPricelistLineValues
			{
				get => _saveViewModelsDataJSONPricelistLineValues;
				set => _saveViewModelsDataJSONPricelistLineValues = value;
			}
		
			public string ChangeDocStateViewModelsDataJSONStringBusinessItemValues
			{
				get => _changeDocStateViewModelsDataJSONStringBusinessItemValues;
				set => _changeDocStateViewModelsDataJSONStringBusinessItemValues = value;
			}
		
			public string ChangeDocStateViewModelsDataJSONPricelistLineValues
			{
				get => _changeDocStateViewModelsDataJSONPricelistLineValues;
				set => _changeDocStateViewModelsDataJSONPricelistLineValues = value;
			}
		
			public string LockQuestionnaireViewModelsDataJSONStringBusinessItemValues
			{
				get => _lockQuestionnaireViewModelsDataJSONStringBusinessItemValues;
				set => _lockQuestionnaireViewModelsDataJSONStringBusinessItemValues = value;
			}
		
			public string LockQuestionnaireViewModelsDataJSONPricelistLineValues
			{
				get => _lockQuestionnaireViewModelsDataJSONPricelistLineValues;
				set => _lockQuestionnaireViewModelsDataJSONPricelistLineValues = value;
			}
		
			public string SubmitCounterProposalViewModelsDataJSONStringBusinessItemValues
			{
				get => _submitCounterProposalViewModelsDataJSONStringBusinessItemValues;
				set => _submitCounterProposalViewModelsDataJSONStringBusinessItemValues = value;
			}
		
			public string SubmitCounterProposalViewModelsDataJSONPricelistLineValues
			{
				get => _submitCounterProposalViewModelsDataJSONPricelistLineValues;
				set => _submitCounterProposalViewModelsDataJSONPricelistLineValues = value;
			}
		
			public string CopyReplyViewModelsDataJSONStringBusinessItemValues
			{
				get => _copyReplyViewModelsDataJSONStringBusinessItemValues;
				set => _copyReplyViewModelsDataJSONStringBusinessItemValues = value;
			}
		
			public string CopyReplyViewModelsDataJSONPricelistLineValues
			{
				get => _copyReplyViewModelsDataJSONPricelistLineValues;
				set => _copyReplyViewModelsDataJSONPricelistLineValues = value;
			}
		
			/// <summary>
			/// UpdateVal and UpdateODUnique are independent string slots, and setting one does not
			/// touch the other.
			/// </summary>
			public string UpdateVal
			{
				get => _updateVal;
				set => _updateVal = value;
			}
		
			public string UpdateODUnique
			{
				get => _updateODUnique;
				set => _updateODUnique = value;
			}
		
			public string RefreshQuestionnaireFullViewModelsDataJSONStringBusinessItemValues
			{
				get => _refreshQuestionnaireFullViewModelsDataJSONStringBusinessItemValues;
				set => _refreshQuestionnaireFullViewModelsDataJSONStringBusinessItemValues = value;
			}
		
			public string RefreshQuestionnaireFullViewModelsDataJSONPricelistLineValues
			{
				get => _refreshQuestionnaireFullViewModelsDataJSONPricelistLineValues;
				set => _refreshQuestionnaireFullViewModelsDataJSONPricelistLineValues = value;
			}
		
			/// <summary>
			/// A lot identifier kept as a string, so a numeric identifier is not parsed or
			/// range-checked here.
			/// </summary>
			public string ReplyToLotLotIdentifier
			{
				get => _replyToLotLotIdentifier;
				set => _replyToLotLotIdentifier = value;
			}
		
			/// <summary>
			/// The ModelKey properties hold only key strings and carry no model object of their
			/// own.
			/// </summary>
			public string OnReplyingAuthorityChangedPopupModelKey
			{
				get => _onReplyingAuthorityChangedPopupModelKey;
				set => _onReplyingAuthorityChangedPopupModelKey = value;
			}
		
			public string OnReplyingAuthorityChangedForNonExternalPopupModelKey
			{
				get => _onReplyingAuthorityChangedForNonExternalPopupModelKey;
				set => _onReplyingAuthorityChangedForNonExternalPopupModelKey = value;
			}
		
			public string BackToWorkAreaModelKey
			{
				get => _backToWorkAreaModelKey;
				set => _backToWorkAreaModelKey = value;
			}
		
			public string OnEnvelopeChangeReplyEnvelopeModelKey
			{
				get => _onEnvelopeChangeReplyEnvelopeModelKey;
				set => _onEnvelopeChangeReplyEnvelopeModelKey = value;
			}
		
			public string OnDocumentsSignedPopupModelKey
			{
				get => _onDocumentsSignedPopupModelKey;
				set => _onDocumentsSignedPopupModelKey = value;
			}
		
			/// <summary>
			/// The three RedirectToAmendment properties are separate slots, and nothing here keeps
			/// the identifier, URL and label consistent with each other.
			/// </summary>
			public string RedirectToAmendmentdocUniqueIdentifier
			{
				get => _redirectToAmendmentdocUniqueIdentifier;
				set => _redirectToAmendmentdocUniqueIdentifier = value;
			}
		
			public string RedirectToAmendmentprevCtxUrl
			{
				get => _redirectToAmendmentprevCtxUrl;
				set => _redirectToAmendmentprevCtxUrl = value;
			}
		
			public string RedirectToAmendmentprevCtxLbl
			{
				get => _redirectToAmendmentprevCtxLbl;
				set => _redirectToAmendmentprevCtxLbl = value;
			}
		
			/// <summary>
			/// The OnImporQuestionAsync group keeps the file id, name and location as strings.
			/// </summary>
			public string OnImporQuestionAsyncFileId
			{
				get => _onImporQuestionAsyncFileId;
				set => _onImporQuestionAsyncFileId = value;
			}
		
			public string OnImporQuestionAsyncFileName
			{
				get => _onImporQuestionAsyncFileName;
				set => _onImporQuestionAsyncFileName = value;
			}
		
			public string OnImporQuestionAsyncFileLocation
			{
				get => _onImporQuestionAsyncFileLocation;
				set => _onImporQuestionAsyncFileLocation = value;
			}
		
			/// <summary>
			/// The question and line ids are nullable longs, so "not set" is null rather than zero.
			/// </summary>
			public long? OnImporQuestionAsyncQuestionId
			{
				get => _onImporQuestionAsyncQuestionId;
				set => _onImporQuestionAsyncQuestionId = value;
			}
		
			public long? OnImporQuestionAsyncLineId
			{
				get => _onImporQuestionAsyncLineId;
				set => _onImporQuestionAsyncLineId = value;
			}
		
			/// <summary>
			/// Last member of the OnImporQuestionAsync group, again a plain key string.
			/// </summary>
			public string OnImporQuestionAsyncDataSheetManagerModelKey
			{
				get => _onImporQuestionAsyncDataSheetManagerModelKey;
				set => _onImporQuestionAsyncDataSheetManagerModelKey = value;
			}

		/// <summary>
		/// Builds the breadcrumb as one title label followed by zero, three or five links, chosen
		/// by which dossier identifiers the model carries.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
				// The null check makes later calls no-ops, so links are never appended twice, and
				// ViewData is written only on the first call because the assignment sits inside
				// this guard.
				if(_breadcrumb == null){
		
					// The breadcrumb starts with an empty list, and elements are appended in the
					// order they are built below.
					_breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb(null){
						Id = "breadcrumb",
						Controller = this,
						_list = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
					};
		
					// The resource key includes the current perspective; with a perspective value
					// of Supplier it becomes
					// "BusinessLine.Tendering.ProcedureReplyEdit.Supplier_Title".
					var MVCViewLabel295 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit." + (Model.CurrentPerspective) + "_Title"){
						Controller = this,
						CssClass = "BreadCrumbLabel",
					};
				        // The local copy lets the lambda below pass this same label object to
				        // InitializePerspectivePlaceholderValue.
				        var label295 = MVCViewLabel295;
					// Text is wrapped in a delegate, so InitializePerspectivePlaceholderValue runs
					// each time the text is read rather than once here.
					label295.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<string>(() => InitializePerspectivePlaceholderValue("Title", label295).Value);
					_breadcrumb._list.Add(MVCViewLabel295);
					// This block is skipped when the opportunity dossier identifier has no value
					// or equals the empty string; otherwise it adds three links.
					if(Model.CurrentReply.Value.OpportunityDossierUniqueIdentifier.HasValue && !object.Equals(Model.CurrentReply.Value.OpportunityDossierUniqueIdentifier.Value,"")){
						var MVCViewLink375 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.OpportunityWorkArea.BreadCrumb"){
							Controller = this,
							Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Opportunity Work Area"),
							CssClass = "BreadCrumbLink"
						};
						_breadcrumb._list.Add(MVCViewLink375);
						// The DocUniqueIdentifier argument is a DelegateValueNode, so the redirect
						// uses the identifier's value at the time the node is read, not a copy
						// taken now.
						var MVCViewElementRedirectToActionTrigger215 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){
							Controller = this,
							ActionName = "Index",
							AreaName = AREA_NAME,
							ControllerName = "OpportunityWorkArea",
							ReleaseName = "BusinessLine",
							Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(){new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "DocUniqueIdentifier", Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DelegateValueNode<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>(() => Model.CurrentReply.Value.OpportunityDossierUniqueIdentifier)}}
						};
						MVCViewLink375.OnClick.Add(MVCViewElementRedirectToActionTrigger215);
						// Each link records its target screen code on the breadcrumb, and every
						// code added here also appears in BreadCrumbAvailabledScreenCodes.
						_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.OpportunityWorkArea");
		
						var MVCViewLink376 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspace.BreadCrumb"){
							Controller = this,
							Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Opportunity Dossier Management"),
							CssClass = "BreadCrumbLink"
						};
						_breadcrumb._list.Add(MVCViewLink376);
						// Unlike the first link, this redirect passes no arguments.
						var MVCViewElementRedirectToActionTrigger216 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){
							Controller = this,
							ActionName = "Index",
							AreaName = AREA_NAME,
							ControllerName = "OpportunityDossierWorkspace",
							ReleaseName = "BusinessLine"
						};
						MVCViewLink376.OnClick.Add(MVCViewElementRedirectToActionTrigger216);
						_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");
		
						// This link targets the Marketplace release and the Common area rather
						// than AREA_NAME, and its text keeps a leading space.
						var MVCViewLink377 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb"){
							Controller = this,
							Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" Work Area"),
							CssClass = "BreadCrumbLink"
						};
						_breadcrumb._list.Add(MVCViewLink377);
						var MVCViewElementRedirectToActionTrigger217 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){
							Controller = this,
							ActionName = "Index",
							AreaName = "Common",
							ControllerName = "WorkArea",
							ReleaseName = "Marketplace"
						};
						MVCViewLink377.OnClick.Add(MVCViewElementRedirectToActionTrigger217);
						_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
		
					}
		
					// This check does not depend on the opportunity block; when both identifiers
					// are set, the list holds 1 + 3 + 5 = 9 elements and
					// "Marketplace.Common.WorkArea" is added to ScreenCodes twice.
					if(Model.BuyerDossierUniqueIdentifier.HasValue && !object.Equals(Model.BuyerDossierUniqueIdentifier.Value,"")){
						var MVCViewLink378 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb"){
							Controller = this,
							Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buyer Work Area"),
							CssClass = "BreadCrumbLink"
						};
						_breadcrumb._list.Add(MVCViewLink378);
						// The buyer link's argument reads Model.BuyerDossierUniqueIdentifier
						// lazily, in the same way as the opportunity link.
						var MVCViewElementRedirectToActionTrigger218 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){
							Controller = this,
							ActionName = "Index",
							AreaName = AREA_NAME,
							ControllerName = "BuyerWorkArea",
							ReleaseName = "BusinessLine",
							Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(){new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "DocUniqueIdentifier", Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DelegateValueNode<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>(() => Model.BuyerDossierUniqueIdentifier)}}
						};
						MVCViewLink378.OnClick.Add(MVCViewElementRedirectToActionTrigger218);
						_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
		
						var MVCViewLink379 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb"){
							Controller = this,
							Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buyer Dossier Workspace"),
							CssClass = "BreadCrumbLink"
						};
						_breadcrumb._list.Add(MVCViewLink379);
						var MVCViewElementRedirectToActionTrigger219 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){
							Controller = this,
							ActionName = "Index",
							AreaName = AREA_NAME,
							ControllerName = "BuyerDossierWorkspace",
							ReleaseName = "BusinessLine"
						};
						MVCViewLink379.OnClick.Add(MVCViewElementRedirectToActionTrigger219);
						_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
		
						// The link text and the target controller name differ here; the redirect
						// goes to the Marketplace controller in AREA_NAME.
						var MVCViewLink380 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb"){
							Controller = this,
							Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Configuration Manager"),
							CssClass = "BreadCrumbLink"
						};
						_breadcrumb._list.Add(MVCViewLink380);
						var MVCViewElementRedirectToActionTrigger220 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){
							Controller = this,
							ActionName = "Index",
							AreaName = AREA_NAME,
							ControllerName = "Marketplace",
							ReleaseName = "BusinessLine"
						};
						MVCViewLink380.OnClick.Add(MVCViewElementRedirectToActionTrigger220);
						_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
		
						// A second Work Area link with the same element name and target as the one
						// in the opportunity block.
						var MVCViewLink381 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb"){
							Controller = this,
							Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" Work Area"),
							CssClass = "BreadCrumbLink"
						};
						_breadcrumb._list.Add(MVCViewLink381);
						var MVCViewElementRedirectToActionTrigger221 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){
							Controller = this,
							ActionName = "Index",
							AreaName = "Common",
							ControllerName = "WorkArea",
							ReleaseName = "Marketplace"
						};
						MVCViewLink381.OnClick.Add(MVCViewElementRedirectToActionTrigger221);
						_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
		
					}
					// The finished breadcrumb is stored under "breadcrumbKey" so the view can
					// fetch it from ViewData.
					ViewData["breadcrumbKey"] = _breadcrumb;
				}
		
		}
		
		/// <summary>
		/// Lists the screen codes the breadcrumb may link to, whatever the current model holds, and
		/// builds the list only on the first call.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes() { 
			if (availableScreenCodes == null) { 
		
				// The six entries are distinct, so the Work Area code appears once here even
				// though the breadcrumb can add it twice.
				availableScreenCodes = new List<string>();
		
				availableScreenCodes.Add("BusinessLine.Tendering.OpportunityWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
		
			}
			// The cached list itself is returned, so a caller that modifies it changes what every
			// later call returns.
			return availableScreenCodes;
		}
		
	}
}
