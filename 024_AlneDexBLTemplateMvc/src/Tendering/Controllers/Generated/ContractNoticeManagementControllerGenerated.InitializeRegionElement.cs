/*
 * Builds the search-criteria input controls of the contract notice management screen, one element
 * per method, for region, request status, market and a publish-date range. Each method creates its
 * control at most once: it leaves the control alone when the backing field is already set, and
 * otherwise binds the control to a node under Model.SearchCriteria.Value. It then links that model
 * node back to the control through a node identifier, attaches a label, and publishes the control
 * in ViewData under its name. The methods read Model on first use, so the model and its search
 * criteria must exist before any of them is called. The date boxes also store the result of
 * ValidateWorkingHours.
 */
using AlneDex.Mvc.Community.Common.Helpers;
using AlneDex.Mvc.Community.Common.Sources;
using AlneDex.Mvc.Community.Tendering.Contracts;
using AlneDex.Mvc.Community.Tendering.Extensions;
using AlneDex.Mvc.Community.Tendering.Processors;
using AlneDex.Mvc.Community.Tendering.Sources;
using AlneDex.Mvc.Marketplace.Common.Helpers;
using AlneDex.Mvc.Marketplace.Common.Sources;
using AlneDex.Services.Community.Contracts.Model;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web.SessionState;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Filters;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated :
        
        BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementModel>
    {

        /// <summary>
        /// Creates the region text box and its label on the first call. Later calls find _txtRegion
        /// set and do nothing, so ViewData keeps the instance built the first time.
        /// </summary>
        public virtual void InitializeRegionElement()
        {

            // The null check is what makes repeated calls harmless. Resetting the field to null
            // before a call builds a fresh element and overwrites the ViewData entry.
            if (_txtRegion == null) {

                // The empty wrapper serves as both help text and title, so the region box shows
                // neither until something replaces it.
                IValueWrapper<string> region_help_text = new StringValueWrapper("");

                var tmp__txtRegion = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeManagement.txtRegion");
                tmp__txtRegion.Controller = this;
                tmp__txtRegion.Id = "txtRegion";
                tmp__txtRegion.Name = "txtRegion";
                // ValueNode is a delegate, so it looks up Model.SearchCriteria.Value.Region each
                // time it is invoked. If Model or SearchCriteria is replaced after initialization,
                // it follows the new node.
                tmp__txtRegion.ValueNode = new Func<INode>(() => { return Model.SearchCriteria.Value.Region; });
                tmp__txtRegion.HelpText = region_help_text;
                tmp__txtRegion.Title = region_help_text;
                // Unlike ValueNode, Value holds the node that was current when this method ran and
                // does not follow later replacement of the model.
                tmp__txtRegion.Value = Model.SearchCriteria.Value.Region;
                // Region input is limited to 100 characters, the same limit as market. Request
                // status allows only 10.
                tmp__txtRegion.MaxLength = 100;

                // The field is assigned before the label is built, so the null guard already sees
                // the element while the rest of the wiring runs.
                _txtRegion = tmp__txtRegion;

                MVCViewElementNodeIdentifier _txtRegion_label_node_id = null;

                _txtRegion_label_node_id = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Region);
                _txtRegion_label_node_id.Name = "txtRegion";
                // This overwrites any NodeId the Region node already had. Two elements bound to
                // the same node would leave only the later one linked.
                Model.SearchCriteria.Value.Region.NodeId = _txtRegion_label_node_id;
                _txtRegion_label_node_id.Label = new StringValueWrapper("Region");

                // The label Id, RegionLabel, differs from the box Id txtRegion, so the two render
                // with distinct ids. Its text is taken from the identifier's label set just above.
                var _label_txtRegion = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.txtRegion");
                _label_txtRegion.Id = "RegionLabel";
                _label_txtRegion.Controller = this;
                _label_txtRegion.Text = _txtRegion_label_node_id.Label;

                var _txtRegion_label_expression = _label_txtRegion;

                // The label has to be attached before the ViewData registration below, so a view
                // that reads the element finds it complete.
                _txtRegion.AssociatedLabel = _txtRegion_label_expression;

                // The ViewData key equals the element's Name, and views look the control up by
                // that key. Renaming one without the other breaks the lookup.
                this.ViewData["txtRegion"] = _txtRegion;

            }

        }

        /// <summary>
        /// Builds the request-status text box by the same steps as the region box, with no help
        /// text. The model node and names differ, and its maximum length is smaller.
        /// </summary>
        public virtual void InitializeRequestStatusElement()
        {

            if (_txtRequestStatus == null) {

                IValueWrapper<string> requestStatus_help_text = new StringValueWrapper("");

                var tmp__txtRequestStatus = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeManagement.txtRequestStatus");
                tmp__txtRequestStatus.Controller = this;
                tmp__txtRequestStatus.Id = "txtRequestStatus";
                tmp__txtRequestStatus.Name = "txtRequestStatus";
                tmp__txtRequestStatus.ValueNode = new Func<INode>(() => { return Model.SearchCriteria.Value.RequestStatus; });
                tmp__txtRequestStatus.HelpText = requestStatus_help_text;
                tmp__txtRequestStatus.Title = requestStatus_help_text;
                tmp__txtRequestStatus.Value = Model.SearchCriteria.Value.RequestStatus;
                // Ten characters is far shorter than the 100 allowed for region and market. The
                // limit belongs to this field only.
                tmp__txtRequestStatus.MaxLength = 10;

                _txtRequestStatus = tmp__txtRequestStatus;

                MVCViewElementNodeIdentifier _txtRequestStatus_label_node_id = null;

                _txtRequestStatus_label_node_id = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.RequestStatus);
                _txtRequestStatus_label_node_id.Name = "txtRequestStatus";
                Model.SearchCriteria.Value.RequestStatus.NodeId = _txtRequestStatus_label_node_id;
                _txtRequestStatus_label_node_id.Label = new StringValueWrapper("Request Status");

                var _label_txtRequestStatus = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.txtRequestStatus");
                _label_txtRequestStatus.Id = "RequestStatusLabel";
                _label_txtRequestStatus.Controller = this;
                _label_txtRequestStatus.Text = _txtRequestStatus_label_node_id.Label;

                var _txtRequestStatus_label_expression = _label_txtRequestStatus;

                _txtRequestStatus.AssociatedLabel = _txtRequestStatus_label_expression;

                this.ViewData["txtRequestStatus"] = _txtRequestStatus;

            }

        }

        /// <summary>
        /// Builds the market text box by the same steps as the region box, bound to the Market node
        /// with a 100-character limit.
        /// </summary>
        public virtual void InitializeMarketElement()
        {

            if (_txtMarket == null) {

                IValueWrapper<string> market_help_text = new StringValueWrapper("");

                var tmp__txtMarket = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeManagement.txtMarket");
                tmp__txtMarket.Controller = this;
                tmp__txtMarket.Id = "txtMarket";
                tmp__txtMarket.Name = "txtMarket";
                tmp__txtMarket.ValueNode = new Func<INode>(() => { return Model.SearchCriteria.Value.Market; });
                tmp__txtMarket.HelpText = market_help_text;
                tmp__txtMarket.Title = market_help_text;
                tmp__txtMarket.Value = Model.SearchCriteria.Value.Market;
                tmp__txtMarket.MaxLength = 100;

                _txtMarket = tmp__txtMarket;

                MVCViewElementNodeIdentifier _txtMarket_label_node_id = null;

                _txtMarket_label_node_id = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Market);
                _txtMarket_label_node_id.Name = "txtMarket";
                Model.SearchCriteria.Value.Market.NodeId = _txtMarket_label_node_id;
                _txtMarket_label_node_id.Label = new StringValueWrapper("Market");

                var _label_txtMarket = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.txtMarket");
                _label_txtMarket.Id = "MarketLabel";
                _label_txtMarket.Controller = this;
                _label_txtMarket.Text = _txtMarket_label_node_id.Label;

                var _txtMarket_label_expression = _label_txtMarket;

                _txtMarket.AssociatedLabel = _txtMarket_label_expression;

                this.ViewData["txtMarket"] = _txtMarket;

            }

        }

        /// <summary>
        /// Creates the lower bound of the publish-date range as a date-time box. It has no
        /// MaxLength, and after the element is stored it gets a ValidateWorkingHours setting.
        /// </summary>
        public virtual void InitializePublishDateFromElement()
        {

            if (_dtmbPublishDateFrom == null) {

                // Unlike the text boxes, this help text and title are filled in with the same
                // words as the label.
                IValueWrapper<string> publishDateFrom_help_text = new StringValueWrapper("Publish Date From");

                var tmp__dtmbPublishDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeManagement.dtmbPublishDateFrom");
                tmp__dtmbPublishDateFrom.Controller = this;
                tmp__dtmbPublishDateFrom.Id = "dtmbPublishDateFrom";
                tmp__dtmbPublishDateFrom.Name = "dtmbPublishDateFrom";
                tmp__dtmbPublishDateFrom.ValueNode = new Func<INode>(() => { return Model.SearchCriteria.Value.PublishDateFrom; });
                tmp__dtmbPublishDateFrom.HelpText = publishDateFrom_help_text;
                tmp__dtmbPublishDateFrom.Title = publishDateFrom_help_text;
                // Value takes the PublishDateFrom node as it stands now, while ValueNode re-reads
                // it on every call.
                tmp__dtmbPublishDateFrom.Value = Model.SearchCriteria.Value.PublishDateFrom;

                _dtmbPublishDateFrom = tmp__dtmbPublishDateFrom;

                // The call receives the freshly stored element and the key
                // Model_SearchCriteria_PublishDateFrom. It therefore has to follow the assignment
                // of the field, and its result is wrapped once here rather than re-evaluated
                // later.
                _dtmbPublishDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbPublishDateFrom, "Model_SearchCriteria_PublishDateFrom"));

                MVCViewElementNodeIdentifier _dtmbPublishDateFrom_label_node_id = null;

                _dtmbPublishDateFrom_label_node_id = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PublishDateFrom);
                _dtmbPublishDateFrom_label_node_id.Name = "dtmbPublishDateFrom";
                Model.SearchCriteria.Value.PublishDateFrom.NodeId = _dtmbPublishDateFrom_label_node_id;
                _dtmbPublishDateFrom_label_node_id.Label = new StringValueWrapper("Publish Date From");

                var _label_dtmbPublishDateFrom = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.dtmbPublishDateFrom");
                _label_dtmbPublishDateFrom.Id = "PublishDateFromLabel";
                _label_dtmbPublishDateFrom.Controller = this;
                _label_dtmbPublishDateFrom.Text = _dtmbPublishDateFrom_label_node_id.Label;

                var _dtmbPublishDateFrom_label_expression = _label_dtmbPublishDateFrom;

                _dtmbPublishDateFrom.AssociatedLabel = _dtmbPublishDateFrom_label_expression;

                this.ViewData["dtmbPublishDateFrom"] = _dtmbPublishDateFrom;

            }

        }

        /// <summary>
        /// Creates the upper bound of the publish-date range the same way as the lower bound, bound
        /// to PublishDateTo and registered as dtmbPublishDateTo. Nothing here checks that the upper
        /// bound is not before the lower one.
        /// </summary>
        public virtual void InitializePublishDateToElement()
        {

            if (_dtmbPublishDateTo == null) {

                IValueWrapper<string> publishDateTo_help_text = new StringValueWrapper("Publish Date To");

                var tmp__dtmbPublishDateTo = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeManagement.dtmbPublishDateTo");
                tmp__dtmbPublishDateTo.Controller = this;
                tmp__dtmbPublishDateTo.Id = "dtmbPublishDateTo";
                tmp__dtmbPublishDateTo.Name = "dtmbPublishDateTo";
                tmp__dtmbPublishDateTo.ValueNode = new Func<INode>(() => { return Model.SearchCriteria.Value.PublishDateTo; });
                tmp__dtmbPublishDateTo.HelpText = publishDateTo_help_text;
                tmp__dtmbPublishDateTo.Title = publishDateTo_help_text;
                tmp__dtmbPublishDateTo.Value = Model.SearchCriteria.Value.PublishDateTo;

                _dtmbPublishDateTo = tmp__dtmbPublishDateTo;

                // This uses the same call as the from-date, with the key
                // Model_SearchCriteria_PublishDateTo. The key must keep matching the model path
                // for this field.
                _dtmbPublishDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbPublishDateTo, "Model_SearchCriteria_PublishDateTo"));

                MVCViewElementNodeIdentifier _dtmbPublishDateTo_label_node_id = null;

                _dtmbPublishDateTo_label_node_id = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PublishDateTo);
                _dtmbPublishDateTo_label_node_id.Name = "dtmbPublishDateTo";
                Model.SearchCriteria.Value.PublishDateTo.NodeId = _dtmbPublishDateTo_label_node_id;
                _dtmbPublishDateTo_label_node_id.Label = new StringValueWrapper("Publish Date To");

                var _label_dtmbPublishDateTo = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.dtmbPublishDateTo");
                _label_dtmbPublishDateTo.Id = "PublishDateToLabel";
                _label_dtmbPublishDateTo.Controller = this;
                _label_dtmbPublishDateTo.Text = _dtmbPublishDateTo_label_node_id.Label;

                var _dtmbPublishDateTo_label_expression = _label_dtmbPublishDateTo;

                _dtmbPublishDateTo.AssociatedLabel = _dtmbPublishDateTo_label_expression;

                // Registration is the last step, so the entry under dtmbPublishDateTo appears only
                // after the label and the working-hours setting are in place.
                this.ViewData["dtmbPublishDateTo"] = _dtmbPublishDateTo;

            }

        }

    }
}
