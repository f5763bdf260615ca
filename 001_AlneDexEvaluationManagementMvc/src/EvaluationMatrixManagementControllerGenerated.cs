/*
 * Builds the search form's view elements for the evaluation matrix management page: a quick-search
 * text box, an advanced text box bound to the same search value, a name text box and a search
 * button. Each initializer runs at most once per controller instance, because it returns early
 * when its backing field is already set. Each one stores its element in ViewData under its element
 * id. Each text box ties a model search-criteria value to the element through a node identifier
 * and a label. Pressing Enter in the quick-search box triggers the button, and the button sends
 * the quick-search text to QuickSearchAjax.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bases;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Json;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Lightbox;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web;
using System.Security;
using System.Threading;namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated{
	public abstract partial class EvaluationMatrixManagementControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementModel> 
	{
		#region Instantiate Elements

		/// <summary>
		/// Creates the quick-search box. Besides the shared text-box setup, it adds a key-press
		/// trigger that submits through the element id returned by GetId for "btnGoButton". Because
		/// the trigger uses an id, the button does not have to be initialized first.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{					
			// Repeated calls return here, so the first call's triggers and label are not added a
			// second time.
			if(_txtAllWords2Search != null)
			{
			    return;
			}
				
			//labels
			StringValueWrapper title = new StringValueWrapper("");
			StringValueWrapper helpText = new StringValueWrapper("");
					
			MVCViewTextBox instance = new MVCViewTextBox(@"EvaluationManagement.Evaluation.EvaluationMatrixManagement.txtAllWords2Search");
			instance.Controller = this;
			instance.Id = "txtAllWords2Search";
			instance.Name = "txtAllWords2Search";
			// ValueNode is a lambda that reads the model each time it is evaluated, whereas Value
			// below takes the value as it is at initialization.
			instance.ValueNode = () => Model.SearchCriteria.Value.AllWords2Search;
			instance.HelpText = helpText;
			instance.Title = title;
			instance.Value = Model.SearchCriteria.Value.AllWords2Search;
			instance.MaxLength = 80;
			
			_txtAllWords2Search = instance;
		
	        // The node is stored on the model value itself, which links the value back to this
	        // element's name and label.
	        var node = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
	        node.Name = "txtAllWords2Search";
			Model.SearchCriteria.Value.AllWords2Search.NodeId = node;
			
			node.Label = new StringValueWrapper("...all these words");
			
            MVCViewLabel instanceLabel = new MVCViewLabel(@"EvaluationManagement.Evaluation.EvaluationMatrixManagement.txtAllWords2Search");
            instanceLabel.Id = "AllWords2SearchLabel";
            instanceLabel.Controller = this;
        		    instanceLabel.Text = node.Label; //label given by the name of the element
            		    _txtAllWords2Search.AssociatedLabel = instanceLabel;
		    
	        // Views look up the element by this key, so the key must match the element's Id.
	        ViewData["txtAllWords2Search"] = _txtAllWords2Search;
			
			//triggers
			
			_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
			
		}

		/// <summary>
		/// Binds to the same AllWords2Search value as the quick-search box, so both boxes edit one
		/// criterion. This box has no Enter-key trigger.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{					
			if(_txtAllWords2SearchAdvanced != null)
			{
			    return;
			}
				
			//labels
			StringValueWrapper title = new StringValueWrapper("");
			StringValueWrapper helpText = new StringValueWrapper("");
					
			MVCViewTextBox instance = new MVCViewTextBox(@"EvaluationManagement.Evaluation.EvaluationMatrixManagement.txtAllWords2SearchAdvanced");
			instance.Controller = this;
			instance.Id = "txtAllWords2SearchAdvanced";
			instance.Name = "txtAllWords2SearchAdvanced";
			instance.ValueNode = () => Model.SearchCriteria.Value.AllWords2Search;
			instance.HelpText = helpText;
			instance.Title = title;
			instance.Value = Model.SearchCriteria.Value.AllWords2Search;
			instance.MaxLength = 80;
			
			_txtAllWords2SearchAdvanced = instance;
		
	        var node = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
	        node.Name = "txtAllWords2SearchAdvanced";
			// Both text-box initializers assign NodeId on this same model value, so whichever of
			// them runs last sets the node's name.
			Model.SearchCriteria.Value.AllWords2Search.NodeId = node;
			
			node.Label = new StringValueWrapper("...all these words");
			
            MVCViewLabel instanceLabel = new MVCViewLabel(@"EvaluationManagement.Evaluation.EvaluationMatrixManagement.txtAllWords2SearchAdvanced");
            instanceLabel.Id = "AllWords2SearchAdvancedLabel";
            instanceLabel.Controller = this;
        		    instanceLabel.Text = node.Label; //label given by the name of the element
            		    _txtAllWords2SearchAdvanced.AssociatedLabel = instanceLabel;
		    
	        ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
		}

		/// <summary>
		/// Creates the name filter box in the same way, with a longer maximum length of 100 instead
		/// of 80.
		/// </summary>
		public virtual void InitializeNameElement()
		{					
			if(_txtName != null)
			{
			    return;
			}
				
			//labels
			StringValueWrapper title = new StringValueWrapper("");
			StringValueWrapper helpText = new StringValueWrapper("");
					
			MVCViewTextBox instance = new MVCViewTextBox(@"EvaluationManagement.Evaluation.EvaluationMatrixManagement.txtName");
			instance.Controller = this;
			instance.Id = "txtName";
			instance.Name = "txtName";
			instance.ValueNode = () => Model.SearchCriteria.Value.Name;
			instance.HelpText = helpText;
			instance.Title = title;
			instance.Value = Model.SearchCriteria.Value.Name;
			instance.MaxLength = 100;
			
			_txtName = instance;
		
	        var node = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
	        node.Name = "txtName";
			Model.SearchCriteria.Value.Name.NodeId = node;
			
			node.Label = new StringValueWrapper("Name");
			
            MVCViewLabel instanceLabel = new MVCViewLabel(@"EvaluationManagement.Evaluation.EvaluationMatrixManagement.txtName");
            instanceLabel.Id = "NameLabel";
            instanceLabel.Controller = this;
        		    instanceLabel.Text = node.Label; //label given by the name of the element
            		    _txtName.AssociatedLabel = instanceLabel;
		    
	        ViewData["txtName"] = _txtName;
		}

		/// <summary>
		/// Creates the search button. Its click trigger makes a blocking AJAX GET to
		/// Evaluation/EvaluationMatrixManagement/QuickSearchAjax.
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{					
			if(_btnGoButton != null)
			{
			    return;
			}
				
			//labels
			StringValueWrapper title = new StringValueWrapper("Search");
			StringValueWrapper helpText = new StringValueWrapper("Search");
					
			MVCViewButton instance = new MVCViewButton(@"EvaluationManagement.Evaluation.EvaluationMatrixManagement.btnGoButton");
			instance.Controller = this;
			instance.Id = "btnGoButton";
			instance.CssClass = "btn btn-main btn-sm";
			instance.HelpText = helpText;
			instance.Title = title;
			instance.Text = title;
			
			// The trigger below passes perspective and initAction as strings captured now, so
			// later changes to the model do not reach it. It reads allWords2Search from the
			// quick-search box through a lambda, URI-encoded, and always sends
			// displayAdvancedParams as false.
			_btnGoButton = instance;
		
			// This applies only when the text is a format wrapper. Each format value becomes a
			// name/value pair, with an empty string used where no value is set. The pairs are
			// serialized into the data-sentencevalues attribute.
			if(_btnGoButton.Text is StringFormatValueWrapper)
			{
				var additionalData = new List<object>();
				var formatter = _btnGoButton.Text as StringFormatValueWrapper;
				foreach(var val in formatter.Values)
				{
					additionalData.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
				}
			
				_btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(additionalData);
			}
			
			//triggers
			
			_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger() { 
				AreaName="Evaluation",   
				ControllerName = "EvaluationMatrixManagement",   
				ActionName = "QuickSearchAjax", 
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,  
				Arguments = new MVCViewArgumentCollection() 
				{ 
					new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
					new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
					new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2Search, AddEncodeUri = true }},
					new MVCViewArgument() { Name = "displayAdvancedParams", Value = new StringValueWrapper("false")}
				}
			});
			
            ViewData["btnGoButton"] = _btnGoButton;
			
			// This call comes after the click trigger has been attached, so it receives the fully
			// configured button.
			GetServiceActionConfiguration(new string[] { "EvaluationMatrixManagement.QuickSearchAjax" }, _btnGoButton);				
		}
		
		#endregion Instantiate Elements			
	}
}
