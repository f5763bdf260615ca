/*
 * Builds the replies information panel as a tree of view elements, once per controller instance,
 * hung under the _sumWidgetRequestReplies element. Each initializer returns at once if its backing
 * field is already set; otherwise it creates the element, sets Controller, Id, CSS class and
 * ParentElement, stores it in the field, builds its own children, and registers it by name through
 * AddViewElementInstance. A child's ParentElement is read from the parent's field, so a parent
 * stores itself before it calls its child initializers. A child initializer called on its own
 * first keeps a null parent, because the later call from the parent skips it. The
 * external-proposal section holds an auto-refresh element that polls CheckReplyCreateState while
 * the model's HasReplyCreationFinished flag reads false.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	using System;
	using System.Web;
	using System.Web.Mvc;
	using System.Collections.Generic;
	using System.ServiceModel;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Configurations;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.EntitiesBase.Security;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Communication;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using CommunityHelpers = AlneDex.Mvc.Community.Helpers;
	
	public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel> {
		
		/// <summary>
		/// Initializes and configures the DivReplisInfoDiv instance.
		/// </summary>
		public virtual void InitializeReplisInfoDivElement() {
			// The null check makes repeated calls cheap and prevents a second registration under
			// the same name.
			if ((this._divReplisInfoDiv == null)) {
				MVCViewDiv val = new MVCViewDiv();
				val.Controller = this;
				val.Id = "divReplisInfoDiv";
				// The parent is whatever _sumWidgetRequestReplies holds at this moment, so that
				// element should be built before this method runs.
				val.ParentElement = this._sumWidgetRequestReplies;
				// The field is set before any child initializer runs, because each child copies
				// this field into its ParentElement.
				this._divReplisInfoDiv = val;
				this._divReplisInfoDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The order of the Add calls fixes the order of the children: creating-proposal
				// div, help text, open envelopes, countdown, no replies, replies, then replies
				// DPS.
				this.InitializeReplisInfoDivCreatingExternalProposalElementsDivElement();
				this._divReplisInfoDiv.ChildElements.Add(this._divReplisInfoDivDivCreatingExternalProposalElementsDiv);
				this.InitializeReplisInfoDivHelpTextElement();
				this._divReplisInfoDiv.ChildElements.Add(this._divReplisInfoDivDivHelpText);
				this.InitializeOpenEnvelopesDivElement();
				this._divReplisInfoDiv.ChildElements.Add(this._divOpenEnvelopesDiv);
				this.InitializeReplisInfoDivCountdownContainerElement();
				this._divReplisInfoDiv.ChildElements.Add(this._divReplisInfoDivDivCountdownContainer);
				this.InitializeNoRepliesDivElement();
				this._divReplisInfoDiv.ChildElements.Add(this._divNoRepliesDiv);
				this.InitializeRepliesDivElement();
				this._divReplisInfoDiv.ChildElements.Add(this._divRepliesDiv);
				this.InitializeRepliesDivDPSElement();
				this._divReplisInfoDiv.ChildElements.Add(this._divRepliesDivDPS);
				this.AddViewElementInstance("ReplisInfoDiv", this._divReplisInfoDiv);
			}
		}
		
		public virtual void InitializeReplisInfoDivCreatingExternalProposalElementsDivElement() {
			if ((this._divReplisInfoDivDivCreatingExternalProposalElementsDiv == null)) {
				MVCViewDiv val = new MVCViewDiv();
				val.Controller = this;
				val.Id = "divReplisInfoDiv_divCreatingExternalProposalElementsDiv";
				val.CssClass = "CreatingReplyAnalisysElementsDiv";
				// The delegate reads the model each time visibility is evaluated, so the div shows
				// only while the finished flag is false and hides once it turns true.
				val.IsVisible = new DelegateValueWrapper<bool?>(() => {
							return (this.Model.HasReplyCreationFinished.Value.Value == false);
						});
				val.ParentElement = this._divReplisInfoDiv;
				this._divReplisInfoDivDivCreatingExternalProposalElementsDiv = val;
				this._divReplisInfoDivDivCreatingExternalProposalElementsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The auto-refresh element is this div's only child, so hiding the div also hides
				// the polling content.
				this.InitializeExternalProposalCreatingAutoRefreshElement();
				this._divReplisInfoDivDivCreatingExternalProposalElementsDiv.ChildElements.Add(this._arfExternalProposalCreatingAutoRefresh);
				this.AddViewElementInstance("ReplisInfoDivCreatingExternalProposalElementsDiv", this._divReplisInfoDivDivCreatingExternalProposalElementsDiv);
			}
		}
		
		public virtual void InitializeExternalProposalCreatingAutoRefreshElement() {
			if ((this._arfExternalProposalCreatingAutoRefresh == null)) {
				MVCViewAutoRefresh val = new MVCViewAutoRefresh();
				val.Controller = this;
				val.Id = "arfExternalProposalCreatingAutoRefresh";
				// ValueNode returns the HasReplyCreationFinished node itself, not its boolean
				// value, through a delegate.
				val.ValueNode = () => {
					return this.Model.HasReplyCreationFinished;
				};
				val.ParentElement = this._divReplisInfoDivDivCreatingExternalProposalElementsDiv;
				val.OnAutoRefresh = false;
				this._arfExternalProposalCreatingAutoRefresh = val;
				// ReplyUIdBeingCreated is read when this method runs and is passed as the
				// externalProposalUniqueIdentifier argument of the refresh action.
				MVCViewArgumentCollection val_1 = new MVCViewArgumentCollection(new MVCViewArgument[] {
							new MVCViewArgument() {
								Name = "externalProposalUniqueIdentifier",
								Value = this.Model.ReplyUIdBeingCreated}});
				// Interval is set to 5000 between polls of CheckReplyCreateState on this
				// controller and area. The script name adds the element Id, giving
				// "CheckReplyStateMethod_arfExternalProposalCreatingAutoRefresh".
				this._arfExternalProposalCreatingAutoRefresh.AutoRefreshInstruction = new MVCViewAutoRefreshInstruction() {
						Controller = this,
						Arguments = val_1,
						ActionName = new StringValueWrapper("CheckReplyCreateState"),
						AreaName = new StringValueWrapper(this.AreaName),
						ControllerName = new StringValueWrapper(this.ControllerName),
						ModelKey = this.Model.ModelKey,
						Interval = 5000,
						AutoRefreshElement = this._arfExternalProposalCreatingAutoRefresh,
						JSMethodName = new StringValueWrapper(("CheckReplyStateMethod_" + this._arfExternalProposalCreatingAutoRefresh.Id))};
				// InitialElements hold the waiting message and image. SuccessElements hold a
				// single span with no text set.
				this._arfExternalProposalCreatingAutoRefresh.InitialElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeCreatingReplyDivElement();
				this._arfExternalProposalCreatingAutoRefresh.InitialElements.Add(this._divCreatingReplyDiv);
				this._arfExternalProposalCreatingAutoRefresh.SuccessElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeSpanSuccessElementsElement();
				this._arfExternalProposalCreatingAutoRefresh.SuccessElements.Add(this._spnSpanSuccessElements);
				// The model node is tied to this element by a NodeId named after the element Id,
				// but only when the node exists and is enabled. Otherwise the node's NodeId is
				// left unchanged. ReferenceEquals avoids any overloaded equality operator.
				if ((!object.ReferenceEquals(this.Model.HasReplyCreationFinished, null) 
							&& this.Model.HasReplyCreationFinished.IsEnabled)) {
					MVCViewElementNodeIdentifier _identifier = new MVCViewElementNodeIdentifier(this.Model.HasReplyCreationFinished);
					_identifier.Name = "arfExternalProposalCreatingAutoRefresh";
					this.Model.HasReplyCreationFinished.NodeId = _identifier;
				}
				this.AddViewElementInstance("ExternalProposalCreatingAutoRefresh", this._arfExternalProposalCreatingAutoRefresh);
			}
		}
		
		public virtual void InitializeCreatingReplyDivElement() {
			if ((this._divCreatingReplyDiv == null)) {
				MVCViewDiv val = new MVCViewDiv();
				val.Controller = this;
				val.Id = "divCreatingReplyDiv";
				val.CssClass = "DossierMainInfoDetailBoxContainerIncomplete HeightPixel22 LineHeight20 TextAlignCenter";
				// The parent is the auto-refresh element, so this method depends on that field
				// being set before InitialElements are built.
				val.ParentElement = this._arfExternalProposalCreatingAutoRefresh;
				this._divCreatingReplyDiv = val;
				this._divCreatingReplyDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeSpanCreatingReplyElement();
				this._divCreatingReplyDiv.ChildElements.Add(this._spnSpanCreatingReply);
				this.InitializeInRequestCreationDivHelperImageElement();
				this._divCreatingReplyDiv.ChildElements.Add(this._imgInRequestCreationDivHelperImage);
				this.AddViewElementInstance("CreatingReplyDiv", this._divCreatingReplyDiv);
			}
		}
		
		public virtual void InitializeSpanCreatingReplyElement() {
			if ((this._spnSpanCreatingReply == null)) {
				// One wrapper instance is shared by HelpText, Title and Text. The string passed to
				// the span constructor is a separate key.
				StringValueWrapper _valuesREF0001 = new StringValueWrapper("Your External Proposal is being created. Please wait... ");
				MVCViewSpan val = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.spnSpanCreatingReply");
				val.Controller = this;
				val.Id = "spnSpanCreatingReply";
				val.CssClass = "Bold";
				val.ParentElement = this._divCreatingReplyDiv;
				val.HelpText = _valuesREF0001;
				val.Title = _valuesREF0001;
				val.Text = _valuesREF0001;
				this._spnSpanCreatingReply = val;
				// This branch runs only if Text holds a StringFormatValueWrapper. Each format
				// value becomes a pair of an empty string and that value, with an empty string
				// when the value is absent. For example, values "A" and none give [("", "A"), ("",
				// "")], which is serialized into the data-sentencevalues attribute.
				if ((this._spnSpanCreatingReply.Text is StringFormatValueWrapper)) {
					System.Collections.Generic.List<object> _sentenceValues = new System.Collections.Generic.List<object>();
					StringFormatValueWrapper _values_CAST = ((StringFormatValueWrapper)(this._spnSpanCreatingReply.Text));
					foreach (var _value0_0 in _values_CAST.Values) {
						_sentenceValues.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty, (_value0_0.HasValue ? _value0_0.Value : string.Empty)));
					}
					this._spnSpanCreatingReply.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
				this.AddViewElementInstance("SpanCreatingReply", this._spnSpanCreatingReply);
			}
		}
		
		/// <summary>
		/// Builds the second child of the creating-reply div, a loading image placed after the
		/// waiting message span.
		/// </summary>
		public virtual void InitializeInRequestCreationDivHelperImageElement() {
			if ((this._imgInRequestCreationDivHelperImage == null)) {
				StringValueWrapper _valuesREF0002 = new StringValueWrapper("Please Wait");
				MVCViewImage val = new MVCViewImage("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.imgInRequestCreationDivHelperImageAlt");
				val.Controller = this;
				val.Id = "imgInRequestCreationDivHelperImage";
				val.CssClass = "Italic";
				// Alt gets its own new wrapper with the same text, while HelpText and Title share
				// _valuesREF0002.
				val.Alt = new StringValueWrapper("Please Wait");
				val.ParentElement = this._divCreatingReplyDiv;
				val.HelpText = _valuesREF0002;
				val.Title = _valuesREF0002;
				// The image source comes from GenerateContentUrl with a relative path that uses a
				// backslash separator.
				val.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\loading.gif"));
				this._imgInRequestCreationDivHelperImage = val;
				this.AddViewElementInstance("InRequestCreationDivHelperImage", this._imgInRequestCreationDivHelperImage);
			}
		}
		
		public virtual void InitializeSpanSuccessElementsElement() {
			if ((this._spnSpanSuccessElements == null)) {
				// No text is assigned, so the check below depends only on the span's default Text.
				MVCViewSpan val = new MVCViewSpan();
				val.Controller = this;
				val.Id = "spnSpanSuccessElements";
				val.ParentElement = this._arfExternalProposalCreatingAutoRefresh;
				this._spnSpanSuccessElements = val;
				// The sentence-values attribute is written only if the default Text is a
				// StringFormatValueWrapper, using the same pairing as in
				// InitializeSpanCreatingReplyElement.
				if ((this._spnSpanSuccessElements.Text is StringFormatValueWrapper)) {
					System.Collections.Generic.List<object> _sentenceValues = new System.Collections.Generic.List<object>();
					StringFormatValueWrapper _values_CAST = ((StringFormatValueWrapper)(this._spnSpanSuccessElements.Text));
					foreach (var _value0_0 in _values_CAST.Values) {
						_sentenceValues.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty, (_value0_0.HasValue ? _value0_0.Value : string.Empty)));
					}
					this._spnSpanSuccessElements.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
				this.AddViewElementInstance("SpanSuccessElements", this._spnSpanSuccessElements);
			}
		}
		
		/// <summary>
		/// The help text div holds three children in order: the main countdown help span, a break
		/// element, and the secondary countdown help span.
		/// </summary>
		public virtual void InitializeReplisInfoDivHelpTextElement() {
			if ((this._divReplisInfoDivDivHelpText == null)) {
				MVCViewDiv val = new MVCViewDiv();
				val.Controller = this;
				val.Id = "divReplisInfoDiv_divHelpText";
				val.CssClass = "WorkspaceDetailGridNoResults HelpText";
				// Like the other direct children of the panel, this div takes the panel field as
				// its parent, so it relies on InitializeReplisInfoDivElement having stored that
				// field first.
				val.ParentElement = this._divReplisInfoDiv;
				this._divReplisInfoDivDivHelpText = val;
				this._divReplisInfoDivDivHelpText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeCountdownHelpMainTextElement();
				this._divReplisInfoDivDivHelpText.ChildElements.Add(this._spnCountdownHelpMainText);
				this.InitializeReplisInfoDivHelpTextBr1Element();
				// The break element is stored in the field with the Brk prefix and sits between
				// the two help spans.
				this._divReplisInfoDivDivHelpText.ChildElements.Add(this._divReplisInfoDivDivHelpTextBrkBr1);
				this.InitializeCountdownHelpSecondaryTextElement();
				this._divReplisInfoDivDivHelpText.ChildElements.Add(this._spnCountdownHelpSecondaryText);
				// Registration happens only after all three children are added, so the registered
				// div already holds its complete child list.
				this.AddViewElementInstance("ReplisInfoDivHelpText", this._divReplisInfoDivDivHelpText);
			}
		}
	}
}
