/*
 * Lazily builds three search-form elements for a contract notice management controller: two date
 * boxes bound to the search criteria's OpenDateFrom and OpenDateTo values, and a Search button.
 * Each initializer does its work only while its backing field is null, so repeated calls keep the
 * first instance. Each one stores its element in ViewData under the element's Id. The date boxes
 * link their model node back to the element through a node identifier, and the button's click
 * trigger calls QuickSearchAjax over an Ajax GET with arguments taken from the model and the
 * all-words text box.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Mvc;
	using Fenlalio.CommonLibrary.Mvc.Models;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Caching;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.HTML;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Translator;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Web;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Services.Community.Contracts;
	using Fenlalio.Translator.Services.Contracts.MetaData;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	
	/// <summary>
	/// Represents the Mvc Controller <see cref="ContractNoticeManagementControllerGenerated" /> for the object <see cref="ContractNoticeManagement"/>.
	/// </summary>
	public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementModel>
	{
	    
		
		
		
		
		
		
		
		/// <summary>
		/// Initializes the <see cref="dtmbOpenDateFrom"/> instance.
		/// </summary>
		public virtual void InitializeOpenDateFromElement()
        {
			// The null guard makes the call idempotent: a second call leaves the existing box, its
			// label and its ViewData entry untouched.
			if ((_dtmbOpenDateFrom) == (null))
			{
				// One wrapper instance serves as both help text and title, so changing one changes
				// the other.
				var baseText = new StringValueWrapper("Open Date From");
				// The local is only an alias for the controller, so assigning through it sets this
				// instance's own _dtmbOpenDateFrom field.
				var dtmbOpenDateFrom = this;
				// ValueNode re-reads Model.SearchCriteria.Value each time the lambda runs, while
				// Value captures the node present now; if SearchCriteria.Value is replaced later,
				// the two no longer point at the same node.
				dtmbOpenDateFrom._dtmbOpenDateFrom = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeManagement.dtmbOpenDateFrom")
				{
					Controller = this,
					Id = "dtmbOpenDateFrom",
					Name = "dtmbOpenDateFrom",
					ValueNode = () => Model.SearchCriteria.Value.OpenDateFrom,
					HelpText = baseText,
					Title = baseText,
					Value = Model.SearchCriteria.Value.OpenDateFrom,};
				// The flag is evaluated once here and frozen into a wrapper, keyed by the model
				// path "Model_SearchCriteria_OpenDateFrom".
				_dtmbOpenDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbOpenDateFrom,"Model_SearchCriteria_OpenDateFrom"));
				MVCViewElementNodeIdentifier modelInputTextNodeId = null;
				// The identifier is built from the model node and then stored on that same node,
				// so the node and the identifier refer to each other; its Name matches the box's
				// Id.
				modelInputTextNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.OpenDateFrom);
				modelInputTextNodeId.Name = "dtmbOpenDateFrom";
				Model.SearchCriteria.Value.OpenDateFrom.NodeId = modelInputTextNodeId;
				modelInputTextNodeId.Label = new StringValueWrapper("Open Date From");
				// The label's Text is the identifier's Label wrapper object itself, not a copy of
				// the string; the label Id differs from the box Id.
				var dtmbOpenDateFromLabel = new MVCViewLabel("Community.Tendering.ContractNoticeManagement.dtmbOpenDateFrom"){Id = "OpenDateFromLabel", Controller = this, Text = modelInputTextNodeId.Label};
				_dtmbOpenDateFrom.AssociatedLabel = dtmbOpenDateFromLabel;
				
				// The ViewData key equals the box's Id and Name.
				ViewData["dtmbOpenDateFrom"] = _dtmbOpenDateFrom;
            }
        }
        
		/// <summary>
		/// Initializes the <see cref="dtmbOpenDateTo"/> instance.
		/// </summary>
		public virtual void InitializeOpenDateToElement()
        {
			// Mirrors the From initializer step for step, with To in every id, key and model path;
			// keep both in step when changing either.
			if ((_dtmbOpenDateTo) == (null))
			{
				var baseText = new StringValueWrapper("Open Date To");
				var dtmbOpenDateTo = this;
				dtmbOpenDateTo._dtmbOpenDateTo = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeManagement.dtmbOpenDateTo")
				{
					Controller = this,
					Id = "dtmbOpenDateTo",
					Name = "dtmbOpenDateTo",
					ValueNode = () => Model.SearchCriteria.Value.OpenDateTo,
					HelpText = baseText,
					Title = baseText,
					Value = Model.SearchCriteria.Value.OpenDateTo,};
				_dtmbOpenDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbOpenDateTo,"Model_SearchCriteria_OpenDateTo"));
				MVCViewElementNodeIdentifier modelInputTextNodeId = null;
				modelInputTextNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.OpenDateTo);
				modelInputTextNodeId.Name = "dtmbOpenDateTo";
				Model.SearchCriteria.Value.OpenDateTo.NodeId = modelInputTextNodeId;
				modelInputTextNodeId.Label = new StringValueWrapper("Open Date To");
				var dtmbOpenDateToLabel = new MVCViewLabel("Community.Tendering.ContractNoticeManagement.dtmbOpenDateTo"){Id = "OpenDateToLabel", Controller = this, Text = modelInputTextNodeId.Label};
				_dtmbOpenDateTo.AssociatedLabel = dtmbOpenDateToLabel;
				
				ViewData["dtmbOpenDateTo"] = _dtmbOpenDateTo;
            }
        }
        
		/// <summary>
		/// Initializes the <see cref="btnGoButton"/> instance.
		/// </summary>
		public virtual void InitializeGoButtonElement()
        {
			if ((_btnGoButton) == (null))
			{
				var baseText = new StringValueWrapper("Search");
				_btnGoButton = new MVCViewButton("Community.Tendering.ContractNoticeManagement.btnGoButton"){Controller = this, Id = "btnGoButton", CssClass = "btn btn-main btn-sm", HelpText = baseText, Title = baseText, Text = baseText};
				// For a format wrapper, each value becomes an object with an empty displayValue.
				// For example, one value "a" and one without a value give
				// [{displayValue:"",value:"a"},{displayValue:"",value:""}] in data-sentencevalues.
				if ((_btnGoButton.Text is StringFormatValueWrapper))
				{
					var labelParams = new List<object>();
					var sfvw = _btnGoButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> param in sfvw.Values)
					{
						labelParams.Add(new { displayValue = string.Empty, 
							value = ((IValueWrapper)param).HasValue ? param.Value : string.Empty});
					}
					_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelParams);
					
				}
				// The trigger targets QuickSearchAjax in AREA_NAME via an Ajax GET and blocks the
				// form while the call runs.
				var btnGoButtonCalledActionOnClickOnClick = new MVCViewElementCallActionTrigger();
				btnGoButtonCalledActionOnClickOnClick.AreaName = AREA_NAME;
				btnGoButtonCalledActionOnClickOnClick.ControllerName =  "ContractNoticeManagement";
				btnGoButtonCalledActionOnClickOnClick.ActionName = "QuickSearchAjax";
				btnGoButtonCalledActionOnClickOnClick.UseAjax = true;
				btnGoButtonCalledActionOnClickOnClick.BlockForm = true;
				btnGoButtonCalledActionOnClickOnClick.Method = HttpVerbs.Get;
				// perspective and initAction are turned into strings now, and
				// displayAdvancedParams is fixed to "false". The other model values are passed as
				// they are, and allWords2Search reads _txtAllWords2Search only when its lambda
				// runs, with URI encoding requested.
				btnGoButtonCalledActionOnClickOnClick.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument()
				{
					Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
				}, new MVCViewArgument()
				{
					Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())
				}, new MVCViewArgument()
				{
					Name = "externalId", Value = Model.ExternalId
				}, new MVCViewArgument()
				{
					Name = "logicalId", Value = Model.LogicalId
				}, new MVCViewArgument()
				{
					Name = "fromMarketplace", Value = Model.FromMarketplace
				}, new MVCViewArgument()
				{
					Name = "authorityVat", Value = Model.AuthorityVatNumbers
				}, new MVCViewArgument()
				{
					Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _txtAllWords2Search, AddEncodeUri = true
					}
				}, new MVCViewArgument()
				{
					Name = "displayAdvancedParams", Value = new StringValueWrapper("false")
				}});
				// Add appends to OnClick; the null guard keeps this handler from being attached
				// twice.
				_btnGoButton.OnClick.Add(btnGoButtonCalledActionOnClickOnClick);
				
				ViewData["btnGoButton"] = _btnGoButton;
				// The configuration key joins the same controller and action names the trigger
				// uses.
				GetServiceActionConfiguration(new [] {
				"ContractNoticeManagement.QuickSearchAjax"}, _btnGoButton);
			}
        }
        
	}
}
