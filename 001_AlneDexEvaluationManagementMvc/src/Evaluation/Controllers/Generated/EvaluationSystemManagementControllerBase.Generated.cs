/*
 * Builds two view elements for a search screen: a dropdown that edits the search criteria's state,
 * and a button that runs a quick search over AJAX. Each initializer creates its element only while
 * the backing field is still null, keeps it in that field and publishes it in ViewData under its
 * id, so the view can render it and repeated calls reuse the first instance. The Model, with its
 * SearchCriteria and BaseStates, must be populated before either method runs, because option
 * lists, selection and button arguments are read from it during creation.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Managers;
using Fenlalio.CommonLibrary.Common.MvcPagination;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Common.Record.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Common.Record.Models;
using Fenlalio.CommonLibrary.MvcLib.ContextHolders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.BindHelpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.Utils.File;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binders.MvcPagination;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Pagination;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
using Fenlalio.CommonLibrary.Rest;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
using Fenlalio.CommonLibrary.MvcLib.Common.Record;
using Fenlalio.CommonLibrary.CommonTranslator;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Common.Models;
using Fenlalio.Marketplace.Mvc.Tendering.Models;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.ReferenceData.MVC.Client;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.ViewElements.Elements;
using AlneDex.Services.Marketplace.Contracts.DataContracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Common.Interface;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Record;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.UnitOfWork;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationManagement.Common.Client.Helpers;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	/// <summary>
	/// Management of Evaluation systems
	/// </summary>
	public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementModel>
	{                
		#region Methods

		#region Element Initializer Methods

		/// <summary>
		/// Builds the state dropdown bound to Model.SearchCriteria.Value.State.
		/// </summary>
		public virtual void InitializeStateElement()
		{
            if (_selState == null)
			{
				// The same empty wrapper serves as both help text and title, so neither shows
				// text.
				StringValueWrapper nullHelpText = new StringValueWrapper("");
				#region Element creation

				// One option is made per entry of Model.BaseStates: its text is the enum name and
				// its value is the enum's integer, so a state stored as 2 posts back as "2". An
				// option is marked selected only when the criteria state has a value equal to that
				// entry; with no state set, no option is preselected.
				var selState = _selState = new MVCViewSelect("EvaluationManagement.Evaluation.EvaluationSystemManagement.selState")
				{
					Controller = this,
                    Id = "selState",
                    Name = "selState",
                    ValueNode = () => Model.SearchCriteria.Value.State,
                    HelpText = nullHelpText,
                    Title = nullHelpText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?>(Model.BaseStates, itemState => new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
                    {                            
                        Text = new StringValueWrapper(itemState.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()),
                        Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
                     })

				};

				#endregion
				
				#region Helpers properties assignment

				// AddIfNew keeps the code from being listed twice when several elements need it.
				// Each option's code is built from this prefix plus the state name.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

				#endregion

				#region Element Node Cnfiguration

				// The node identifier ties the criteria's State node to the element name
				// "selState" and gives it the label text.
				var selStateNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
                selStateNodeIdentifier.Name = "selState";
                Model.SearchCriteria.Value.State.NodeId = selStateNodeIdentifier;
                selStateNodeIdentifier.Label = new StringValueWrapper("Activation State");

				// The label takes its text from the node identifier's Label wrapper rather than
				// from a copy, so the label and the node show the same "Activation State" text.
				var StateLabel = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.selState")
				{
                    Id = "StateLabel",
					Controller = this,
					Text = selStateNodeIdentifier.Label
				};
				_selState.AssociatedLabel = StateLabel;			

				#endregion
				ViewData["selState"] = _selState;
			};						
		}

		/// <summary>
		/// Builds the quick-search button and attaches its click action.
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{
            if (_btnGoButton == null)
			{
				// "Search" is used as the button text, tooltip and help text alike.
				StringValueWrapper nullHelpText = new StringValueWrapper("Search");
				#region Element creation

				var btnGoButton = _btnGoButton = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemManagement.btnGoButton")
				{
					Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
					HelpText = nullHelpText,
					Title = nullHelpText,
					Text = nullHelpText
				};
				
                // Only a format-string text needs this: each of its values is written into the
                // data-sentencevalues attribute as an object with an empty index. A value that has
                // none becomes an empty string, so the JSON list always has one entry per format
                // value.
                if(_btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValue = _btnGoButton.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> sentenceValue in stringFormatValue.Values)
                    {
                        sentenceValues.Add(new { index = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }

                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				// Clicking sends a GET request over AJAX to QuickSearchAjax and blocks the form
				// until it returns.
				_btnGoButton.OnClick.Add
				(new MVCViewElementCallActionTrigger
				{
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationSystemManagement",					
					ActionName = "QuickSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new[] { 
                        new MVCViewArgument()
                        {
                            // The perspective and initAction values are turned into strings when
                            // the button is built, not when it is clicked, so a later change to
                            // the model does not reach the request.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                           new MVCViewArgument
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtAllWords2Search,
                                AddEncodeUri = true

                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new StringValueWrapper("false")
                        }
											})
				})
				;

				#endregion
				ViewData["btnGoButton"] = _btnGoButton;
				// The button is passed together with the key of the action it calls,
				// "EvaluationSystemManagement.QuickSearchAjax".
				GetServiceActionConfiguration(new[] { "EvaluationSystemManagement.QuickSearchAjax" }, _btnGoButton);
			};						
		}
		#endregion
		
		#endregion
	}
}
