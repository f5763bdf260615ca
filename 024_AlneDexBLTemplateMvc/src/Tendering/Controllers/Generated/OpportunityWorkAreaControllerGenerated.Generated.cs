/*
 * Builds, on first request only, the view elements for an opportunity work area and registers each
 * one with the controller base. The first three elements show the buyer's company name: a line
 * break, a content zone that loads the name from a business-card action, and an "NA" span. The
 * last three form a timeline block: a container div, a header div, and the header's text span and
 * "see complete" link. Each initializer checks its backing field for null, builds the element with
 * Controller, Id and ParentElement, then passes it to AddViewElementInstance. Container
 * initializers call their children's initializers and add the resulting fields to ChildElements,
 * so initializing a parent builds its whole subtree.
 */
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	/// <summary>
	/// Partial class OpportunityWorkAreaControllerGenerated which defines the UI for controller: OpportunityWorkArea
	/// </summary>
	public abstract partial class OpportunityWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityWorkAreaModel>  {
	
   		#region Methods for initializing all view elements

		/// <summary>
		/// Method for initializing the view element: DossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_breakElement
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_breakElement() {
			
				    // The null check makes repeat calls do nothing, so the element is built and
				    // registered at most once per controller instance.
				    if (this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameBrkDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_break == null) {
					// ParentElement reads the company-name div field when this runs, so that div
					// must already be initialized for the break to be linked to it.
					this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameBrkDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_break = new MVCViewBreakline(null) {
												Controller = this,
						Id = "divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_brkDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_break",
						ParentElement = this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName						};
					// The registration key is the element name without the "div…" and "brk…"
					// prefixes used in Id, so lookups by key and by DOM id use different strings.
					base.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_break", this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameBrkDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_break);
				}
			
		}

		
		/// <summary>
		/// Method for initializing the view element: DossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameBuyerCompanyNameElement
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameBuyerCompanyNameElement() {
			
				    if (this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameCtzBuyerCompanyName == null) {
					// The zone is visible only when BuyAccessToOpportunity is false, and the "NA"
					// span below only when it is true, so at most one of the two shows beside the
					// company name.
					this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameCtzBuyerCompanyName = new MVCViewContentZone(null) {
												Controller = this,
						Id = "divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_ctzBuyerCompanyName",
						CssClass = "DossierMainInfoDetailBoxBuyerCompany",
						IsVisible = new DelegateValueWrapper<bool?>(() => !Model.BuyAccessToOpportunity.Value.Value),
						ParentElement = this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName						,
Mode = ContentZoneModeEnum.Area,
MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
ActionName = "CompanyFullName",
Arguments = new MVCViewArgumentCollection
{
new MVCViewArgument()
{
// The action receives three arguments: the buyer company code from the model, and the user's
// language and culture code, which are read once from the current user context when the zone is
// built.
Name = "code",
Value = Model.BuyerCompanyCode,
}
,
new MVCViewArgument()
{
Name = "currentLanguage",
Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage),
}
,
new MVCViewArgument()
{
Name = "currentCulture",
Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode),
}
}
,
					};
						

						// Hands the CompanyBusinessCard.CompanyFullName action identifier to the
						// base class together with the zone. This happens before registration, so
						// the zone is configured by the time it is added.
						this.GetServiceActionConfiguration(new List<string>(){
@"CompanyBusinessCard.CompanyFullName"
}, this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameCtzBuyerCompanyName);

					base.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameBuyerCompanyName", this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameCtzBuyerCompanyName);
				}
			
		}

		
		/// <summary>
		/// Method for initializing the view element: BuyerCompanyNameNotAvailableElement
		/// </summary>
		public virtual void InitializeBuyerCompanyNameNotAvailableElement() {
			
				    if (this._spnBuyerCompanyNameNotAvailable == null) {
// One wrapper holding the fixed text "NA" is shared by HelpText, Title and Text. The string given
// to the MVCViewSpan constructor is a separate key.
var staticTextElementNotAvailable = new StringValueWrapper("NA");
				    this._spnBuyerCompanyNameNotAvailable = new MVCViewSpan("BusinessLine.Tendering.OpportunityWorkArea.spnBuyerCompanyNameNotAvailable") {
												Controller = this,
						Id = "spnBuyerCompanyNameNotAvailable",
						IsVisible = new DelegateValueWrapper<bool?>(() => Model.BuyAccessToOpportunity.Value.Value),
						ParentElement = this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName,
						HelpText = staticTextElementNotAvailable,
						Title = staticTextElementNotAvailable,
						Text = staticTextElementNotAvailable					};
					// The block runs only when Text is a StringFormatValueWrapper. It then builds
					// one entry per format value, each with an empty Key. An unset value becomes
					// an empty string, so values "a" and unset give
					// [{Key:"",Value:"a"},{Key:"",Value:""}]. The list is serialized into the
					// data-sentencevalues attribute.
					if (this._spnBuyerCompanyNameNotAvailable.Text is StringFormatValueWrapper) {
						List<object> keyValuePairList = new List<object>();
						StringFormatValueWrapper formatedLabel = this._spnBuyerCompanyNameNotAvailable.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> value in formatedLabel.Values)
						{
							keyValuePairList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
						}
						this._spnBuyerCompanyNameNotAvailable.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(keyValuePairList);
					}
					base.AddViewElementInstance("BuyerCompanyNameNotAvailable", this._spnBuyerCompanyNameNotAvailable);
				}
			
		}

		
		/// <summary>
		/// Method for initializing the view element: WorkAreaTimelineContainerDivElement
		/// </summary>
		public virtual void InitializeWorkAreaTimelineContainerDivElement() {
			
				    // Builds the timeline container with no ParentElement, making it the root of
				    // the timeline subtree.
				    if (this._divWorkAreaTimelineContainerDiv == null) {
					this._divWorkAreaTimelineContainerDiv = new MVCViewDiv(null) {
												Controller = this,
						Id = "divWorkAreaTimelineContainerDiv"					};
					// The child collection is created before the child initializers run so that
					// their results can be added right away.
					this._divWorkAreaTimelineContainerDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// The container field is already assigned at this point, so the header's ParentElement picks up
// this div.
InitializeHorizontalTimelineHeaderElement();
					this._divWorkAreaTimelineContainerDiv.ChildElements.Add(this._divHorizontalTimelineHeader);
// The timeline is added after the header, so the header comes first in the container's child list.
InitializeHorizontalTimelineElement();
					this._divWorkAreaTimelineContainerDiv.ChildElements.Add(this._tmlHorizontalTimeline);
					// The container is also stored in ViewData under its Id. None of the other
					// elements built by these methods are.
					this.ViewData["divWorkAreaTimelineContainerDiv"] = this._divWorkAreaTimelineContainerDiv;
base.AddViewElementInstance("WorkAreaTimelineContainerDiv", this._divWorkAreaTimelineContainerDiv);
				}
			
		}

		
		/// <summary>
		/// Method for initializing the view element: HorizontalTimelineHeaderElement
		/// </summary>
		public virtual void InitializeHorizontalTimelineHeaderElement() {
			
				    // ParentElement reads the container field at call time. If this runs before
				    // the container initializer, the header gets a null parent, and the later
				    // container call adds it as a child without fixing that parent.
				    if (this._divHorizontalTimelineHeader == null) {
					this._divHorizontalTimelineHeader = new MVCViewDiv(null) {
												Controller = this,
						Id = "divHorizontalTimelineHeader",
						CssClass = "HorizontalTimelineHeader",
						ParentElement = this._divWorkAreaTimelineContainerDiv					};
					// The header's children are created and added in the order text first, then
					// link.
					this._divHorizontalTimelineHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeHorizontalTimelineHeaderTextElement();
					this._divHorizontalTimelineHeader.ChildElements.Add(this._spnHorizontalTimelineHeaderText);
InitializeHorizontalTimelineHeaderSeeCompleteLinkElement();
					this._divHorizontalTimelineHeader.ChildElements.Add(this._lnkHorizontalTimelineHeaderSeeCompleteLink);
base.AddViewElementInstance("HorizontalTimelineHeader", this._divHorizontalTimelineHeader);
				}
			
		}

		
		/// <summary>
		/// Method for initializing the view element: HorizontalTimelineHeaderTextElement
		/// </summary>
		public virtual void InitializeHorizontalTimelineHeaderTextElement() {
			
				    if (this._spnHorizontalTimelineHeaderText == null) {
// The local name suggests an unavailable-text value, but it holds the header caption "TIMELINE".
// It is shared by HelpText, Title and Text, as in the other spans.
var staticTextElementNotAvailable = new StringValueWrapper("TIMELINE");
				    this._spnHorizontalTimelineHeaderText = new MVCViewSpan("BusinessLine.Tendering.OpportunityWorkArea.spnHorizontalTimelineHeaderText") {
												Controller = this,
						Id = "spnHorizontalTimelineHeaderText",
						ParentElement = this._divHorizontalTimelineHeader,
						HelpText = staticTextElementNotAvailable,
						Title = staticTextElementNotAvailable,
						Text = staticTextElementNotAvailable					};
					// Same sentence-values serialization as for the "NA" span. It applies only
					// when Text is a StringFormatValueWrapper.
					if (this._spnHorizontalTimelineHeaderText.Text is StringFormatValueWrapper) {
						List<object> keyValuePairList = new List<object>();
						StringFormatValueWrapper formatedLabel = this._spnHorizontalTimelineHeaderText.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> value in formatedLabel.Values)
						{
							keyValuePairList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
						}
						this._spnHorizontalTimelineHeaderText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(keyValuePairList);
					}
base.AddViewElementInstance("HorizontalTimelineHeaderText", this._spnHorizontalTimelineHeaderText);
				}
			
		}

		
		/// <summary>
		/// Method for initializing the view element: HorizontalTimelineHeaderSeeCompleteLinkElement
		/// </summary>
		public virtual void InitializeHorizontalTimelineHeaderSeeCompleteLinkElement() {
			
				    if (this._lnkHorizontalTimelineHeaderSeeCompleteLink == null) {
// The caption "see complete" is used for the link's text, title and help text.
var staticTextElementNotAvailable = new StringValueWrapper("see complete");
				    this._lnkHorizontalTimelineHeaderSeeCompleteLink = new MVCViewLink("BusinessLine.Tendering.OpportunityWorkArea.lnkHorizontalTimelineHeaderSeeCompleteLink") {
												Controller = this,
						Id = "lnkHorizontalTimelineHeaderSeeCompleteLink",
						CssClass = "FenlalioBlueButton",
						IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsFullTimelineAvailable.Value.Value == true),
						ParentElement = this._divHorizontalTimelineHeader,
						HelpText = staticTextElementNotAvailable,
						Title = staticTextElementNotAvailable,
						Text = staticTextElementNotAvailable,
						OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
					};
					// Sentence-values serialization for the link text, identical to the span
					// versions.
					if (this._lnkHorizontalTimelineHeaderSeeCompleteLink.Text is StringFormatValueWrapper) {
						List<object> keyValuePairList = new List<object>();
						StringFormatValueWrapper formatedLabel = this._lnkHorizontalTimelineHeaderSeeCompleteLink.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> value in formatedLabel.Values)
						{
							keyValuePairList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
						}
						this._lnkHorizontalTimelineHeaderSeeCompleteLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(keyValuePairList);
					}
