/*
 * Lazily builds the search-form view elements of the contract notice management screen: a request
 * status select and four date boxes for the publish date and tenders deadline ranges. Each
 * Initialize method acts only while its backing field is null. It creates the element, binds it to
 * a node of Model.SearchCriteria.Value, stores it in the field, tags the model node with an
 * MVCViewElementNodeIdentifier, attaches a label element and publishes the element in ViewData
 * under its id. Model.SearchCriteria (and Model.ContractNoticeStates for the select) must be
 * populated before these methods run, and repeated calls on the same controller do nothing.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using ToolUIElements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Reports;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;

using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Common;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Requests;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for ContractNoticeManagement Form
    /// </summary>
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel>
    {

    /// <summary>
    /// Initializes the SelRequestStatus element.
    /// </summary>
    public virtual void InitializeRequestStatusElement()
    {
      // The null guard makes the method idempotent per controller instance: a second call neither
      // rebuilds the select nor rewrites its ViewData entry.
      if(_selRequestStatus == null)
      {
        // The help string is empty, so both help text and title of this select are blank, unlike
        // the date boxes whose help repeats their label.
        StringValueWrapper lblRequestStatusHelp = new StringValueWrapper("");
        // _controller is only an alias of this, so the assignment through it below sets this
        // instance's own field.
        ContractNoticeManagementControllerGenerated _controller = this;
        ToolUIElements.MVCViewSelect _temp = new ToolUIElements.MVCViewSelect("Community.Tendering.ContractNoticeManagement.selRequestStatus");
        _temp.Controller = this;
        _temp.Id = "selRequestStatus";
        _temp.Name = "selRequestStatus";
        // ValueNode is a lambda, so the element reads the RequestStatus node whenever it evaluates
        // it rather than keeping the node current at initialization.
        _temp.ValueNode = () => Model.SearchCriteria.Value.RequestStatus;
        _temp.HelpText = lblRequestStatusHelp;
        _temp.Title = lblRequestStatusHelp;
        _temp.LoadMSDropdownScript = false;
        _temp.DropDownOrientation = ToolUIElements.MVCViewEnumDropDownOrientation.Down;
        // Builds one option per entry of Model.ContractNoticeStates: the screen code is the
        // ContractNoticeState prefix plus the enum name, the text is the enum name and the
        // submitted value is the enum's integer, so a state named X with underlying value 3 gives
        // text "X" and value "3". An option is selected only when RequestStatus has a value equal
        // to the item's, so a null RequestStatus selects none.
        _temp.ItemCreator = new ToolUIElements.MVCViewOptionPrimitiveValueNodeCollectionCreator<ContractNoticeStateValueNode, ContractNoticeStateDataContract?>(Model.ContractNoticeStates, itemRequestStatus => { return (
        new ToolUIElements.MVCViewOption("CommonLibrary.Common.ContractNoticeState." + itemRequestStatus.Value.ToString())
        {
          Text = new StringValueWrapper(itemRequestStatus.Value.ToString()),
          Value = new StringValueWrapper(((int)itemRequestStatus.Value.Value).ToString()),
          Selected = Model.SearchCriteria.Value.RequestStatus.HasValue && Model.SearchCriteria.Value.RequestStatus.Value.Equals(itemRequestStatus.Value)
        }); });
        _controller._selRequestStatus = _temp;
        // Registers the screen code prefix that the option codes above are built on; AddIfNew
        // keeps repeated initializations from adding it twice.
        IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ContractNoticeState");
        // The identifier wraps the RequestStatus node and is written back as that node's NodeId,
        // so the model node and the select share the name "selRequestStatus", which matches the
        // element's Id, Name and ViewData key.
        MVCViewElementNodeIdentifier nodeIdSelRequestStatus = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.RequestStatus);
        nodeIdSelRequestStatus.Name = "selRequestStatus";
        Model.SearchCriteria.Value.RequestStatus.NodeId = nodeIdSelRequestStatus;
        // This wrapper instance is reused as the label element's Text below, so the node's label
        // and the visible label are the same object.
        nodeIdSelRequestStatus.Label = new StringValueWrapper("Status");
        ToolUIElements.MVCViewLabel lblSelRequestStatus = new ToolUIElements.MVCViewLabel("Community.Tendering.ContractNoticeManagement.selRequestStatus")
        {
          Id = "RequestStatusLabel",
          Controller = this,
          Text = nodeIdSelRequestStatus.Label
        };
        // _selRequestStatus was assigned from _temp above, so the label is attached to the select
        // just built.
        _selRequestStatus.AssociatedLabel = lblSelRequestStatus;
        // The ViewData key equals the element Id, which is how the view finds this select.
        ViewData["selRequestStatus"] = _selRequestStatus;
      }
    }

    /// <summary>
    /// Initializes the DtmbPublishDateFrom element.
    /// </summary>
    public virtual void InitializePublishDateFromElement()
    {
      // Same null guard as the status select: the date box is built once per controller instance.
      if(_dtmbPublishDateFrom == null)
      {
        // The help text and title reuse the visible label text.
        StringValueWrapper lblPublishDateFromHelp = new StringValueWrapper("Publish Date From");
        ContractNoticeManagementControllerGenerated _controller = this;
        ToolUIElements.MVCViewDateTimeBox _temp = new ToolUIElements.MVCViewDateTimeBox("Community.Tendering.ContractNoticeManagement.dtmbPublishDateFrom");
        _temp.Controller = this;
        _temp.Id = "dtmbPublishDateFrom";
        _temp.Name = "dtmbPublishDateFrom";
        // The date box gets both a lazy ValueNode and, below, a Value taken from the same node at
        // initialization time.
        _temp.ValueNode = () => Model.SearchCriteria.Value.PublishDateFrom;
        _temp.HelpText = lblPublishDateFromHelp;
        _temp.Title = lblPublishDateFromHelp;
        _temp.Value = Model.SearchCriteria.Value.PublishDateFrom;
        // The field must be set before the next line, because ValidateWorkingHours is passed the
        // field rather than _temp.
        _controller._dtmbPublishDateFrom = _temp;
        // ValidateWorkingHours is called once here and its boolean is wrapped, so the flag
        // reflects the state at initialization; the string passed follows the
        // Model_SearchCriteria_ path with dots replaced by underscores.
        _dtmbPublishDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbPublishDateFrom, "Model_SearchCriteria_PublishDateFrom"));
        MVCViewElementNodeIdentifier nodeIdPublishDateFrom = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PublishDateFrom);
        nodeIdPublishDateFrom.Name = "dtmbPublishDateFrom";
        // Tagging the PublishDateFrom node links it to the name "dtmbPublishDateFrom", matching
        // the element's Id and ViewData key.
        Model.SearchCriteria.Value.PublishDateFrom.NodeId = nodeIdPublishDateFrom;
        nodeIdPublishDateFrom.Label = new StringValueWrapper("Publish Date From");
        // The label element uses Id "PublishDateFromLabel" and takes its text from the node
        // identifier's label wrapper.
        ToolUIElements.MVCViewLabel lblDtmbPublishDateFrom = new ToolUIElements.MVCViewLabel("Community.Tendering.ContractNoticeManagement.dtmbPublishDateFrom")
        {
          Id = "PublishDateFromLabel",
          Controller = this,
          Text = nodeIdPublishDateFrom.Label
        };
        _dtmbPublishDateFrom.AssociatedLabel = lblDtmbPublishDateFrom;
        // Published under the element Id so the view can render the box.
        ViewData["dtmbPublishDateFrom"] = _dtmbPublishDateFrom;
      }
    }

    /// <summary>
    /// Initializes the DtmbPublishDateTo element.
    /// </summary>
    public virtual void InitializePublishDateToElement()
    {
      // Mirrors the publish-date-from box, bound to PublishDateTo with its own ids and label.
      if(_dtmbPublishDateTo == null)
      {
        StringValueWrapper lblPublishDateToHelp = new StringValueWrapper("Publish Date To");
        ContractNoticeManagementControllerGenerated _controller = this;
        ToolUIElements.MVCViewDateTimeBox _temp = new ToolUIElements.MVCViewDateTimeBox("Community.Tendering.ContractNoticeManagement.dtmbPublishDateTo");
        _temp.Controller = this;
        _temp.Id = "dtmbPublishDateTo";
        _temp.Name = "dtmbPublishDateTo";
        _temp.ValueNode = () => Model.SearchCriteria.Value.PublishDateTo;
        _temp.HelpText = lblPublishDateToHelp;
        _temp.Title = lblPublishDateToHelp;
        _temp.Value = Model.SearchCriteria.Value.PublishDateTo;
        _controller._dtmbPublishDateTo = _temp;
        // As for the from box, the field is assigned first so ValidateWorkingHours receives the
        // new element.
        _dtmbPublishDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbPublishDateTo, "Model_SearchCriteria_PublishDateTo"));
        MVCViewElementNodeIdentifier nodeIdPublishDateTo = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PublishDateTo);
        nodeIdPublishDateTo.Name = "dtmbPublishDateTo";
        Model.SearchCriteria.Value.PublishDateTo.NodeId = nodeIdPublishDateTo;
        nodeIdPublishDateTo.Label = new StringValueWrapper("Publish Date To");
        ToolUIElements.MVCViewLabel lblDtmbPublishDateTo = new ToolUIElements.MVCViewLabel("Community.Tendering.ContractNoticeManagement.dtmbPublishDateTo")
        {
          Id = "PublishDateToLabel",
          Controller = this,
          Text = nodeIdPublishDateTo.Label
        };
        _dtmbPublishDateTo.AssociatedLabel = lblDtmbPublishDateTo;
        // The ViewData key matches the element Id and the node identifier's name.
        ViewData["dtmbPublishDateTo"] = _dtmbPublishDateTo;
      }
    }

    /// <summary>
    /// Initializes the DtmbTendersDeadlineFrom element.
    /// </summary>
    public virtual void InitializeTendersDeadlineFromElement()
    {
      // Mirrors the publish-date boxes for TendersDeadlineFrom; the ids keep the TendersDeadline
      // name while the visible text says "Replies Deadline".
      if(_dtmbTendersDeadlineFrom == null)
      {
        StringValueWrapper lblTendersDeadlineFromHelp = new StringValueWrapper("Replies Deadline From");
        ContractNoticeManagementControllerGenerated _controller = this;
        ToolUIElements.MVCViewDateTimeBox _temp = new ToolUIElements.MVCViewDateTimeBox("Community.Tendering.ContractNoticeManagement.dtmbTendersDeadlineFrom");
        _temp.Controller = this;
        _temp.Id = "dtmbTendersDeadlineFrom";
        _temp.Name = "dtmbTendersDeadlineFrom";
        _temp.ValueNode = () => Model.SearchCriteria.Value.TendersDeadlineFrom;
        _temp.HelpText = lblTendersDeadlineFromHelp;
        _temp.Title = lblTendersDeadlineFromHelp;
        _temp.Value = Model.SearchCriteria.Value.TendersDeadlineFrom;
        _controller._dtmbTendersDeadlineFrom = _temp;
        // The working-hours flag is computed once here, from the stored field, with the
        // TendersDeadlineFrom path string.
        _dtmbTendersDeadlineFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbTendersDeadlineFrom, "Model_SearchCriteria_TendersDeadlineFrom"));
        MVCViewElementNodeIdentifier nodeIdTendersDeadlineFrom = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TendersDeadlineFrom);
        nodeIdTendersDeadlineFrom.Name = "dtmbTendersDeadlineFrom";
        // Tags the TendersDeadlineFrom node with the identifier named "dtmbTendersDeadlineFrom",
        // matching the element's Id and ViewData key.
        Model.SearchCriteria.Value.TendersDeadlineFrom.NodeId = nodeIdTendersDeadlineFrom;
        nodeIdTendersDeadlineFrom.Label = new StringValueWrapper("Replies Deadline From");
        ToolUIElements.MVCViewLabel lblDtmbTendersDeadlineFrom = new ToolUIElements.MVCViewLabel("Community.Tendering.ContractNoticeManagement.dtmbTendersDeadlineFrom")
        {
          Id = "TendersDeadlineFromLabel",
          Controller = this,
          Text = nodeIdTendersDeadlineFrom.Label
        };
        _dtmbTendersDeadlineFrom.AssociatedLabel = lblDtmbTendersDeadlineFrom;
        // Published under its Id for the view.
        ViewData["dtmbTendersDeadlineFrom"] = _dtmbTendersDeadlineFrom;
      }
    }

    /// <summary>
    /// Initializes the DtmbTendersDeadlineTo element.
    /// </summary>
    public virtual void InitializeTendersDeadlineToElement()
    {
      // Mirrors the tenders-deadline-from box, bound to TendersDeadlineTo.
      if(_dtmbTendersDeadlineTo == null)
      {
        StringValueWrapper lblTendersDeadlineToHelp = new StringValueWrapper("Replies Deadline To");
        ContractNoticeManagementControllerGenerated _controller = this;
        ToolUIElements.MVCViewDateTimeBox _temp = new ToolUIElements.MVCViewDateTimeBox("Community.Tendering.ContractNoticeManagement.dtmbTendersDeadlineTo");
        _temp.Controller = this;
        _temp.Id = "dtmbTendersDeadlineTo";
        _temp.Name = "dtmbTendersDeadlineTo";
        _temp.ValueNode = () => Model.SearchCriteria.Value.TendersDeadlineTo;
        _temp.HelpText = lblTendersDeadlineToHelp;
        _temp.Title = lblTendersDeadlineToHelp;
        _temp.Value = Model.SearchCriteria.Value.TendersDeadlineTo;
        _controller._dtmbTendersDeadlineTo = _temp;
        // The field is set just above, so ValidateWorkingHours receives this new element.
        _dtmbTendersDeadlineTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbTendersDeadlineTo, "Model_SearchCriteria_TendersDeadlineTo"));
        MVCViewElementNodeIdentifier nodeIdTendersDeadlineTo = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TendersDeadlineTo);
        nodeIdTendersDeadlineTo.Name = "dtmbTendersDeadlineTo";
        // Links the TendersDeadlineTo node to the name "dtmbTendersDeadlineTo" used by the element
        // and its ViewData key.
        Model.SearchCriteria.Value.TendersDeadlineTo.NodeId = nodeIdTendersDeadlineTo;
        nodeIdTendersDeadlineTo.Label = new StringValueWrapper("Replies Deadline To");
        ToolUIElements.MVCViewLabel lblDtmbTendersDeadlineTo = new ToolUIElements.MVCViewLabel("Community.Tendering.ContractNoticeManagement.dtmbTendersDeadlineTo")
        {
          Id = "TendersDeadlineToLabel",
          Controller = this,
          Text = nodeIdTendersDeadlineTo.Label
        };
        _dtmbTendersDeadlineTo.AssociatedLabel = lblDtmbTendersDeadlineTo;
        // The ViewData key equals the element Id, as for the other four elements.
        ViewData["dtmbTendersDeadlineTo"] = _dtmbTendersDeadlineTo;
      }
    }

    }
}
