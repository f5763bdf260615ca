using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using CommunityDataContracts = AlneDex.Services.Community.Contracts.DataContracts;
using MarketplaceDataContracts = AlneDex.Services.Marketplace.Contracts.DataContracts;
using ServiceResultsContracts = AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using CommonLibraryDataContracts = Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using BLTemplateServicesContractsDataContracts = AlneDex.BLTemplate.Services.Contracts.DataContracts;

#pragma warning disable 618

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Auto-generated controller: ProcedureEventsSubscriptionControllerGenerated
    /// </summary>
    public abstract partial class ProcedureEventsSubscriptionControllerGenerated : BusinessLineControllerBase<Models.ProcedureEventsSubscriptionModel>
    {
        /// <summary>
        /// Initializes the 'spnEventName' MVCViewSpan element of the view 
        /// </summary>
        /// <param name="parent">The element that will be the parent of the initialized element or null if the element does not have a parent.</param>
		/// <param name="item">Info about the current EventForSubscriptionModelValueNode instance which are displayed in the grid.</param>
		/// <param name="rowIdxAvailableEvents">The index of the repeater's element.</param>
        /// <returns>The created spnEventName.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAvailableEventsRepeaterElemRow1Cell1EventNameElement(MVCViewElement parent, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
			// Local Variables.
			MVCViewSpan viewElement;

			// Create current element.
            viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {  
                                                               Controller = this,
                                                               Id = string.Format("rptAvailableEventsRepeater_rpteElem_trRow1_{0}_tdCell1_spnEventName", rowIdxAvailableEvents),
                                                               ValueNode = () => { return item.Value.EventDescription; },
                                                               ParentElement = parent
                                                           };

            // The name text is taken only when the node has a value and the description itself has
            // one, and is null otherwise. A row with no description therefore renders an empty
            // span.
            viewElement.Text = item.HasValue && item.Value.EventDescription.HasValue ? item.Value.EventDescription : null;
            // When the text is a format wrapper, its argument values are put into a
            // data-sentencevalues attribute for use on the client. A missing argument is written
            // as an empty string so that every slot still appears in the JSON. Each entry is given
            // an empty Key, so the values are matched by position only.
            if (viewElement.Text is StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper o = viewElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> o2 in o.Values ) {
                    sentenceValues.Add( new { Key = string.Empty, Value = (o2.HasValue ? o2.Value : string.Empty ) } );
                }

                // The values are serialized for an HTML attribute so they can be placed safely
                // inside the markup.
                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            // A node id is given to the description only when it is enabled. A disabled or missing
            // description keeps its own id and is not tied to this span. The id name has to stay
            // the same as the span Id so that the node and the element can be matched.
            if( item.HasValue && item.Value.EventDescription != null && item.Value.EventDescription.IsEnabled )
            {
                MVCViewElementNodeIdentifier viewNodeId = new MVCViewElementNodeIdentifier(item.Value.EventDescription );
                viewNodeId.Name = string.Format("rptAvailableEventsRepeater_rpteElem_trRow1_{0}_tdCell1_spnEventName", rowIdxAvailableEvents); 
                item.Value.EventDescription.NodeId = viewNodeId;
            } 
            return viewElement;
		}

		/// <summary>
        /// Initializes the 'tdCell2' MVCViewTableCell element of the view 
        /// </summary>
        /// <param name="parent">The element that will be the parent of the initialized element or null if the element does not have a parent.</param>
		/// <param name="item">Info about the current EventForSubscriptionModelValueNode instance which are displayed in the grid.</param>
		/// <param name="rowIdxAvailableEvents">The index of the repeater's element.</param>
        /// <returns>The created tdCell2.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeAvailableEventsRepeaterElemRow1Cell2Element(MVCViewElement parent, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
			// Local Variables.
			MVCViewTableCell viewElement;
			MVCViewTable childElement;

			// Create current element.
            viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {  Controller = this,
                                                               Id = string.Format("rptAvailableEventsRepeater_rpteElem_trRow1_{0}_tdCell2", rowIdxAvailableEvents),
                                                               CssClass = "EventsSubscriptionTableCell",
                                                               Width = new Unit("60%"),
                                                               ParentElement = parent,
                                                           };

			// Create and initialize child elements.
            viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The cell holds a single nested table, which lays out the checkbox and the alert note
			// together inside the 60% width column.
			childElement = InitializeAvailableEventsRepeaterElemRow1Cell2Table1Element(viewElement, item, rowIdxAvailableEvents);
            viewElement.ChildElements.Add(childElement);

            return viewElement;
		}

		/// <summary>
        /// Initializes the 'tblTable1' MVCViewTable element of the view 
        /// </summary>
        /// <param name="parent">The element that will be the parent of the initialized element or null if the element does not have a parent.</param>
		/// <param name="item">Info about the current EventForSubscriptionModelValueNode instance which are displayed in the grid.</param>
		/// <param name="rowIdxAvailableEvents">The index of the repeater's element.</param>
        /// <returns>The created tblTable1.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeAvailableEventsRepeaterElemRow1Cell2Table1Element(MVCViewElement parent, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
			// Local Variables.
			MVCViewTable viewElement;
			MVCViewTableRow childElement;

			// Create current element.
            viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) {  Controller = this,
                                                               Id = string.Format("rptAvailableEventsRepeater_rpteElem_trRow1_{0}_tdCell2_tblTable1", rowIdxAvailableEvents),
                                                               CssClass = "FullWidth",
                                                               ParentElement = parent,
                                                           };

			// Create and initialize child elements.
            viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The first row is built before the second, and the order they are added sets the
			// order in which they are rendered.
			childElement = InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row1Element(viewElement, item, rowIdxAvailableEvents);
            viewElement.ChildElements.Add(childElement);

			childElement = InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row2Element(viewElement, item, rowIdxAvailableEvents);
            viewElement.ChildElements.Add(childElement);

            return viewElement;
		}

		/// <summary>
        /// Initializes the 'trRow1' MVCViewTableRow element of the view 
        /// </summary>
        /// <param name="parent">The element that will be the parent of the initialized element or null if the element does not have a parent.</param>
		/// <param name="item">Info about the current EventForSubscriptionModelValueNode instance which are displayed in the grid.</param>
		/// <param name="rowIdxAvailableEvents">The index of the repeater's element.</param>
        /// <returns>The created trRow1.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row1Element(MVCViewElement parent, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
			// Local Variables.
			MVCViewTableRow viewElement;
			MVCViewTableCell tmpElement;

			// Create current element.
            viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {  Controller = this,
                                                               Id = string.Format("rptAvailableEventsRepeater_rpteElem_trRow1_{0}_tdCell2_tblTable1_trRow1", rowIdxAvailableEvents),
                                                               ParentElement = parent,
                                                           };

			// Create and initialize child elements.
            viewElement.Cells = new MVCViewTableCellCollection();
			// The checkbox cell is added before the note cell, so the note appears to the right of
			// the box.
			tmpElement = InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row1Cell1Element(viewElement, item, rowIdxAvailableEvents);
            viewElement.Cells.Add(tmpElement);

			tmpElement = InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row1Cell2Element(viewElement, item, rowIdxAvailableEvents);
            viewElement.Cells.Add(tmpElement);


            return viewElement;
		}

		/// <summary>
        /// Initializes the 'tdCell1' MVCViewTableCell element of the view 
        /// </summary>
        /// <param name="parent">The element that will be the parent of the initialized element or null if the element does not have a parent.</param>
		/// <param name="item">Info about the current EventForSubscriptionModelValueNode instance which are displayed in the grid.</param>
		/// <param name="rowIdxAvailableEvents">The index of the repeater's element.</param>
        /// <returns>The created tdCell1.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row1Cell1Element(MVCViewElement parent, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
			// Local Variables.
			MVCViewTableCell viewElement;
			MVCViewCheckBox childElement;

			// Create current element.
            viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {  Controller = this,
                                                               Id = string.Format("rptAvailableEventsRepeater_rpteElem_trRow1_{0}_tdCell2_tblTable1_trRow1_tdCell1", rowIdxAvailableEvents),
                                                               ParentElement = parent,
                                                           };

			// Create and initialize child elements.
            viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The checkbox is placed in this row's first cell. The row index passed in keeps its
			// id tied to the same event.
			childElement = InitializeSubscribeP3GenElement(viewElement, item, rowIdxAvailableEvents);
            viewElement.ChildElements.Add(childElement);

            return viewElement;
		}

		/// <summary>
        /// Initializes the 'chkSubscribeP3Gen' MVCViewCheckBox element of the view 
        /// </summary>
        /// <param name="parent">The element that will be the parent of the initialized element or null if the element does not have a parent.</param>
		/// <param name="item">Info about the current EventForSubscriptionModelValueNode instance which are displayed in the grid.</param>
		/// <param name="rowIdxAvailableEvents">The index of the repeater's element.</param>
        /// <returns>The created chkSubscribeP3Gen.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeSubscribeP3GenElement(MVCViewElement parent, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
			// Local Variables.
			StringValueWrapper hintWrappers = new StringValueWrapper(@"");
			MVCViewCheckBox viewElement;

			// Create current element.
            viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("BusinessLine.Tendering.ProcedureEventsSubscription.chkSubscribeP3Gen@") {  Controller = this,
                                                               Id = string.Format("chkSubscribeP3Gen_{0}", rowIdxAvailableEvents),
                                                               Name = string.Format("chkSubscribeP3Gen_{0}", rowIdxAvailableEvents),
                                                               ValueNode = () => { return item.Value.Subscribe; },
                                                               ParentElement = parent,
                                                               HelpText = hintWrappers,
                                                               Title = hintWrappers,
                                                           };

            // Clicking the checkbox posts to the SubscribeItem action over Ajax, so a subscription
            // is saved as soon as the box changes and needs no separate save. BlockForm is set so
            // the form stays locked while that request is pending. Because BypassFormSubmit is
            // false, the form values, including the new checkbox state, are sent with the request.
            viewElement.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit=false, ActionName = "SubscribeItem", UseAjax = true, BlockForm = true });

            // Only an enabled Subscribe node is linked to this checkbox. The name must equal the
            // checkbox Id and Name ("chkSubscribeP3Gen_{0}") so the posted value can be found
            // again for the same row.
            if( item.HasValue && item.Value.Subscribe != null && item.Value.Subscribe.IsEnabled )
            {
                MVCViewElementNodeIdentifier viewNodeId = new MVCViewElementNodeIdentifier(item.Value.Subscribe );
                viewNodeId.Name = string.Format("chkSubscribeP3Gen_{0}", rowIdxAvailableEvents); 
                item.Value.Subscribe.NodeId = viewNodeId;
            } 
			// This applies the service-action settings for SubscribeItem to the checkbox, the same
			// action its click trigger posts to.
			GetServiceActionConfiguration(new string[] {
				"ProcedureEventsSubscription.SubscribeItem"
			}, viewElement);

            return viewElement;
		}

		/// <summary>
        /// Initializes the 'tdCell2' MVCViewTableCell element of the view 
        /// </summary>
        /// <param name="parent">The element that will be the parent of the initialized element or null if the element does not have a parent.</param>
		/// <param name="item">Info about the current EventForSubscriptionModelValueNode instance which are displayed in the grid.</param>
		/// <param name="rowIdxAvailableEvents">The index of the repeater's element.</param>
        /// <returns>The created tdCell2.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row1Cell2Element(MVCViewElement parent, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
			// Local Variables.
			MVCViewTableCell viewElement;
			MVCViewSpan childElement;

			// Create current element.
            viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {  Controller = this,
                                                               Id = string.Format("rptAvailableEventsRepeater_rpteElem_trRow1_{0}_tdCell2_tblTable1_trRow1_tdCell2", rowIdxAvailableEvents),
                                                               ParentElement = parent,
                                                           };

			// Create and initialize child elements.
            viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The alert-group note sits in the cell next to the checkbox, and its visibility
			// follows that checkbox's saved value.
			childElement = InitializeYesSendAlertsToTheFollowingSelGenElement(viewElement, item, rowIdxAvailableEvents);
            viewElement.ChildElements.Add(childElement);

            return viewElement;
		}

		/// <summary>
        /// Initializes the 'spnYesSendAlertsToTheFollowingSelGen' MVCViewSpan element of the view 
        /// </summary>
        /// <param name="parent">The element that will be the parent of the initialized element or null if the element does not have a parent.</param>
		/// <param name="item">Info about the current EventForSubscriptionModelValueNode instance which are displayed in the grid.</param>
		/// <param name="rowIdxAvailableEvents">The index of the repeater's element.</param>
        /// <returns>The created spnYesSendAlertsToTheFollowingSelGen.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeYesSendAlertsToTheFollowingSelGenElement(MVCViewElement parent, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
			// Local Variables.
			StringValueWrapper hintWrappers = new StringValueWrapper(@"Yes, send alerts to the following selected alert group(s)");
			MVCViewSpan viewElement;

			// Create current element.
            viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureEventsSubscription.spnYesSendAlertsToTheFollowingSelGen@") {  Controller = this,
                                                               Id = string.Format("spnYesSendAlertsToTheFollowingSelGen_{0}", rowIdxAvailableEvents),
                                                               CssClass = "SubscribeText",
                                                               IsVisible = new DelegateValueWrapper<bool?>(() => {return object.Equals( item.Value.Subscribe.Value, true  );  }),
                                                               ParentElement = parent,
                                                               HelpText = hintWrappers,
                                                               Title = hintWrappers,
                                                               Text = hintWrappers,
                                                           };

            // This does the same sentence-value export as for the event name. With the plain
            // string wrapper set above, this branch is not entered.
            if( viewElement.Text is StringFormatValueWrapper) { 
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper o = viewElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> o2 in o.Values ) {
                    sentenceValues.Add( new { Key = string.Empty, Value = (o2.HasValue ? o2.Value : string.Empty ) } );
                }
                
                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return viewElement;
		}
	}
}

#pragma warning restore 618
