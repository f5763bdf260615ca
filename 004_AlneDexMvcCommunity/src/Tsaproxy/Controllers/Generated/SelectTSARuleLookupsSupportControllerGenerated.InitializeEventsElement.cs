/*
 * Builds two lookup grids for a modal selection view, one listing events and one listing
 * providers, both placed in the same table cell of the main form. Each grid method creates its
 * grid once per controller, adds two header columns (a name column and a 10% select column), and
 * installs a row factory. For each item, that factory builds a row from a name span and a "Select"
 * link made by the per-item helper methods. The model's current perspective is read at render time
 * and decides which of the two grids is visible. Clicking a row's link sends an AJAX GET to the
 * Select action with that item's Id, so Model must be populated before any of these methods run.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Business.Security.Common;
    using FormHelper = Fenlalio.CommonLibrary.MvcLib.FormHelper;
    using LongTranslationHelper = Fenlalio.CommonLibrary.MvcLib.MVCLongTranslationHelper;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Event;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.MezzanineElements.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.MezzanineElements.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Models.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Models.Rules;
    using Fenlalio.CommonLibrary.MvcBase.Results;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.ReferenceData.MvcLib;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Community.Common.Enums;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Perspective;
    using AlneDex.Mvc.Community.Tsaproxy.Controllers;

    
    /// <summary>
    /// Controller that handles the selection of an pre existing TSARuleEditSelectTSARuleLookupsForm instance from a modal view.
    /// </summary>
    public abstract partial class SelectTSARuleLookupsSupportControllerGenerated : AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleEditModel>

    {
        /// <summary>
        /// Lazily builds the events grid and stores it in _grdEvents. The early return makes
        /// repeated calls cheap, but it also means the header columns and row factory set here are
        /// never rebuilt. Values that must track the model (ValueNode, IsVisible) are therefore
        /// lambdas that read Model each time they are evaluated, not snapshots taken now.
        /// </summary>
        virtual public void InitializeEventsElement() {
            if (this._grdEvents != null) return;
            // One empty wrapper instance is shared by HelpText and Title, so the grid has no
            // tooltip or title text.
            StringValueWrapper _grdEventsTooltipValue = new StringValueWrapper(@"");
            this._grdEvents = new MVCViewGrid(@"Community.Tsaproxy.SelectTSARuleLookups.grdEvents");
            this._grdEvents.Controller = this;
            this._grdEvents.Id = "grdEvents";
            // ValueNode is a delegate rather than the node itself, so the grid sees whatever
            // TSAEvents holds when it is evaluated, even if Model is replaced after this method
            // has run.
            this._grdEvents.ValueNode = () => this.Model.TSAEvents;
            // Visible only while the current SelectTSARuleLookups perspective equals Event. The
            // providers grid uses the same test with Provider and shares this parent cell, so
            // switching the perspective swaps which grid shows. Any other perspective value hides
            // both.
            this._grdEvents.IsVisible = new DelegateValueWrapper<bool?>(()=> object.Equals(this.Model.CurrentPerspective_SelectTSARuleLookups, AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Event));
            this._grdEvents.ParentElement = this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1;
            this._grdEvents.HelpText = _grdEventsTooltipValue;
            this._grdEvents.Title = _grdEventsTooltipValue;
            this._grdEvents.TableCssClass = "FenlalioGrid";
            this._grdEvents.IsSelectable = false;
            
            var itemValueEvents = this.Model.TSAEvents.Value;
            
            // The first header uses a resource key and fixed text "Event Description". Its Id
            // "grdEvents_thEventNameCol" is the HeaderId each row's name cell points back to.
            // DisplayOrderBy false means the header offers no ordering.
            MVCViewGridHeaderColumn _grdEventstd_thEventNameColumnHeader = new MVCViewGridHeaderColumn(@"Community.Tsaproxy.SelectTSARuleLookups.tdEventNameColP2Gen@");
            _grdEventstd_thEventNameColumnHeader.Id = "grdEvents_thEventNameCol";
            _grdEventstd_thEventNameColumnHeader.Text = new StringValueWrapper("Event Description");
            _grdEventstd_thEventNameColumnHeader.DisplayOrderBy = false;
            this._grdEvents.HeaderColumns.Add(_grdEventstd_thEventNameColumnHeader);
            
            // The second header has a null resource key and empty text, since it only sits above
            // the per-row Select links. Its 10% width is repeated on every row's select cell so
            // header and body columns stay aligned.
            MVCViewGridHeaderColumn _grdEventstd_thSelectEventColumnHeader = new MVCViewGridHeaderColumn((string)null);
            _grdEventstd_thSelectEventColumnHeader.Id = "grdEvents_thSelectEventCol";
            _grdEventstd_thSelectEventColumnHeader.Text = new StringValueWrapper("");
            _grdEventstd_thSelectEventColumnHeader.DisplayOrderBy = false;
            _grdEventstd_thSelectEventColumnHeader.Width = new Unit("10%");
            this._grdEvents.HeaderColumns.Add(_grdEventstd_thSelectEventColumnHeader);
            
            // Row factory called with a row index and one result-set item, returning a fully built
            // row. Inside the lambda, _grdEvents is the field read at call time, which is already
            // assigned by then. Every row reuses the grid's IsVisible wrapper, so rows hide and
            // show together with the grid.
            MVCViewGridRowCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAEventSearchQueryResultSetModelValueNode> _grdEventsMVCViewGridRowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAEventSearchQueryResultSetModelValueNode>((int rowIdxEvents, AlneDex.Mvc.Community.Tsaproxy.Models.TSAEventSearchQueryResultSetModelValueNode item)=>
            {
                MVCViewGridRow subElement = new MVCViewGridRow(_grdEvents, rowIdxEvents, null);
                subElement.Controller = this;
                subElement.IsVisible = _grdEvents.IsVisible;
                MVCViewGridColumn _grdEventstd_thEventNameColumn = new MVCViewGridColumn(subElement, null);
                _grdEventstd_thEventNameColumn.Id = "grdEventstd_thEventNameCol";
                // HeaderId must equal the header Id set above; this is how the cell is matched to
                // its header column.
                _grdEventstd_thEventNameColumn.HeaderId = "grdEvents_thEventNameCol";                
                subElement.Columns.Add(_grdEventstd_thEventNameColumn);
                // The span and link below get the row index passed in so their element Ids are
                // unique per row. For example, row 3 produces "tdEventNameColP2Gen_spnEventName_3"
                // and "lnkSelectEventP3Gen_3".
                MVCViewSpan tdEventNameColP2GenEventNameElement = InitializeEventNameColP2GenEventNameElement(_grdEventstd_thEventNameColumn, item, rowIdxEvents);
                _grdEventstd_thEventNameColumn.Elements.Add(tdEventNameColP2GenEventNameElement);
                MVCViewGridColumn _grdEventstd_thSelectEventColumn = new MVCViewGridColumn(subElement, null);
                _grdEventstd_thSelectEventColumn.Id = "grdEventstd_thSelectEventCol";
                _grdEventstd_thSelectEventColumn.HeaderId = "grdEvents_thSelectEventCol";
                _grdEventstd_thSelectEventColumn.Width = new Unit("10%");
                subElement.Columns.Add(_grdEventstd_thSelectEventColumn);
                MVCViewLink lnkSelectEventP3GenElement = InitializeSelectEventP3GenElement(_grdEventstd_thSelectEventColumn, item, rowIdxEvents);
                _grdEventstd_thSelectEventColumn.Elements.Add(lnkSelectEventP3GenElement);
                return subElement;
            });
            // Pairs the TSAEvents collection node with the row factory above; rows for the grid
            // are produced through this pairing rather than being added here.
            this._grdEvents.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAEventSearchQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tsaproxy.Models.TSAEventSearchQueryResultSetModel>(this.Model.TSAEvents, _grdEventsMVCViewGridRowCreator);
            // A NodeId named "grdEvents" is attached to the model node only when the node exists
            // and is enabled. A null or disabled node keeps whatever NodeId it already had.
            if (!object.ReferenceEquals(this.Model.TSAEvents, null) && this.Model.TSAEvents.IsEnabled)  
            {   
                MVCViewElementNodeIdentifier grdEventsNodeId = new MVCViewElementNodeIdentifier(this.Model.TSAEvents);
                grdEventsNodeId.Name = "grdEvents";
                this.Model.TSAEvents.NodeId = grdEventsNodeId;
            }
        }

        /// <summary>
        /// Builds the read-only name cell for one event row. Its text is the item's Description, or
        /// null when either the item or its Description has no value, so an empty or partial row
        /// renders a blank cell instead of failing.
        /// </summary>
        virtual public MVCViewSpan InitializeEventNameColP2GenEventNameElement(MVCViewElement eventNameColColumn, AlneDex.Mvc.Community.Tsaproxy.Models.TSAEventSearchQueryResultSetModelValueNode item, int rowIdxEvents) {
            MVCViewSpan tdEventNameColP2GenEventNameElement = new MVCViewSpan(null);
            tdEventNameColP2GenEventNameElement.Controller = this;
            tdEventNameColP2GenEventNameElement.Id = string.Format("tdEventNameColP2Gen_spnEventName_{0}", rowIdxEvents);
            tdEventNameColP2GenEventNameElement.ParentElement = eventNameColColumn;
            tdEventNameColP2GenEventNameElement.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            // When the text is a format wrapper, its arguments are copied into a JSON
            // data-sentencevalues attribute. Each argument becomes an entry with an empty
            // FormatArgument, and a missing value becomes an empty string. For example, arguments
            // ["Login", missing] give
            // [{FormatArgument:"",Value:"Login"},{FormatArgument:"",Value:""}].
            if (tdEventNameColP2GenEventNameElement.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper SentencifyText = tdEventNameColP2GenEventNameElement.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in SentencifyText.Values)
                {
                    sentenceValues.Add(new { FormatArgument = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                tdEventNameColP2GenEventNameElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return tdEventNameColP2GenEventNameElement;
        }
        
        /// <summary>
        /// Builds the per-row "Select" link that picks this event. The same "Select" wrapper serves
        /// as tooltip, title and visible text.
        /// </summary>
        virtual public MVCViewLink InitializeSelectEventP3GenElement(MVCViewElement selectEventColColumn, AlneDex.Mvc.Community.Tsaproxy.Models.TSAEventSearchQueryResultSetModelValueNode item, int rowIdxEvents) {
            StringValueWrapper _lnkSelectEventP3GenTooltipValue = new StringValueWrapper("Select");
            MVCViewLink lnkSelectEventP3GenElement = new MVCViewLink(@"Community.Tsaproxy.SelectTSARuleLookups.lnkSelectEventP3Gen@");
            lnkSelectEventP3GenElement.Controller = this;
            lnkSelectEventP3GenElement.Id = string.Format("lnkSelectEventP3Gen_{0}", rowIdxEvents);
            lnkSelectEventP3GenElement.ParentElement = selectEventColColumn;
            lnkSelectEventP3GenElement.HelpText = _lnkSelectEventP3GenTooltipValue;
            lnkSelectEventP3GenElement.Title = _lnkSelectEventP3GenTooltipValue;
            lnkSelectEventP3GenElement.Text = _lnkSelectEventP3GenTooltipValue;
            // The delegate always yields false, so the link never opens a new window.
            lnkSelectEventP3GenElement.OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false);
            // Same format-argument serialization as the name span, applied here to the link text.
            if (lnkSelectEventP3GenElement.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper SentencifyText = lnkSelectEventP3GenElement.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in SentencifyText.Values)
                {
                    sentenceValues.Add(new { FormatArgument = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                lnkSelectEventP3GenElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The click posts nothing and changes no page location itself. It issues an AJAX GET
            // to this controller's Select action, blocks the form while the call runs, and sends
            // the row item's Id as the elementId argument. Unlike the name span, item.Value is
            // read here without a HasValue test.
            lnkSelectEventP3GenElement.OnClick.Add(new MVCViewElementCallActionTrigger(){AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName="Select", UseAjax=true, BlockForm=true, Method=HttpVerbs.Get, Arguments= new MVCViewArgumentCollection(new MVCViewArgument() {Name= "elementId", Value= item.Value.Id} ) });
            // The key names the same Select action the click trigger calls, and the link is passed
            // along so the action configuration can be applied to this element.
            this.GetServiceActionConfiguration(new List<string>(){"SelectTSARuleLookupsSupport.Select"}, lnkSelectEventP3GenElement);
            return lnkSelectEventP3GenElement;
        }
        /// <summary>
        /// Mirror of the events grid for providers, stored in _grdProviders and built only once. It
        /// reads TSAProviders and becomes visible only under the Provider perspective.
        /// </summary>
        virtual public void InitializeProvidersElement() {
            if (this._grdProviders != null) return;
            StringValueWrapper _grdProvidersTooltipValue = new StringValueWrapper(@"");
            this._grdProviders = new MVCViewGrid(@"Community.Tsaproxy.SelectTSARuleLookups.grdProviders");
            this._grdProviders.Controller = this;
            this._grdProviders.Id = "grdProviders";
            this._grdProviders.ValueNode = () => this.Model.TSAProviders;
            this._grdProviders.IsVisible = new DelegateValueWrapper<bool?>(()=> object.Equals(this.Model.CurrentPerspective_SelectTSARuleLookups, AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Provider));
            this._grdProviders.ParentElement = this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1;
            this._grdProviders.HelpText = _grdProvidersTooltipValue;
            this._grdProviders.Title = _grdProvidersTooltipValue;
            this._grdProviders.TableCssClass = "FenlalioGrid";
            this._grdProviders.IsSelectable = false;
            
            // The name header uses fixed text "Provider Name" and an Id that each row's name cell
            // references through HeaderId. Ordering is disabled.
            MVCViewGridHeaderColumn _grdProvidersstd_thProviderNameColumnHeader = new MVCViewGridHeaderColumn(@"Community.Tsaproxy.SelectTSARuleLookups.tdProviderNameColP2Gen@");
            _grdProvidersstd_thProviderNameColumnHeader.Id = "grdProviders_thProviderNameCol";
            _grdProvidersstd_thProviderNameColumnHeader.Text = new StringValueWrapper("Provider Name");
            _grdProvidersstd_thProviderNameColumnHeader.DisplayOrderBy = false;
            this._grdProviders.HeaderColumns.Add(_grdProvidersstd_thProviderNameColumnHeader);
            
            // The select header has an empty title and 10% width, matched by the select cell width
            // on every provider row.
            MVCViewGridHeaderColumn _grdProvidersstd_thSelectProviderColumnHeader = new MVCViewGridHeaderColumn((string)null);
            _grdProvidersstd_thSelectProviderColumnHeader.Id = "grdProviders_thSelectProviderCol";
            _grdProvidersstd_thSelectProviderColumnHeader.Text = new StringValueWrapper("");
            _grdProvidersstd_thSelectProviderColumnHeader.DisplayOrderBy = false;
            _grdProvidersstd_thSelectProviderColumnHeader.Width = new Unit("10%");
            this._grdProviders.HeaderColumns.Add(_grdProvidersstd_thSelectProviderColumnHeader);
            
            // Per-item row factory for providers, with the same layout as the events rows. Its
            // span and link helpers receive the row index so their element Ids are unique per row.
            MVCViewGridRowCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderSearchQueryResultSetModelValueNode> _grdProvidersMVCViewGridRowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderSearchQueryResultSetModelValueNode>((int rowIdxProviders, AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderSearchQueryResultSetModelValueNode item)=>
            {
                MVCViewGridRow subElement = new MVCViewGridRow(_grdProviders, rowIdxProviders, null);
                subElement.Controller = this;
                subElement.IsVisible = _grdProviders.IsVisible;
                MVCViewGridColumn _grdProvidersstd_thProviderNameColumn = new MVCViewGridColumn(subElement, null);
                _grdProvidersstd_thProviderNameColumn.Id = "grdProviderstd_thProviderNameCol";
                _grdProvidersstd_thProviderNameColumn.HeaderId = "grdProviders_thProviderNameCol";                
                subElement.Columns.Add(_grdProvidersstd_thProviderNameColumn);
                MVCViewSpan tdProviderNameColP2GenProviderNameElement = InitializeProviderNameColP2GenProviderNameElement(_grdProvidersstd_thProviderNameColumn, item, rowIdxProviders);
                _grdProvidersstd_thProviderNameColumn.Elements.Add(tdProviderNameColP2GenProviderNameElement);
                MVCViewGridColumn _grdProvidersstd_thSelectProviderColumn = new MVCViewGridColumn(subElement, null);
                _grdProvidersstd_thSelectProviderColumn.Id = "grdProviderstd_thSelectProviderCol";
                _grdProvidersstd_thSelectProviderColumn.HeaderId = "grdProviders_thSelectProviderCol";
                _grdProvidersstd_thSelectProviderColumn.Width = new Unit("10%");
                subElement.Columns.Add(_grdProvidersstd_thSelectProviderColumn);
                MVCViewLink lnkSelectProviderP3GenElement = InitializeSelectProviderP3GenElement(_grdProvidersstd_thSelectProviderColumn, item, rowIdxProviders);
                _grdProvidersstd_thSelectProviderColumn.Elements.Add(lnkSelectProviderP3GenElement);
                return subElement;
            });
            // Links the TSAProviders collection node to the provider row factory.
            this._grdProviders.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderSearchQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderSearchQueryResultSetModel>(this.Model.TSAProviders, _grdProvidersMVCViewGridRowCreator);
            // Tags an existing, enabled providers node with the NodeId name "grdProviders"; a null
            // or disabled node is left unchanged.
            if (!object.ReferenceEquals(this.Model.TSAProviders, null) && this.Model.TSAProviders.IsEnabled)  
            {   
                MVCViewElementNodeIdentifier grdProvidersNodeId = new MVCViewElementNodeIdentifier(this.Model.TSAProviders);
                grdProvidersNodeId.Name = "grdProviders";
                this.Model.TSAProviders.NodeId = grdProvidersNodeId;
            }
        }
    }
}
