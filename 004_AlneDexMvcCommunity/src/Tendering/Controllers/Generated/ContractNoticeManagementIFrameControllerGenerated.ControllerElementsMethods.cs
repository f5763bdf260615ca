/*
 * Builds, on first use, the view elements of a contract-notice search form: two text boxes, a
 * status drop-down and two date boxes, each bound to a value in Model.SearchCriteria. Each method
 * creates its element only while its backing field is null, so repeated calls reuse the existing
 * element. It then gives the criteria value a label node, attaches a label that shares that node's
 * text, and stores the element in ViewData. Model and SearchCriteria.Value must be set before any
 * call, and the status method also reads Model.ContractNoticeStates.
 */
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;



namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeManagementIFrameControllerGenerated: CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
	{
		#region Controller Elements
		#endregion //Controller Elements
		
		#region Controller Elements Methods
		
		public virtual void InitializeRequestTypeElement()
		{
			// The null check makes the method idempotent. A second call leaves ViewData unchanged
			// and keeps the Value captured the first time.
			if(_txtRequestType == null)
			{
			    // One empty wrapper is shared by HelpText and Title, so both show an empty string
			    // for this box.
			    var dsc = new StringValueWrapper("");
				// ValueNode is a lambda that reads the criteria value whenever it is invoked,
				// while Value holds the node taken at this moment.
				_txtRequestType = new MVCViewTextBox("Community.Tendering.ContractNoticeManagementIFrame.txtRequestType")
				{ 
					Controller = this,
					Id = "txtRequestType",
					Name = "txtRequestType",
					ValueNode = () => Model.SearchCriteria.Value.RequestType,
					HelpText = dsc,
					Title = dsc,
					Value = Model.SearchCriteria.Value.RequestType,
					MaxLength = 100
				};
				//Label
				var labelNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.RequestType);
				labelNode.Name = "txtRequestType";
				// The identifier is stored on the criteria value itself, so the model value and
				// its label node point at each other.
				Model.SearchCriteria.Value.RequestType.NodeId = labelNode;
				labelNode.Label = new StringValueWrapper("Request Type");
			
				// The label's Text is the same wrapper object as labelNode.Label, so both read
				// "Request Type".
				_txtRequestType.AssociatedLabel = new MVCViewLabel("Community.Tendering.ContractNoticeManagementIFrame.txtRequestType"){Id = "RequestTypeLabel", Controller = this, Text = labelNode.Label};
				// The ViewData key is the same string as the element's Id and Name.
				ViewData["txtRequestType"] = _txtRequestType;
			}
		}
		
		public virtual void InitializeRequestStatusElement()
		{
			if(_selRequestStatus == null)
			{
			    var dsc = new StringValueWrapper("");
				_selRequestStatus = new MVCViewSelect("Community.Tendering.ContractNoticeManagementIFrame.selRequestStatus")
				{ 
					Controller = this,
					Id = "selRequestStatus",
					Name = "selRequestStatus",
					ValueNode = () => Model.SearchCriteria.Value.RequestStatus,
					HelpText = dsc,
					Title = dsc,
				};
				// The drop-down is created with LoadMSDropdownScript turned off and with left
				// orientation.
				_selRequestStatus.LoadMSDropdownScript = false;
				_selRequestStatus.DropDownOrientation = MVCViewEnumDropDownOrientation.Left;
				{ 
				    ContractNoticeStateValueNodeCollection oc = Model.ContractNoticeStates;
					// The creator maps each state node in ContractNoticeStates to one option. For
					// a state whose enum name is X and whose underlying integer is 2, the resource
					// key ends in ".X", Text is "X" and Value is "2".
					_selRequestStatus.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ContractNoticeStateValueNode, ContractNoticeStateDataContract?>(oc, itemRequestStatus => 
					{
					    // Selected is true only when RequestStatus has a value equal to this item.
					    // A null criterion therefore leaves every option unselected.
					    return new MVCViewOption("CommonLibrary.Common.ContractNoticeState." + itemRequestStatus.Value.ToString())
						{ 
							Text = new StringValueWrapper(itemRequestStatus.Value.ToString()),
							Value = new StringValueWrapper(((Int32)itemRequestStatus.Value).ToString()),
							Selected = Model.SearchCriteria.Value.RequestStatus.HasValue && Model.SearchCriteria.Value.RequestStatus.Value.Equals(itemRequestStatus.Value)
						};
					});
				}
			    // The enum's screen code is registered through AddIfNew, so calling this for
			    // several elements does not add it twice.
			    IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ContractNoticeState");
				//Label
				var labelNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.RequestStatus);
				labelNode.Name = "selRequestStatus";
				Model.SearchCriteria.Value.RequestStatus.NodeId = labelNode;
				labelNode.Label = new StringValueWrapper("Request Status");
			
				_selRequestStatus.AssociatedLabel = new MVCViewLabel("Community.Tendering.ContractNoticeManagementIFrame.selRequestStatus"){Id = "RequestStatusLabel", Controller = this, Text = labelNode.Label};
				ViewData["selRequestStatus"] = _selRequestStatus;
			}
		}
		
		public virtual void InitializeProcedureTypeElement()
		{
			if(_txtProcedureType == null)
			{
			    var dsc = new StringValueWrapper("");
				_txtProcedureType = new MVCViewTextBox("Community.Tendering.ContractNoticeManagementIFrame.txtProcedureType")
				{ 
					Controller = this,
					Id = "txtProcedureType",
					Name = "txtProcedureType",
					ValueNode = () => Model.SearchCriteria.Value.ProcedureType,
					HelpText = dsc,
					Title = dsc,
					Value = Model.SearchCriteria.Value.ProcedureType,
					MaxLength = 100
				};
				//Label
				var labelNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ProcedureType);
				labelNode.Name = "txtProcedureType";
				Model.SearchCriteria.Value.ProcedureType.NodeId = labelNode;
				// The label text is set here and reused by the label created below.
				labelNode.Label = new StringValueWrapper("ProcedureType");
			
				_txtProcedureType.AssociatedLabel = new MVCViewLabel("Community.Tendering.ContractNoticeManagementIFrame.txtProcedureType"){Id = "ProcedureTypeLabel", Controller = this, Text = labelNode.Label};
				ViewData["txtProcedureType"] = _txtProcedureType;
			}
		}
		
		public virtual void InitializePublishDateFromElement()
		{
			if(_dtmbPublishDateFrom == null)
			{
			    // Unlike the text boxes, the date boxes give HelpText and Title a real caption,
			    // which is the same text as the label.
			    var dsc = new StringValueWrapper("Publish Date From");
				_dtmbPublishDateFrom = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeManagementIFrame.dtmbPublishDateFrom")
				{ 
					Controller = this,
					Id = "dtmbPublishDateFrom",
					Name = "dtmbPublishDateFrom",
					ValueNode = () => Model.SearchCriteria.Value.PublishDateFrom,
					HelpText = dsc,
					Title = dsc,
					Value = Model.SearchCriteria.Value.PublishDateFrom
				};
				// ValidateWorkingHours runs once, during initialization, and its boolean result is
				// wrapped. A later change to the underlying rule is not picked up until the
				// element is built again. The key follows the pattern "Model_SearchCriteria_" plus
				// the property name.
				_dtmbPublishDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbPublishDateFrom, "Model_SearchCriteria_PublishDateFrom"));
				//Label
				var labelNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PublishDateFrom);
				labelNode.Name = "dtmbPublishDateFrom";
				Model.SearchCriteria.Value.PublishDateFrom.NodeId = labelNode;
				labelNode.Label = new StringValueWrapper("Publish Date From");
			
				_dtmbPublishDateFrom.AssociatedLabel = new MVCViewLabel("Community.Tendering.ContractNoticeManagementIFrame.dtmbPublishDateFrom"){Id = "PublishDateFromLabel", Controller = this, Text = labelNode.Label};
				ViewData["dtmbPublishDateFrom"] = _dtmbPublishDateFrom;
			}
		}
		
		public virtual void InitializePublishDateToElement()
		{
			if(_dtmbPublishDateTo == null)
			{
			    var dsc = new StringValueWrapper("Publish Date To");
				_dtmbPublishDateTo = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeManagementIFrame.dtmbPublishDateTo")
				{ 
					Controller = this,
					Id = "dtmbPublishDateTo",
					Name = "dtmbPublishDateTo",
					ValueNode = () => Model.SearchCriteria.Value.PublishDateTo,
					HelpText = dsc,
					Title = dsc,
					Value = Model.SearchCriteria.Value.PublishDateTo
				};
				// The same one-time working-hours check runs for the upper bound, under its own
				// model key.
				_dtmbPublishDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbPublishDateTo, "Model_SearchCriteria_PublishDateTo"));
				//Label
				var labelNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PublishDateTo);
				labelNode.Name = "dtmbPublishDateTo";
				Model.SearchCriteria.Value.PublishDateTo.NodeId = labelNode;
				labelNode.Label = new StringValueWrapper("Publish Date To");
			
				_dtmbPublishDateTo.AssociatedLabel = new MVCViewLabel("Community.Tendering.ContractNoticeManagementIFrame.dtmbPublishDateTo"){Id = "PublishDateToLabel", Controller = this, Text = labelNode.Label};
				// The From and To boxes are built independently, so each must be initialized
				// separately for both to appear in ViewData.
				ViewData["dtmbPublishDateTo"] = _dtmbPublishDateTo;
			}
		}
		#endregion //Controller Elements Methods
	} 
} 