// The click opens FullTimeline/Index in the same area as a 1024 by 325 popup that can be resized
// but shows no scroll bars.
this._lnkHorizontalTimelineHeaderSeeCompleteLink.OnClick.Add(new MVCViewElementOpenPopupViewTrigger() {
	AreaName = AREA_NAME,
	ControllerName = "FullTimeline",
	ActionName = "Index",
	PopupWidth = 1024,
	PopupHeight = 325,
	ShowScrollBars = false,
	PopupResizable = true,
	Arguments = new MVCViewArgumentCollection
	{
		new MVCViewArgument()
		{
			// The dossier identifier is read from Model.CurrentDossier while the link is built, so
			// CurrentDossier must already be set. isBuyerSide is fixed to false.
			Name = "docUniqueIdentifier",
			Value = Model.CurrentDossier.Value.UniqueIdentifier,
		}
		,
		new MVCViewArgument()
		{
			Name = "isBuyerSide",
			Value = new BooleanValueWrapper(false),
		}
	}
});
// Hands the FullTimeline.Index action identifier to the base class with the link, matching the
// popup target above.
base.GetServiceActionConfiguration(new List<string>(){
@"FullTimeline.Index"
}, this._lnkHorizontalTimelineHeaderSeeCompleteLink);
					// Registration comes last, after the click trigger and the action
					// configuration are attached.
					base.AddViewElementInstance("HorizontalTimelineHeaderSeeCompleteLink", this._lnkHorizontalTimelineHeaderSeeCompleteLink);
				}
			
		}

		#endregion
}
}
