/*
 * Serves a tendering widget that lists a buyer dossier's negotiation round notices, each shown as
 * a link to its own notice page, with a message when there are none. An HTTP GET to Index stores
 * the dossier identifier and, when model storage is enabled, builds a fresh model. Once the
 * before-action hook allows it, the action loads data through the tendering service: the
 * identifier goes out in the init request, and FillModel copies the reply into the model.
 * InitializeElements then builds a fixed view tree from the container down to a repeater whose
 * rows are created per list item. Each element is cached in a field, so repeated calls reuse it
 * until CleanElements clears them. ListNegotiationNotices renders the same tree without loading
 * data first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Abstract base for the concrete controller, which overrides its virtual hooks; it supplies
    /// the area, controller and view names and the screen code through the base's overridable
    /// properties.
    /// </summary>
    public abstract class WidgetNegotiationNoticesControllerGenerated : BusinessLineControllerBase<WidgetNegotiationNoticesModel>
    {
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "WidgetNegotiationNotices";
        private const string VIEW_NAME = "WidgetNegotiationNotices";

        /// <summary>
        /// Read only when a model is created: Index swaps a null value for
        /// _CustomCombinationValue0, while CreateModel passes it on as it is, null included.
        /// </summary>
        private WidgetNegotiationNoticesPerspectiveEnum? _currentPerspective;
        private List<string> availableScreenCodes;

        public override string ReleaseName { get { return "BusinessLine"; } }
        public override string AreaName { get { return AREA_NAME; } }
        public override string ControllerName { get { return CONTROLLER_NAME; } }
        public override string ViewName { get { return VIEW_NAME; } }
        public override string ScreenCode { get { return "BusinessLine.Tendering.WidgetNegotiationNotices"; } }
        /// <summary>
        /// Creates the list on the first call and returns that same instance afterwards, so entries
        /// a caller adds stay for the life of this controller; nothing here fills it, so it starts
        /// empty.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}

        protected override bool DisableAccessValidation()
        {
            return true;
        }
        #region View Elements

        /// <summary>
        /// Cached view elements. Each is null until its Initialize method builds it and is reset to
        /// null by CleanElements; while a field is non-null, the matching Initialize method does
        /// nothing.
        /// </summary>
        protected MVCViewDiv _divWidgetNegotiationNoticesContainer;
        protected MVCViewSummaryWidget _divWidgetNegotiationNoticesContainerSumNegotiationNotices;
        protected MVCViewDiv _divWidgetNegotiationNoticesContainerSumNegotiationNoticesDivPadding;
        protected MVCViewSpan _spnNoNegotiationReplies;
        protected MVCViewTable _tblNegotiationNoticesList;
        protected MVCViewRepeater _tblNegotiationNoticesListRptNegotiationNoticesList;

        /// <summary>
        /// Root of the element tree. The div is assigned to its field before the child widget is
        /// built, because the child reads that field as its ParentElement; in the other order the
        /// child would get a null parent. The root is also put into ViewData under its id and
        /// registered through AddViewElementInstance.
        /// </summary>
        public virtual void InitializeWidgetNegotiationNoticesContainerElement()
        {
			if(_divWidgetNegotiationNoticesContainer == null)
            {
				_divWidgetNegotiationNoticesContainer = new MVCViewDiv(null)
				{ 
					Controller = this, 
					Id = "divWidgetNegotiationNoticesContainer" 
				};
				_divWidgetNegotiationNoticesContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeWidgetNegotiationNoticesContainerNegotiationNoticesElement();
				_divWidgetNegotiationNoticesContainer.ChildElements.Add(_divWidgetNegotiationNoticesContainerSumNegotiationNotices);
				ViewData["divWidgetNegotiationNoticesContainer"] = _divWidgetNegotiationNoticesContainer;
				AddViewElementInstance("WidgetNegotiationNoticesContainer", _divWidgetNegotiationNoticesContainer);
            }
        }

        /// <summary>
        /// Collapsible summary widget that holds the list. One wrapper serves as both title and
        /// help text, the content starts open, and it opens to the right. It expects
        /// _divWidgetNegotiationNoticesContainer to be set already, because that field becomes the
        /// widget's parent.
        /// </summary>
        public virtual void InitializeWidgetNegotiationNoticesContainerNegotiationNoticesElement()
        {
			if(_divWidgetNegotiationNoticesContainerSumNegotiationNotices == null)
            {
				StringValueWrapper negotiationnoticetitletextKeyHelpValueWrapper = new StringValueWrapper("Negotiation Notices");
				_divWidgetNegotiationNoticesContainerSumNegotiationNotices = new MVCViewSummaryWidget("BusinessLine.Tendering.WidgetNegotiationNotices.divWidgetNegotiationNoticesContainer_sumNegotiationNotices")
				{ 
					Controller = this,  
					Id = "divWidgetNegotiationNoticesContainer_sumNegotiationNotices", 
					ParentElement = _divWidgetNegotiationNoticesContainer, 
					HelpText = negotiationnoticetitletextKeyHelpValueWrapper, 
					Title = negotiationnoticetitletextKeyHelpValueWrapper
				};
				_divWidgetNegotiationNoticesContainerSumNegotiationNotices.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				_divWidgetNegotiationNoticesContainerSumNegotiationNotices.WidgetTitle = new StringValueWrapper("Negotiation Notices");
				_divWidgetNegotiationNoticesContainerSumNegotiationNotices.UseElevator = BooleanValueWrapper.FALSE;
				_divWidgetNegotiationNoticesContainerSumNegotiationNotices.ShowTitle = BooleanValueWrapper.TRUE;
				_divWidgetNegotiationNoticesContainerSumNegotiationNotices.ContentStartsClosed = new BooleanValueWrapper(false);
				_divWidgetNegotiationNoticesContainerSumNegotiationNotices.OpenContentPosition = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.toRight;

				// Built only after the widget field is set, since the padding div links back to it
				// as its parent.
				InitializeWidgetNegotiationNoticesContainerNegotiationNoticesPaddingElement();
				_divWidgetNegotiationNoticesContainerSumNegotiationNotices.ChildElements.Add(_divWidgetNegotiationNoticesContainerSumNegotiationNoticesDivPadding);
            }
        }

        /// <summary>
        /// Adds the empty-list message first and the table second, both parented to this div, so
        /// the div field must be set before either is built.
        /// </summary>
        public virtual void InitializeWidgetNegotiationNoticesContainerNegotiationNoticesPaddingElement()
        {
			if(_divWidgetNegotiationNoticesContainerSumNegotiationNoticesDivPadding == null)
            {
				_divWidgetNegotiationNoticesContainerSumNegotiationNoticesDivPadding = new MVCViewDiv(null)
				{ 
					Controller = this, 
					Id = "divWidgetNegotiationNoticesContainer_sumNegotiationNotices_divPadding", 
					CssClass = "OverflowHidden", 
					ParentElement = _divWidgetNegotiationNoticesContainerSumNegotiationNotices
				};
				_divWidgetNegotiationNoticesContainerSumNegotiationNoticesDivPadding.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeNoNegotiationRepliesElement();
				_divWidgetNegotiationNoticesContainerSumNegotiationNoticesDivPadding.ChildElements.Add(_spnNoNegotiationReplies);
				InitializeNegotiationNoticesListElement();
				_divWidgetNegotiationNoticesContainerSumNegotiationNoticesDivPadding.ChildElements.Add(_tblNegotiationNoticesList);
            }
        }

        /// <summary>
        /// Message for an empty list. IsVisible is a delegate evaluated when read: it is true when
        /// NegotiationNoticesList has no value or its ChildNodesCount is 0. For example, a list
        /// with 3 child nodes hides it, and the empty node from InitializeModelAttributes shows it.
        /// </summary>
        public virtual void InitializeNoNegotiationRepliesElement()
        {
			if(_spnNoNegotiationReplies == null)
            {
				StringValueWrapper attKeyHelpValueWrapper = new StringValueWrapper("You do not have any negotiation notice");
				_spnNoNegotiationReplies = new MVCViewSpan("BusinessLine.Tendering.WidgetNegotiationNotices.spnNoNegotiationReplies")
				{ 
					Controller = this,  
					Id = "spnNoNegotiationReplies", 
					CssClass = "PaddingTable SummaryWidgetNoElementsMessage", 
					IsVisible = new DelegateValueWrapper<bool?>(() => !(Model.NegotiationNoticesList.HasValue) || object.Equals(Model.NegotiationNoticesList.Value.ChildNodesCount, 0)), 
					ParentElement = _divWidgetNegotiationNoticesContainerSumNegotiationNoticesDivPadding, 
					HelpText = attKeyHelpValueWrapper, 
					Title = attKeyHelpValueWrapper, 
					Text = attKeyHelpValueWrapper
				};
				// Only a format wrapper has values to pass on. Each value becomes a Key/Value
				// entry with an empty Key, and a missing value becomes an empty string. The list
				// is then serialized into the data-sentencevalues attribute.
				if(_spnNoNegotiationReplies.Text is StringFormatValueWrapper)
				{
					var valuesJsonSentence = new List<object>();
					var textFormatValues = _spnNoNegotiationReplies.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> formatValue in textFormatValues.Values)
					{
						valuesJsonSentence.Add(new { Key = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
					}
					_spnNoNegotiationReplies.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesJsonSentence);
				}
            }
        }

        /// <summary>
        /// Table that hosts the repeater; like the span, it needs the padding div field set first
        /// as its parent.
        /// </summary>
        public virtual void InitializeNegotiationNoticesListElement()
        {
			if(_tblNegotiationNoticesList == null)
            {
				_tblNegotiationNoticesList = new MVCViewTable(null)
				{ 
					Controller = this, 
					Id = "tblNegotiationNoticesList", 
					CssClass = "PaddingTable", 
					ParentElement = _divWidgetNegotiationNoticesContainerSumNegotiationNoticesDivPadding
				};
				_tblNegotiationNoticesList.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeNegotiationNoticesListNegotiationNoticesListElement();
				_tblNegotiationNoticesList.ChildElements.Add(_tblNegotiationNoticesListRptNegotiationNoticesList);
            }
        }

        /// <summary>
        /// Repeater over NegotiationNoticesList. ValueNode is a lambda, so it reads
        /// Model.NegotiationNoticesList each time it is called. The element creator, by contrast,
        /// receives the NegotiationNoticesList object present when this method runs.
        /// </summary>
        public virtual void InitializeNegotiationNoticesListNegotiationNoticesListElement()
        {
			if(_tblNegotiationNoticesListRptNegotiationNoticesList == null)
            {
				_tblNegotiationNoticesListRptNegotiationNoticesList = new MVCViewRepeater(null)
				{ 
					Controller = this, 
					Id = "tblNegotiationNoticesList_rptNegotiationNoticesList", 
					ValueNode = () => Model.NegotiationNoticesList, 
					ParentElement = _tblNegotiationNoticesList
				};
				// Called per row with the row index and the item. It wraps one item element in a
				// repeater element for that index and places inside it the single table row built
				// for the item.
				var tblNegotiationNoticesList_rptNegotiationNoticesListElementsElementsCreator = new MVCViewRepeaterElementCreator<GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode>((rowIdxNegotiationNoticesList,item) =>
				{
					var rptElements = new MVCViewRepeaterElement(_tblNegotiationNoticesListRptNegotiationNoticesList, rowIdxNegotiationNoticesList)
					{
						Controller = this
					};
					var rptElementsElement = new MVCViewRepeaterElementItem(rptElements)
					{
						ParentElement = rptElements
					};
					rptElements.Items.Add(rptElementsElement);

					var trRow1 = InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Element(rptElementsElement,item,rowIdxNegotiationNoticesList);
					rptElementsElement.Elements.Add(trRow1);
					return rptElements;
				});
				_tblNegotiationNoticesListRptNegotiationNoticesList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode, GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModel>(Model.NegotiationNoticesList, tblNegotiationNoticesList_rptNegotiationNoticesListElementsElementsCreator);
				// A node id named after the repeater is attached to the list only when the list
				// exists and is enabled; a null or disabled list gets no id.
				if(!ReferenceEquals(Model.NegotiationNoticesList, null) && Model.NegotiationNoticesList.IsEnabled)
				{
					var tblNegotiationNoticesList_rptNegotiationNoticesListNodeId = new MVCViewElementNodeIdentifier(Model.NegotiationNoticesList);
					tblNegotiationNoticesList_rptNegotiationNoticesListNodeId.Name = "tblNegotiationNoticesList_rptNegotiationNoticesList";
					Model.NegotiationNoticesList.NodeId = tblNegotiationNoticesList_rptNegotiationNoticesListNodeId;
				}
            }
        }
        
        /// <summary>
        /// Builds one table row with a single cell per item. The row index is part of every id, so
        /// row 2 gets tblNegotiationNoticesList_rptNegotiationNoticesList_rpteElements_trRow1_2 and
        /// ids stay unique across rows.
        /// </summary>
        public virtual MVCViewTableRow InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Element(MVCViewElement parent, GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxNegotiationNoticesList)
        {
			var trRow1 = new MVCViewTableRow(null)
			{ 
				Controller = this, 
				Id = $"tblNegotiationNoticesList_rptNegotiationNoticesList_rpteElements_trRow1_{rowIdxNegotiationNoticesList}", 
				ParentElement = parent
			};
			trRow1.Cells = new MVCViewTableCellCollection();
			var tdCell1 = InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1Element(trRow1,item,rowIdxNegotiationNoticesList);
			trRow1.Cells.Add(tdCell1);
			return trRow1;
        }
        
        /// <summary>
        /// Fills the cell in a fixed order: notice link, a break, the reference span, then two more
        /// breaks. Every child gets this cell as its parent and the cell id plus a suffix as its
        /// own id.
        /// </summary>
        public virtual MVCViewTableCell InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1Element(MVCViewElement parent, GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxNegotiationNoticesList)
        {
			var tdCell1 = new MVCViewTableCell(null)
			{ 
				Controller = this, 
				Id = $"tblNegotiationNoticesList_rptNegotiationNoticesList_rpteElements_trRow1_{rowIdxNegotiationNoticesList}_tdCell1", 
				ParentElement = parent
			};
			tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			var lnkNegotiationRoundNotice = InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1NegotiationRoundNoticeElement(tdCell1,item,rowIdxNegotiationNoticesList);
			tdCell1.ChildElements.Add(lnkNegotiationRoundNotice);
			var br0 = InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1br0Element(tdCell1,item,rowIdxNegotiationNoticesList);
			tdCell1.ChildElements.Add(br0);
			var spnName = InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1NameElement(tdCell1,item,rowIdxNegotiationNoticesList);
			tdCell1.ChildElements.Add(spnName);
			var br1 = InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1br1Element(tdCell1,item,rowIdxNegotiationNoticesList);
			tdCell1.ChildElements.Add(br1);
			var br2 = InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1br2Element(tdCell1,item,rowIdxNegotiationNoticesList);
			tdCell1.ChildElements.Add(br2);
			return tdCell1;
        }
        
        /// <summary>
        /// The link text is the item's UniqueIdentifier. A click redirects to Index on
        /// NegotiationRoundNoticeView in the Tendering area with three arguments: notice carries
        /// the same identifier, while prevCtxUrl and prevCtxLbl carry the model's current URL and
        /// page name, so the target page receives the context it was opened from.
        /// </summary>
        public virtual MVCViewLink InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1NegotiationRoundNoticeElement(MVCViewElement parent, GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxNegotiationNoticesList)
        {
			var lnkNegotiationRoundNotice = new MVCViewLink(null)
			{ 
				Controller = this, 
				Id = $"tblNegotiationNoticesList_rptNegotiationNoticesList_rpteElements_trRow1_{rowIdxNegotiationNoticesList}_tdCell1_lnkNegotiationRoundNotice", 
				ParentElement = parent, 
				Text = item.Value.UniqueIdentifier, 
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};
			// Same format-wrapper handling as for the empty-list message, applied here to the link
			// text.
			if(lnkNegotiationRoundNotice.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var valuesJsonSentence = new List<object>();
				var textFormatValues = lnkNegotiationRoundNotice.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(IValueWrapper<string> formatValue in textFormatValues.Values)
				{
					valuesJsonSentence.Add(new { Key = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
				}
				lnkNegotiationRoundNotice.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesJsonSentence);
			}
			lnkNegotiationRoundNotice.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = "Tendering",
					ControllerName = "NegotiationRoundNoticeView",
					ActionName = "Index",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
							new MVCViewArgument()
							{
								Name = "notice",
								Value = item.Value.UniqueIdentifier
							},
							new MVCViewArgument()
							{
								Name = "prevCtxUrl",
								Value = Model.CurrentUrl
							},
							new MVCViewArgument()
							{
								Name = "prevCtxLbl",
								Value = Model.CurrentPageName
							}
						})
				});
			// Hands the key of the action the link opens, NegotiationRoundNoticeView.Index,
			// together with the link itself to GetServiceActionConfiguration.
			GetServiceActionConfiguration(new List<string>(){ "NegotiationRoundNoticeView.Index"}, lnkNegotiationRoundNotice);
			return lnkNegotiationRoundNotice;
        }
        
        /// <summary>
        /// Break elements carry no content, only an id built from the row index with a brk suffix
        /// and the cell as their parent.
        /// </summary>
        public virtual MVCViewBreakline InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1br0Element(MVCViewElement parent, GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxNegotiationNoticesList)
        {
			var br0 = new MVCViewBreakline(null)
			{ 
				Controller = this, 
				Id = $"tblNegotiationNoticesList_rptNegotiationNoticesList_rpteElements_trRow1_{rowIdxNegotiationNoticesList}_tdCell1_brkbr0", 
				ParentElement = parent
			};
			return br0;
        }
        
        /// <summary>
        /// Shows the item's Reference, read through a cast of item.Value. When either the item or
        /// its Reference has no value, the text is null.
        /// </summary>
        public virtual MVCViewSpan InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1NameElement(MVCViewElement parent, GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxNegotiationNoticesList)
        {
			var spnName = new MVCViewSpan(null)
			{ 
				Controller = this, 
				Id = $"tblNegotiationNoticesList_rptNegotiationNoticesList_rpteElements_trRow1_{rowIdxNegotiationNoticesList}_tdCell1_spnName", 
				ParentElement = parent, 
				Text = item.HasValue && ((GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelGenerated)item.Value).Reference.HasValue ? ((GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelGenerated)item.Value).Reference : null
			};
			// Format values of the reference text go into data-sentencevalues in the same way.
			if(spnName.Text is StringFormatValueWrapper)
			{
				var valuesJsonSentence = new List<object>();
				var textFormatValues = spnName.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> formatValue in textFormatValues.Values)
				{
					valuesJsonSentence.Add(new { Key = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
				}
				spnName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesJsonSentence);
			}
			return spnName;
        }
        
        /// <summary>
        /// Break directly after the reference span.
        /// </summary>
        public virtual MVCViewBreakline InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1br1Element(MVCViewElement parent, GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxNegotiationNoticesList)
        {
			var br1 = new MVCViewBreakline(null)
			{ 
				Controller = this, 
				Id = $"tblNegotiationNoticesList_rptNegotiationNoticesList_rpteElements_trRow1_{rowIdxNegotiationNoticesList}_tdCell1_brkbr1", 
				ParentElement = parent
			};
			return br1;
        }
        
        /// <summary>
        /// Last child of the cell, a second break after br1.
        /// </summary>
        public virtual MVCViewBreakline InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1br2Element(MVCViewElement parent, GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxNegotiationNoticesList)
        {
			var br2 = new MVCViewBreakline(null)
			{ 
				Controller = this, 
				Id = $"tblNegotiationNoticesList_rptNegotiationNoticesList_rpteElements_trRow1_{rowIdxNegotiationNoticesList}_tdCell1_brkbr2", 
				ParentElement = parent
			};
			return br2;
        }
        
        #endregion


        /// <summary>
        /// Lets the base build its elements first, then builds this screen's tree from the root,
        /// and only then calls OnAfterInitializeElements, so that hook sees every field set.
        /// Because each Initialize method returns early on a non-null field, a second call rebuilds
        /// nothing unless CleanElements ran in between.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeWidgetNegotiationNoticesContainerElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// The switch has only a default branch, so this method and the two below return null for
        /// every perspective and key; a subclass can override them to return values.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> val = null;
            switch(Model.CurrentPerspective)
            {
            default:
                break;
            }
            return val;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> helpText = null;
            switch(Model.CurrentPerspective)
            {
            default:
                break;
            }
            return helpText;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> helpText = null;
            switch(Model.CurrentPerspective)
            {
            default:
                break;
            }
            return helpText;
        }



        /// <summary>
        /// Nulls every cached element, so the next InitializeElements builds a fresh tree against
        /// the model as it then stands.
        /// </summary>
        protected virtual void CleanElements()
        {
            _divWidgetNegotiationNoticesContainer = null;
            _divWidgetNegotiationNoticesContainerSumNegotiationNotices = null;
            _divWidgetNegotiationNoticesContainerSumNegotiationNoticesDivPadding = null;
            _spnNoNegotiationReplies = null;
            _tblNegotiationNoticesList = null;
            _tblNegotiationNoticesListRptNegotiationNoticesList = null;
        }

        protected override void SetModelDefaultValues() { }



        /// <summary>
        /// Gives both list nodes an empty NodeBase with its children initialized, so before any
        /// service data arrives ChildNodesCount is 0 and the empty-list message shows. It writes
        /// into the wrappers' Value, so both list wrappers must already exist on the model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.NegotiationNoticesList.Value = new NodeBase<GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode>();
            Model.NegotiationNoticesList.Value.InitializeChildNodes();
            Model.NegotiationNoticesListFull.Value = new NodeBase<GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode>();
            Model.NegotiationNoticesListFull.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Builds an Index-mode model with _currentPerspective unchanged, null included.
        /// </summary>
        protected override WidgetNegotiationNoticesModel CreateModel()
        {
            return new WidgetNegotiationNoticesModel(WidgetNegotiationNoticesInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Carries the Index argument from the action to the later steps that read it:
        /// ProcessIndexBoundArguments and FillInitModelRequestMessage.
        /// </summary>
        private string _indexBuyerDossierUniqueIdentifier;
        [HttpGet]
        public ActionResult Index(string buyerDossierUniqueIdentifier)
        {
            // Stored first, because the model set-up below and the service request both read this
            // field rather than the parameter.
            _indexBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            // With model storage enabled, a new model replaces the current one. Attributes are
            // initialized before the bound argument is written into the model, defaults are
            // applied after that, and the context URL is updated last, once the model holds the
            // argument.
            if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new WidgetNegotiationNoticesModel(WidgetNegotiationNoticesInitActionEnum.Index, _currentPerspective.HasValue ? (WidgetNegotiationNoticesPerspectiveEnum)_currentPerspective : WidgetNegotiationNoticesPerspectiveEnum._CustomCombinationValue0);
				AfterModelInstanciation();

				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();

				UpdateCurrentContextUrl();
            }

			ActionResult result = new EmptyResult();
			// The before-action hook decides whether the action runs. If it refuses, a failure
			// message is added: normal requests still get the view with a newly built element
			// tree, while AJAX requests receive an EmptyResult.
			if(ExecuteBeforeActionMetaAction("Index"))
			{
				result = IndexInternal();
				ExecuteAfterActionMetaAction("Index");
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("Index");
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
        }

        /// <summary>
        /// Loads the model through InitModel and returns an EmptyResult if a redirect is in
        /// progress. When AvoidInitializingElements is set, it skips building elements and view
        /// actions but still returns the view.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
			InitModel();
			if(IsRequestBeingRedirected) 
				return new EmptyResult();
			if(!AvoidInitializingElements)
            {    
				InitializeElements();
				InitializeViewActions(); 
            }

			return View(ViewName, Model);
        }
        /// <summary>
        /// Copies the Index argument into the model; it is null when the request does not supply
        /// it.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() 
        {
			Model.BuyerDossierUniqueIdentifier.Value = _indexBuyerDossierUniqueIdentifier;
        }

        /// <summary>
        /// Builds a relative Index URL with Perspective always first in the query. The identifier,
        /// when present, follows it after '&amp;', since first is false. For example,
        /// _CustomCombinationValue0 plus an identifier gives
        /// Tendering/WidgetNegotiationNotices/Index?Perspective=_CustomCombinationValue0&amp;BuyerDossierUniqueIdentifier=
        /// followed by the model value's string form.
        /// </summary>
        protected virtual string GetIndexHyperLink() 
        {
            StringBuilder uri = new StringBuilder();
            uri.Append("Tendering/WidgetNegotiationNotices/Index");
            uri.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool first = false;
            if(Model.BuyerDossierUniqueIdentifier.HasValue)
            {
                uri.Append(first ? '?' : '&');
                uri.AppendFormat("BuyerDossierUniqueIdentifier={0}", Model.BuyerDossierUniqueIdentifier);
                first = false;
            }
            return uri.ToString();
        }
        /// <summary>
        /// Returns a URL only for a model created for the Index init action; with no model or
        /// another init action, the result is null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string uri = null;

            if(Model != null && Model.InitAction == global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesInitActionEnum.Index)
			{
			    uri = GetIndexHyperLink();
			}

            return uri;
        }

        /// <summary>
        /// Maps the perspective to a page id. _CustomCombinationValue0 gets the fixed id and any
        /// other perspective gets null; with no model at all, the same fixed id is returned.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if(Model != null)
            {
                switch(Model.CurrentPerspective)
                {
                    case WidgetNegotiationNoticesPerspectiveEnum._CustomCombinationValue0:
    pageId = "10006058";
    break;
                }
            }
            else
            {
                pageId = "10006058";
            }
            return pageId;
        }

        /// <summary>
        /// Same mapping for the package id, which is the page id prefixed with tendering.; unlike
        /// GetPageId, it returns null when there is no model.
        /// </summary>
        protected override string GetPackageId()
        {
            string pageId = null;

            if(Model != null)
            {
               switch(Model.CurrentPerspective)
                {
                    case WidgetNegotiationNoticesPerspectiveEnum._CustomCombinationValue0:
    pageId = "tendering.10006058";
    break;
                }
            }

            return pageId;
        }

        /// <summary>
        /// Renders the widget from the model as it stands, without calling InitModel or the
        /// service. The same before-action gate and failure handling as in Index apply.
        /// </summary>
        [HttpGet]
        public ActionResult ListNegotiationNotices()
        {
			ActionResult result = new EmptyResult();
			if(ExecuteBeforeActionMetaAction("ListNegotiationNotices"))
			{
				result = ListNegotiationNoticesInternal();
				ExecuteAfterActionMetaAction("ListNegotiationNotices");
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("ListNegotiationNotices");
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
        }

        protected virtual ActionResult ListNegotiationNoticesInternal()
        {
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
        }

        /// <summary>
        /// Skipped when AvoidCallingInitTransaction is set. The request carries the current user
        /// context plus the fields added by FillInitModelRequestMessage. The using block disposes
        /// the service client before FillModel runs, so FillModel works only on the returned
        /// message.
        /// </summary>
        protected override void InitModelInternal()
        {
			if(!AvoidCallingInitTransaction)
			{
                InitWidgetNegotiationNoticesModelResponseMessage resp = null;
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    InitWidgetNegotiationNoticesModelRequestMessage req = new InitWidgetNegotiationNoticesModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
					resp = client.InitWidgetNegotiationNoticesModel(req);
                }
                FillModel(resp);
				// Set after FillModel from GetScreenLabelSentenceValue for ScreenCode with the
				// given text as its second argument; the notice links pass this page name on as
				// prevCtxLbl.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Negotiation Notices Widget"));
            }      
        }

        /// <summary>
        /// Copies each reply field only when it is present. Null identifiers, null or empty lists
        /// and an unset HasNegotiationNotice leave the model value untouched, so an empty reply
        /// list keeps whatever node the model holds. Each copied value is also stored as
        /// OriginalValue, and the lists go through TenderingModelsAdapter.Transform with the
        /// current node as the target.
        /// </summary>
        protected virtual void FillModel(InitWidgetNegotiationNoticesModelResponseMessage resp)
        {
			if(resp.BuyerDossierUniqueIdentifier != null)
            {
                Model.BuyerDossierUniqueIdentifier.Value = resp.BuyerDossierUniqueIdentifier;
				Model.BuyerDossierUniqueIdentifier.OriginalValue = Model.BuyerDossierUniqueIdentifier.Value;
			}
			if(resp.NegotiationNoticesList != null && resp.NegotiationNoticesList.Count > 0)
            {
				Model.NegotiationNoticesList.Value = TenderingModelsAdapter.Transform(Model.NegotiationNoticesList.Value, resp.NegotiationNoticesList);
				Model.NegotiationNoticesList.OriginalValue = Model.NegotiationNoticesList.Value;
			}
			if(resp.NegotiationNoticesListFull != null && resp.NegotiationNoticesListFull.Count > 0)
            {
				Model.NegotiationNoticesListFull.Value = TenderingModelsAdapter.Transform(Model.NegotiationNoticesListFull.Value, resp.NegotiationNoticesListFull);
				Model.NegotiationNoticesListFull.OriginalValue = Model.NegotiationNoticesListFull.Value;
			}
			if(resp.HasNegotiationNotice.HasValue)
            {
                Model.HasNegotiationNotice.Value = resp.HasNegotiationNotice;
				Model.HasNegotiationNotice.OriginalValue = Model.HasNegotiationNotice.Value;
			}
			if(resp.PPIUniqueIdentifier != null)
            {
                Model.PPIUniqueIdentifier.Value = resp.PPIUniqueIdentifier;
				Model.PPIUniqueIdentifier.OriginalValue = Model.PPIUniqueIdentifier.Value;
			}
            OnAfterFillModel();
		}

        #region region_call_modifier_methods
        /// <summary>
        /// Fills the request only for an Index-mode model, sending the stored identifier and the
        /// action name Index; for any other init action, the request stays as it was constructed.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitWidgetNegotiationNoticesModelRequestMessage req)
        {
			if(Model.InitAction == global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesInitActionEnum.Index)
			{
				req.BuyerDossierUniqueIdentifier = _indexBuyerDossierUniqueIdentifier;
				req.ControllerInitActionName = WidgetNegotiationNoticesInitActionEnum.Index.ToString();
			}
        }
        #endregion
	}
}
