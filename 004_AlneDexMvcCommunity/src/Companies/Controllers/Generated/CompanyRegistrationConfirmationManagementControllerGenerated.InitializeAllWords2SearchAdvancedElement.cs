/*
 * Lazily builds the view elements of a company registration confirmation search screen: two search
 * text boxes, a state dropdown and a search button. Each Initialize method creates its element
 * only while the backing field is null, binds it to a search-criteria node through a node
 * identifier and label where it has one, and stores it in ViewData under its Id so the view can
 * look it up. The button's click trigger sends an AJAX GET to QuickSearchAjax, reading the simple
 * text box _txtAllWords2Search when its argument is evaluated.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	
	
	/// <summary>
	/// The generated screen implementation of Controller <see cref="Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase" />
	/// </summary>
	public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationManagementModel>
	{

		/// <summary>
		/// Initializes the frontend (view) element allWords2SearchAdvanced.
		/// >
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			// The null check makes the method idempotent: a second call leaves the existing
			// element, its label and its ViewData entry untouched.
			if (_txtAllWords2SearchAdvanced == null)
			{
				// One empty wrapper instance is shared as both HelpText and Title.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// ValueNode is a lambda read later, while Value takes the criteria node as it is
				// now; MaxLength caps input at 80 characters.
				this._txtAllWords2SearchAdvanced = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Companies.CompanyRegistrationConfirmationManagement.txtAllWords2SearchAdvanced")
				{
					Controller = this,
					Id = "txtAllWords2SearchAdvanced",
					Name = "txtAllWords2SearchAdvanced",
					ValueNode = (() => Model.SearchCriteria.Value.AllWords2Search),
					HelpText = sValueWrapper,
					Title = sValueWrapper,
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80
				};
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = null;
				// The identifier wraps the criteria node, and the node is then given the
				// identifier back, so each side can reach the other.
				nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				nodeId.Name = "txtAllWords2SearchAdvanced";
				Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId;
				// The same wrapper becomes the label's Text below, so the node label and the
				// visible label share one value.
				nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblAssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationManagement.txtAllWords2SearchAdvanced"){Id = "AllWords2SearchAdvancedLabel",Controller = this,Text = nodeId.Label};
				_txtAllWords2SearchAdvanced.AssociatedLabel = lblAssociatedLabel;
				// The ViewData key equals the element Id, which is how the view finds it.
				ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}

		/// <summary>
		/// Initializes the frontend (view) element name.
		/// >
		/// </summary>
		public virtual void InitializeNameElement()
		{
			// Same lazy pattern as the advanced words box, bound to the Name criterion with a
			// 100-character limit.
			if (_txtName == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				this._txtName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Companies.CompanyRegistrationConfirmationManagement.txtName")
				{
					Controller = this,
					Id = "txtName",
					Name = "txtName",
					ValueNode = (() => Model.SearchCriteria.Value.Name),
					HelpText = sValueWrapper,
					Title = sValueWrapper,
					Value = Model.SearchCriteria.Value.Name,
					MaxLength = 100
				};
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = null;
				nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
				nodeId.Name = "txtName";
				Model.SearchCriteria.Value.Name.NodeId = nodeId;
				nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
				// The label's Text reuses nodeId.Label, so node and label show the same "Name"
				// value.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblAssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationManagement.txtName"){Id = "NameLabel",Controller = this,Text = nodeId.Label};
				_txtName.AssociatedLabel = lblAssociatedLabel;
				ViewData["txtName"] = _txtName;
			}
		}

		/// <summary>
		/// Initializes the frontend (view) element state.
		/// Includes the necessary screen code to the scripts loaded
		/// >
		/// </summary>
		public virtual void InitializeStateElement()
		{
			// Builds the state dropdown only once; later calls return without touching ViewData or
			// the included screen codes.
			if (_selState == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// The item creator maps each entry of Model.BaseStates to one option: its key and
				// Text come from the value's name, its Value from the value cast to int, and it is
				// Selected only when the State criterion has a value equal to that item. For
				// example, an item whose int is 2 gives option value "2", selected only if State
				// holds that same value.
				this._selState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Companies.CompanyRegistrationConfirmationManagement.selState")
				{
					Controller = this,
					Id = "selState",
					Name = "selState",
					ValueNode = (() => Model.SearchCriteria.Value.State),
					HelpText = sValueWrapper,
					Title = sValueWrapper,
					LoadMSDropdownScript = false,
					DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Auto,
					ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?>(Model.BaseStates, (itemState) => { return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString()) { Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemState.Value.ToString()),Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemState.Value).ToString()),Selected= (Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value))}; })
				};
				// AddIfNew registers the screen code once even if several elements need it; it
				// matches the prefix of the option keys built above.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = null;
				nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
				nodeId.Name = "selState";
				// Links the State criterion to this node identifier, as for the text boxes.
				Model.SearchCriteria.Value.State.NodeId = nodeId;
				nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblAssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationManagement.selState"){Id = "StateLabel",Controller = this,Text = nodeId.Label};
				_selState.AssociatedLabel = lblAssociatedLabel;
				ViewData["selState"] = _selState;
			}
		}

		/// <summary>
		/// Initializes the frontend (view) element btnGoButton.
		/// Executes the action "QuickSearchAjax" on mouse click
		/// >
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{
			// The button is built once; later calls skip the trigger setup, so OnClick does not
			// collect duplicate triggers.
			if (_btnGoButton == null)
			{
				// "Search" is shared as HelpText, Title and visible Text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
				this._btnGoButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Companies.CompanyRegistrationConfirmationManagement.btnGoButton")
				{
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = sValueWrapper,
					Title = sValueWrapper,
					Text = sValueWrapper
				};
				// Runs only when Text is a format wrapper: each of its values becomes an object
				// with an empty classToUse and the value, or an empty string when the value is
				// missing, and the list is serialized into the data-sentencevalues attribute.
				if (_btnGoButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new System.Collections.Generic.List<Object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (_btnGoButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
					{
						sentenceValues.Add(new {classToUse = string.Empty,value = (value.HasValue ? value.Value : string.Empty)});
					}
					_btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
				}
				// The trigger calls QuickSearchAjax in this area by AJAX GET and blocks the form
				// meanwhile; perspective and initAction are the model's values as strings at build
				// time, allWords2Search is read from the simple text box with URI encoding, and
				// displayAdvancedParams is always "false".
				_btnGoButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger{AreaName = AREA_NAME, ControllerName = "CompanyRegistrationConfirmationManagement", ActionName = "QuickSearchAjax", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection( new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = (()=> _txtAllWords2Search),  AddEncodeUri = true} }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("false") } })}
				);
				ViewData["btnGoButton"] = _btnGoButton;
				// Called after the button is stored in ViewData, passing the QuickSearchAjax
				// action key together with the button.
				GetServiceActionConfiguration(new string[] {"CompanyRegistrationConfirmationManagement.QuickSearchAjax"}, _btnGoButton);
			}
		}
	}
}
#pragma warning restore 1591
