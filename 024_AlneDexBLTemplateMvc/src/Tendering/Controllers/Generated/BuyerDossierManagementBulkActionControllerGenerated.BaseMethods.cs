/*
 * Builds three search-form elements on demand and puts each into ViewData under its id: a
 * date-time box for the upper create-date bound, a dropdown of buyer dossier states, and a Search
 * button that fires an AJAX quick search. Each method builds its element only while the matching
 * backing field (_dtmbCreateDateTo, _selBaseState, _btnGoButton) is null, so a second call reuses
 * the element already built. The input elements are bound to nodes under
 * Model.SearchCriteria.Value and write a node identifier back onto those nodes, so Model and its
 * SearchCriteria must be populated before any of these methods runs.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using AlneDex.Services.Marketplace.Contracts.Tendering.DataContracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Structures;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Conditions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<Models.BuyerDossierManagementBulkActionModel>
	{
		#region Base methods
		#region Element declaration methods
		/// <summary>
		/// ValueNode is a lambda, so the binding reads the model node when it is evaluated, while
		/// Value is assigned from the same node once, at build time.
		/// </summary>
		public virtual void InitializeCreateDateToElement()
		{
			#region Declarations
			StringValueWrapper wrapper;
			MVCViewElementNodeIdentifier nodeIdentifier;
			MVCViewLabel associatedLabelField;
			#endregion
			
			if (_dtmbCreateDateTo == null)
			{
				wrapper = new StringValueWrapper("Create Date to");
				_dtmbCreateDateTo=
				new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierManagementBulkAction.dtmbCreateDateTo")
				{
					Controller = this,
					Id = "dtmbCreateDateTo",
					Name = "dtmbCreateDateTo",
					ValueNode = () 
						=> this.Model.SearchCriteria.Value.CreateDateTo,
					HelpText = wrapper,
					Title = wrapper,
					Value = this.Model.SearchCriteria.Value.CreateDateTo
				}
				;
				// The working-hours flag is computed here, once, by passing the new element and
				// the model path key to ValidateWorkingHours; the result is then held in a fixed
				// wrapper.
				_dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper( this.ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo") );
				nodeIdentifier = null;
				// The identifier ties the model node to the element name, and its Label wrapper is
				// also used as the associated label's text.
				nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreateDateTo);
				nodeIdentifier.Name = "dtmbCreateDateTo";
				this.Model.SearchCriteria.Value.CreateDateTo.NodeId = nodeIdentifier;
				nodeIdentifier.Label = new StringValueWrapper("Create Date to");
				associatedLabelField =
				new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.dtmbCreateDateTo")
				{
					Id = "CreateDateToLabel",
					Controller = this,
					Text = nodeIdentifier.Label
				}
				;
				_dtmbCreateDateTo.AssociatedLabel = associatedLabelField;
				// The element is stored under its id so the view can find it by that key.
				this.ViewData["dtmbCreateDateTo"] = _dtmbCreateDateTo;
			}
		}
		public virtual void InitializeBaseStateElement()
		{
			#region Declarations
			StringValueWrapper wrapper;
			MVCViewElementNodeIdentifier nodeIdentifier;
			MVCViewLabel associatedLabelField;
			#endregion
			
			if (_selBaseState == null)
			{
				// Help text and title use an empty wrapper; the visible caption "State" comes only
				// from the associated label set further down.
				wrapper = new StringValueWrapper("");
				// Each entry of Model.BuyerDossierStates becomes one option with the enum name as
				// text and its integer value as the option value. For example, a state whose
				// integer value is 3 yields value "3", and that option is selected only when
				// BaseState has a value equal to that state.
				_selBaseState=
				new MVCViewSelect("BusinessLine.Tendering.BuyerDossierManagementBulkAction.selBaseState")
				{
					Controller = this,
					Id = "selBaseState",
					Name = "selBaseState",
					ValueNode = () 
						=> this.Model.SearchCriteria.Value.BaseState,
					HelpText = wrapper,
					Title = wrapper,
					LoadMSDropdownScript = false,
					DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Down,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BuyerDossierStateValueNode, Nullable<BuyerDossierStateDataContract>>(this.Model.BuyerDossierStates, (itemBaseState) => new MVCViewOption(@"Marketplace.Tendering.BuyerDossierState."+itemBaseState.Value.ToString()){Text = new StringValueWrapper(itemBaseState.Value.ToString()), Value = new StringValueWrapper(((Int32)itemBaseState.Value).ToString()), Selected = this.Model.SearchCriteria.Value.BaseState.HasValue && this.Model.SearchCriteria.Value.BaseState.Value.Equals(itemBaseState.Value)})
				}
				;
				// The options' resource keys start with
				// "Marketplace.Tendering.BuyerDossierState.", so that screen code is recorded;
				// AddIfNew keeps it from being listed twice.
				this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.BuyerDossierState");
				nodeIdentifier = null;
				nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.BaseState);
				nodeIdentifier.Name = "selBaseState";
				this.Model.SearchCriteria.Value.BaseState.NodeId = nodeIdentifier;
				nodeIdentifier.Label = new StringValueWrapper("State");
				associatedLabelField =
				new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.selBaseState")
				{
					Id = "BaseStateLabel",
					Controller = this,
					Text = nodeIdentifier.Label
				}
				;
				_selBaseState.AssociatedLabel = associatedLabelField;
				this.ViewData["selBaseState"] = _selBaseState;
			}
		}
		public virtual void InitializeGoButtonElement()
		{
			#region Declarations
			StringValueWrapper wrapper;
			#endregion
			
			if (_btnGoButton == null)
			{
				wrapper = new StringValueWrapper("Search");
				_btnGoButton=
				new MVCViewButton("BusinessLine.Tendering.BuyerDossierManagementBulkAction.btnGoButton")
				{
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = wrapper,
					Title = wrapper,
					Text = wrapper
				}
				;
				
				// This branch runs only when the button text is a format wrapper. In that case
				// each format parameter is serialized as a pair with an empty name into the
				// data-sentencevalues attribute, and a parameter without a value becomes an empty
				// string.
				if((_btnGoButton.Text) is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentence = ((_btnGoButton.Text) as StringFormatValueWrapper);
					foreach (IValueWrapper<string> parameter in sentence.Values)
					{
						sentenceValues.Add(new { Name=string.Empty,Value=(parameter.HasValue ? parameter.Value : string.Empty)});
					}
					_btnGoButton.Attributes["data-sentencevalues"]= JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// A click issues an AJAX GET to QuickSearchAjax on this controller and blocks the
				// form while the request runs. The search text is read from _txtAllWords2Search
				// through a lambda and URI-encoded, and displayAdvancedParams is always sent as
				// "false".
				_btnGoButton.
				OnClick.
				Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierManagementBulkAction",
					ActionName = "QuickSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection()
					{
					new MVCViewArgument()
					{
					// The perspective and initAction arguments are converted to strings here, when
					// the button is built, not at click time.
					Name="perspective",
					Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
					},
					new MVCViewArgument()
					{
					Name="initAction",
					Value = new StringValueWrapper(this.Model.InitAction.ToString())
					}
					,
					new MVCViewArgument()
					{
					Name="allWords2Search",
					Value = new MVCViewFormElementArgumentValue()
						{
							Element=() => _txtAllWords2Search,
							AddEncodeUri = true,
							
						}
					},
					new MVCViewArgument()
					{
					Name="displayAdvancedParams",
					Value = new StringValueWrapper("false")
					}
	
				}}
				);
				this.ViewData["btnGoButton"] = _btnGoButton;
				// The button is handed to GetServiceActionConfiguration with the action key of the
				// same QuickSearchAjax call its trigger targets.
				this.GetServiceActionConfiguration(new[] {"BuyerDossierManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
			}
		}
		#endregion
		#endregion
	}
}
