/*
 * Builds, once per controller instance, the view elements for the bulk-action screen's search
 * criteria: three text boxes, a status dropdown and a search button. Each initializer creates its
 * element only while the backing field is null. It binds the element to a value node under
 * Model.SearchCriteria.Value, stores a node identifier back on that node, and builds a label from
 * the identifier's label. It then publishes the element in ViewData under its id. Model and its
 * SearchCriteria must be populated before any initializer runs, since every element reads from
 * them.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Mvc.Community.Operations.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.CommonBusiness.Mvc.Extensions;
using AlneDex.CommonBusiness.Mvc.Models.Common;
using System.Runtime.Remoting.Messaging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
	public abstract partial class OperationTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementBulkActionModel>
	{
		#region InitAllWords2SearchAdvanced
	
		/// <summary>
		/// Repeated calls reuse the first text box and leave its ViewData entry untouched; the
		/// empty help text and title are handed to the element unchanged.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			StringValueWrapper _allWords2SearchAdvancedHelpText = "";
			StringValueWrapper _allWords2SearchAdvancedTitle = "";
	
			if (_txtAllWords2SearchAdvanced == null)
			{
				_txtAllWords2SearchAdvanced =
					new MVCViewTextBox("Community.Operations.OperationTypeManagementBulkAction.txtAllWords2SearchAdvanced")
					{						
						Controller = this,
						Id = "txtAllWords2SearchAdvanced",
						Name = "txtAllWords2SearchAdvanced",
						ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
						HelpText = _allWords2SearchAdvancedHelpText,
						Title = _allWords2SearchAdvancedTitle,
						Value = Model.SearchCriteria.Value.AllWords2Search,
						MaxLength = 80
					};
	
				// The identifier wraps the same value node it is then assigned to, so the model
				// node knows which form control name ("txtAllWords2SearchAdvanced") represents it.
				MVCViewElementNodeIdentifier _allWords2SearchAdvancedNodeId = 
					new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search)
					{
						Name = "txtAllWords2SearchAdvanced"
					};
				Model.SearchCriteria.Value.AllWords2Search.NodeId = _allWords2SearchAdvancedNodeId;
	
				// The label is set on the identifier first because the MVCViewLabel below takes
				// its Text from the identifier's Label.
				_allWords2SearchAdvancedNodeId.Label = new StringValueWrapper("...all these words");
				MVCViewLabel _allWords2SearchAdvancedLabel = 
					new MVCViewLabel("Community.Operations.OperationTypeManagementBulkAction.txtAllWords2SearchAdvanced")
					{
						Id = "AllWords2SearchAdvancedLabel",
						Controller = this,
						Text = _allWords2SearchAdvancedNodeId.Label
					};
				_txtAllWords2SearchAdvanced.AssociatedLabel = _allWords2SearchAdvancedLabel;
				// The ViewData key equals the element's Id and Name, so the view can look the
				// element up by that id.
				ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}
		#endregion InitAllWords2SearchAdvanced
		#region InitReference
	
		/// <summary>
		/// Follows the same build-once pattern as the advanced words box, but with MaxLength 100
		/// instead of 80. The label's key uses the OperationTypeManagement prefix while the text
		/// box uses OperationTypeManagementBulkAction.
		/// </summary>
		public virtual void InitializeReferenceElement()
		{
			StringValueWrapper _referenceHelpText = "";
			StringValueWrapper _referenceTitle = "";
	
			if (_txtReference == null)
			{
				_txtReference =
					new MVCViewTextBox("Community.Operations.OperationTypeManagementBulkAction.txtReference")
					{						
						Controller = this,
						Id = "txtReference",
						Name = "txtReference",
						ValueNode = () => Model.SearchCriteria.Value.Reference,
						HelpText = _referenceHelpText,
						Title = _referenceTitle,
						Value = Model.SearchCriteria.Value.Reference,
						MaxLength = 100
					};
	
				MVCViewElementNodeIdentifier _referenceNodeId = 
					new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Reference)
					{
						Name = "txtReference"
					};
				// Linking the identifier to the node must happen before the label is built,
				// because the label reads the identifier's Label.
				Model.SearchCriteria.Value.Reference.NodeId = _referenceNodeId;
	
				_referenceNodeId.Label = new StringValueWrapper("Reference");
				MVCViewLabel _referenceLabel = 
					new MVCViewLabel("Community.Operations.OperationTypeManagement.txtReference")
					{
						Id = "ReferenceLabel",
						Controller = this,
						Text = _referenceNodeId.Label
					};
				_txtReference.AssociatedLabel = _referenceLabel;
				ViewData["txtReference"] = _txtReference;
			}
		}
		#endregion InitReference
		#region InitName
	
		/// <summary>
		/// Same pattern, bound to the Name criterion with a 100-character limit and the label text
		/// "Name".
		/// </summary>
		public virtual void InitializeNameElement()
		{
			StringValueWrapper _nameHelpText = "";
			StringValueWrapper _nameTitle = "";
	
			if (_txtName == null)
			{
				_txtName =
					new MVCViewTextBox("Community.Operations.OperationTypeManagementBulkAction.txtName")
					{						
						Controller = this,
						Id = "txtName",
						Name = "txtName",
						ValueNode = () => Model.SearchCriteria.Value.Name,
						HelpText = _nameHelpText,
						Title = _nameTitle,
						Value = Model.SearchCriteria.Value.Name,
						MaxLength = 100
					};
	
				MVCViewElementNodeIdentifier _nameNodeId = 
					new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name)
					{
						Name = "txtName"
					};
				Model.SearchCriteria.Value.Name.NodeId = _nameNodeId;
	
				_nameNodeId.Label = new StringValueWrapper("Name");
				MVCViewLabel _nameLabel = 
					new MVCViewLabel("Community.Operations.OperationTypeManagement.txtName")
					{
						Id = "NameLabel",
						Controller = this,
						Text = _nameNodeId.Label
					};
				_txtName.AssociatedLabel = _nameLabel;
				ViewData["txtName"] = _txtName;
			}
		}
		#endregion InitName
		#region InitState
	
		/// <summary>
		/// Builds a dropdown whose options come from Model.BaseStates, each mapped by the
		/// ItemCreator lambda, with the menu opening to the left and no separate dropdown script
		/// loaded.
		/// </summary>
		public virtual void InitializeStateElement()
		{
			StringValueWrapper _stateHelpText = "";
			StringValueWrapper _stateTitle = "";
	
			if (_selState == null)
			{
				_selState =
					new MVCViewSelect("Community.Operations.OperationTypeManagementBulkAction.selState")
					{						
						Controller = this,
						Id = "selState",
						Name = "selState",
						ValueNode = () => Model.SearchCriteria.Value.State,
						
						HelpText = _stateHelpText,
						Title = _stateTitle,
						LoadMSDropdownScript = false,
						DropDownOrientation = MVCViewEnumDropDownOrientation.Left,
						ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>
							(Model.BaseStates, 
							 itemState => new MVCViewOption
							   	("CommonLibrary.Common.BaseState."+itemState.Value)
							   	{
							   		// Each option shows the state's enum name and posts its
							   		// integer value; for example, a state whose underlying number
							   		// is 2 posts "2". An option is marked selected only when the
							   		// criteria State has a value equal to that item.
							   		Text = new StringValueWrapper(itemState.Value.ToString()),
							   		Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()),
							   		Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
							   	})
					};
	
				// Registers the screen code used as the prefix of every option key above, and
				// AddIfNew keeps repeated calls from adding it twice.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
				MVCViewElementNodeIdentifier _stateNodeId = 
					new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State)
					{
						Name = "selState"
					};
				Model.SearchCriteria.Value.State.NodeId = _stateNodeId;
	
				// The node identifier carries the label "Status", which the label element below
				// displays.
				_stateNodeId.Label = new StringValueWrapper("Status");
				MVCViewLabel _stateLabel = 
					new MVCViewLabel("Community.Operations.OperationTypeManagement.selState")
					{
						Id = "StateLabel",
						Controller = this,
						Text = _stateNodeId.Label
					};
				_selState.AssociatedLabel = _stateLabel;
				ViewData["selState"] = _selState;
			}
		}
		#endregion InitState
		#region InitGoButton
	
		/// <summary>
		/// Builds the search button; both its help text and title are "Search".
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{
			StringValueWrapper _btnGoButtonHelpText = "Search";
			StringValueWrapper _btnGoButtonTitle = "Search";
	
			if (_btnGoButton == null)
			{
				_btnGoButton =
					new MVCViewButton("Community.Operations.OperationTypeManagementBulkAction.btnGoButton")
					{						
						Controller = this,
						Id = "btnGoButton",
						CssClass = "btn btn-main btn-sm",
						HelpText = _btnGoButtonHelpText,
						Title = _btnGoButtonTitle,
						Text = new StringValueWrapper("Search")
					};
	
				// Text is created as a plain StringValueWrapper just above, so this block runs
				// only if Text is a StringFormatValueWrapper.
				if(_btnGoButton.Text is StringFormatValueWrapper)
				{
				List<object> _btnGoButtonSentenceValues = new List<object>();
				StringFormatValueWrapper _btnGoButtonStringFormatSample = _btnGoButton.Text as StringFormatValueWrapper;
				// Each format value becomes an entry with an empty Name, and a missing value is
				// sent as an empty string. For example, values "a" and no value give
				// [{Name:"",Value:"a"},{Name:"",Value:""}], which are serialized into the
				// data-sentencevalues attribute.
				foreach(IValueWrapper<string> _btnGoButtonStringFormatValue in _btnGoButtonStringFormatSample.Values)
				{
					_btnGoButtonSentenceValues.Add(new { Name = string.Empty, Value = _btnGoButtonStringFormatValue.HasValue ? _btnGoButtonStringFormatValue.Value : string.Empty });
				}
				_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_btnGoButtonSentenceValues);
				}
	
				// A click issues an AJAX GET to QuickSearchAjax on this controller and blocks the
				// form while it runs. It sends the perspective, the init action and
				// displayAdvancedParams "false". The allWords2Search text is read from
				// _txtAllWords2Search through a lambda and URI-encoded, so that field is resolved
				// only when the trigger builds its arguments.
				_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
			{
				AreaName = AREA_NAME,
				ControllerName = "OperationTypeManagementBulkAction",
				ActionName = "QuickSearchAjax",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(
				new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
				new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
				new MVCViewArgument 
				{ 
					Name = "allWords2Search", 
					Value = new MVCViewFormElementArgumentValue
							{ 
								Element = () => _txtAllWords2Search,
								AddEncodeUri = true 
							}
				},
				new MVCViewArgument{Name = "displayAdvancedParams", Value = new StringValueWrapper("false")})				
				});		
				// The button is stored in ViewData before the service configuration step, which
				// receives the same button instance.
				ViewData["btnGoButton"] = _btnGoButton;
				// Applies whatever service action configuration exists for the
				// "OperationTypeManagementBulkAction.QuickSearchAjax" key to the button.
				GetServiceActionConfiguration(new List<string> { "OperationTypeManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
			}
		}
		#endregion InitGoButton
	}
}
