/*
 * Builds two search elements for the ad instance bulk action screen: a state drop-down bound to
 * the State value of the model's search criteria, and a Search button that sends the quick search
 * over Ajax. Each initializer builds its element only while the backing field is still null, then
 * stores it in ViewData under its id for the view to render. The button does not read the text box
 * when it is built. It holds a delegate that fetches _txtAllWords2Search when the trigger fires,
 * so the text box field only has to be set by then.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.Web.Mvc;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.Contracts;
	using Fenlalio.CommonLibrary.Core;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Controllers;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.ReferenceData.Mvc.Controllers;
	using Fenlalio.CommonLibrary.Translator.Mvc;
	using Fenlalio.Translator.Mvc;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.Translator;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.Mvc.Community.Advertising.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using AlneDex.Mvc.Community.Advertising.Controllers;
	using Fenlalio.CommonLibrary.MvcBase;
	using AlneDex.CommonBusiness.Mvc;
	using Fenlalio.CommonLibrary.MvcBase.Resources;
	using Fenlalio.ReferenceData.Mvc.Resources;
	using Fenlalio.CommonLibrary.MvcBase.Search;

    public abstract partial class AdInstanceManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
    {
		#region Constants
		
		
		#endregion

		#region MVC controlled elements declaration
		
					/// <summary>
					/// The Go button's allWords2Search argument reads this field through a
					/// delegate, so its value is taken when the click is handled, not when the
					/// button is built.
					/// </summary>
					protected MVCViewTextBox _txtAllWords2Search;
			protected MVCViewButton _btnGoButton;
					
		#endregion

		#region MVC controlled elements getters
        
		
        
		
		#endregion

		#region MVC controlled elements initializers
		
				/// <summary>
				/// The null check makes this run once per controller instance; later calls keep the
				/// select and the model bindings made on the first call.
				/// </summary>
				public virtual void InitializeStateElement()
		{
			                        if (_selState == null) {
				
				// One empty wrapper is shared by HelpText and Title.
				var stringValueWrapperEmpty = new StringValueWrapper("");
					
				_selState = new MVCViewSelect("Community.Advertising.AdInstanceManagementBulkAction.selState")
				{
				    Controller = this,
					Id = "selState",
					Name = "selState",
					ValueNode = () =>
					{
						// ValueNode is a delegate, so the select reads the current State node each
						// time it is evaluated, not a copy taken here.
						return Model.SearchCriteria.Value.State;
					},
					
					HelpText = stringValueWrapperEmpty,
					
					Title = stringValueWrapperEmpty,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.AUTO,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(Model.BaseStates, (itemState) =>
					{
						// Each option's key appends the state's name to the screen code registered
						// below. The option shows that name, posts the state's integer value, and
						// is selected only when State has a value equal to this item.
						return new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
						{
							Text = new StringValueWrapper(itemState.Value.ToString()),
							Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()),
							Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
						};
					})
				};
								// AddIfNew keeps the screen code from being listed twice when
								// several elements register it.
								IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
				
				MVCViewElementNodeIdentifier selStateNodeId = null;
				// The identifier and the State node point at each other through NodeId, which ties
				// the model value to the select's name and label.
				selStateNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
				selStateNodeId.Name = "selState";
				Model.SearchCriteria.Value.State.NodeId = selStateNodeId;
				selStateNodeId.Label = new StringValueWrapper("Activation State");
        		// The label uses the same wrapper as the node identifier's label, so both show the
        		// same text.
        		var selStateLabel = new MVCViewLabel("Community.Advertising.AdInstanceManagement.selState")
				{
					Id = "StateLabel",
					Controller = this,
					Text = selStateNodeId.Label
				};
				_selState.AssociatedLabel = selStateLabel;
				ViewData["selState"] = _selState;
								
			}
					}
				
		public virtual void InitializeGoButtonElement()
		{
			                        if (_btnGoButton == null) {
				
				
				// One "Search" wrapper serves as help text, title and caption.
				var stringValueWrapper34092 = new StringValueWrapper("Search");

				_btnGoButton = new MVCViewButton("Community.Advertising.AdInstanceManagementBulkAction.btnGoButton")
				{
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = stringValueWrapper34092,
					Title = stringValueWrapper34092,
					Text = stringValueWrapper34092
				};
				
														
				// With the plain wrapper set above, this branch is skipped. For a format wrapper,
				// each value is written as an object with an empty ActionPath, and a value without
				// content becomes an empty string.
				if (_btnGoButton.Text is StringFormatValueWrapper)
				{
					var valuesList = new List<object>();
					var valuesWrapper = (_btnGoButton.Text as StringFormatValueWrapper);
					foreach (var val in valuesWrapper.Values)
					{
						valuesList.Add(new { ActionPath = string.Empty, Value = (val.HasValue) ? val.Value : string.Empty });
					}
					
					_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
				
				
					// The call is a blocking Ajax GET. Perspective and initAction are fixed when
					// the button is built, while the campaign id comes from its search-criteria
					// node.
					_btnGoButton.OnClick.Add(
                        new MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "AdInstanceManagementBulkAction",
                            ActionName = "QuickSearchAjax",
                            
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection(new[] { 
								new MVCViewArgument()
								{
									Name = "perspective",
									Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
								},
								new MVCViewArgument()
								{
									Name = "initAction",
									Value = new StringValueWrapper(Model.InitAction.ToString())
								},
								new MVCViewArgument()
								{
									Name = "campaignId",
									Value = Model.SearchCriteria.Value.CampaignId
								},
								new MVCViewArgument()
								{
									Name = "allWords2Search",
									Value = new MVCViewFormElementArgumentValue()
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
                        }
                        );
				ViewData["btnGoButton"] = _btnGoButton;
				this.GetServiceActionConfiguration(new[]{
							"AdInstanceManagementBulkAction.QuickSearchAjax"
						}, _btnGoButton);
			}
		}
		#endregion
	}
}
