using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common.Enum;
using Newtonsoft.Json;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Core.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base class for PublicityAmendmentManagementController in order to simplify changes in that class.
	/// </summary>
	[GeneratedCode("Fenlalio U-Build Platform", "4.10")]
	public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementModel>
	{
		#region Virtual Elements Initialization
		
		#region CompanyIdButton
		
		/// <summary>
		/// Initializes the CompanyIdButton element.
		/// </summary>
		public virtual void InitializeCompanyIdButtonElement()
		{
			if (_btnCompanyIdButton == null)
			{
				_btnCompanyIdButton = new MVCViewButton 
				{
					Controller = this,
					Id = "btnCompanyIdButton",
					ParentElement = _lkpCompanyId,
				};

				// Set default values from controller custom texts
				if (_btnCompanyIdButton.Text is StringFormatValueWrapper)
				{
					List<object> textFragments = new List<object>();
					StringFormatValueWrapper wrapper = _btnCompanyIdButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in wrapper.Values)
					{
						textFragments.Add(new
						{
							wrapper = string.Empty,
							value = value.HasValue ? value.Value : string.Empty
						});
					}

					_btnCompanyIdButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textFragments);
				}

				// Add trigger to enable custom javascript event
				
				MVCViewElementTriggerCollection triggers = _btnCompanyIdButton.OnClick;
				
				triggers.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger { 
					ModalDialogId = "PublicityAmendmentSearchCompanySearch", 
					ScrollBar = false,
					EscClose = false,
					ModalClose = false,
					ShowTitle = false,
					IframeScrollBar = true,
					AreaName = "Companies",
					ControllerName = "CompanySearchView",
					ActionName = "Single",
					CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, this.ControllerName, "OnCompanySelected")});
				GetServiceActionConfiguration(new[] {"CompanySearchView.Single"}, _btnCompanyIdButton);
			}
		}
		#endregion CompanyIdButton
		
		#region CompanyLookupSpanFriendlyId
		
		/// <summary>
		/// Method to create a span element for CompanyLookupSpanFriendlyId.
		/// </summary>
		/// <param name="parent">The parent element</param>
		/// <param name="item">The associated model item value node observed by the span element</param>
		/// <param name="rowIdxCompanyAutoComplete">The observed model collection item index</param>
		/// <returns>The created span element</returns>
		public virtual MVCViewSpan InitializeCompanyLookupSpanFriendlyIdElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxCompanyAutoComplete)
		{
			MVCViewSpan element = new MVCViewSpan 
			{
				Controller = this,
				Id = string.Format("spnCompanyLookupSpanFriendlyId_{0}", rowIdxCompanyAutoComplete),
				ValueNode = () => item.Value.Value,
				ParentElement = parent,
			};
			element.Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null;


			// Set default values from controller custom texts
			if (element.Text is StringFormatValueWrapper)
			{
				List<object> textFragments = new List<object>();
				StringFormatValueWrapper wrapper = element.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in wrapper.Values)
				{
					textFragments.Add(new
						                  {
							                  wrapper = string.Empty,
							                  value = value.HasValue ? value.Value : string.Empty
						                  });
				}
					
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textFragments);
			}

			// Node identifier
			if (item.HasValue && item.Value.Value != null)
			{
				if (item.Value.Value.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Value);
					nodeIdentifier.Name = string.Format("spnCompanyLookupSpanFriendlyId_{0}", rowIdxCompanyAutoComplete);
					item.Value.Value.NodeId = nodeIdentifier;
				}
			}

			return element;
		}
		

		#endregion CompanyLookupSpanFriendlyId

		#region ActivationDate
		/// <summary>
		/// Initializes the ActivationDate element.
		/// </summary>
		public virtual void InitializeActivationDateElement()
		{
			if (_dtmbActivationDate == null)
			{

				var helpText = new StringValueWrapper("Active From");

				_dtmbActivationDate = new MVCViewDateTimeBox("Community.Tendering.PublicityAmendmentManagement.dtmbActivationDate") 
				{
					Controller = this,
					Id = "dtmbActivationDate",
					Name = "dtmbActivationDate",
					ValueNode = () => Model.SearchCriteria.Value.ActivationDate,
					HelpText = helpText,
					Title = helpText,
					Value = Model.SearchCriteria.Value.ActivationDate
				};
				
				_dtmbActivationDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbActivationDate, "Model_SearchCriteria_ActivationDate"));
				
				// Node identifier
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier2 = null;
				nodeIdentifier2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ActivationDate);
				nodeIdentifier2.Name = "dtmbActivationDate";
				Model.SearchCriteria.Value.ActivationDate.NodeId = nodeIdentifier2;
				nodeIdentifier2.Label = new StringValueWrapper("Active From");
					
					MVCViewLabel _dtmbActivationDateLabel = new MVCViewLabel("Community.Tendering.PublicityAmendmentManagement.dtmbActivationDate") 
					{
						Id = "ActivationDateLabel",
						Controller = this,
						Text = nodeIdentifier2.Label
					};
						
					_dtmbActivationDate.AssociatedLabel = _dtmbActivationDateLabel;

				ViewData["dtmbActivationDate"] = _dtmbActivationDate;
			}
		}
		#endregion ActivationDate

		#region ExpirationDate
		/// <summary>
		/// Initializes the ExpirationDate element.
		/// </summary>
		public virtual void InitializeExpirationDateElement()
		{
			if (_dtmbExpirationDate == null)
			{

				var helpText = new StringValueWrapper("Active Until");

				_dtmbExpirationDate = new MVCViewDateTimeBox("Community.Tendering.PublicityAmendmentManagement.dtmbExpirationDate") 
				{
					Controller = this,
					Id = "dtmbExpirationDate",
					Name = "dtmbExpirationDate",
					ValueNode = () => Model.SearchCriteria.Value.ExpirationDate,
					HelpText = helpText,
					Title = helpText,
					Value = Model.SearchCriteria.Value.ExpirationDate
				};
				
				_dtmbExpirationDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbExpirationDate, "Model_SearchCriteria_ExpirationDate"));
				
				// Node identifier
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier2 = null;
				nodeIdentifier2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ExpirationDate);
				nodeIdentifier2.Name = "dtmbExpirationDate";
				Model.SearchCriteria.Value.ExpirationDate.NodeId = nodeIdentifier2;
				nodeIdentifier2.Label = new StringValueWrapper("Active Until");
					
					MVCViewLabel _dtmbExpirationDateLabel = new MVCViewLabel("Community.Tendering.PublicityAmendmentManagement.dtmbExpirationDate") 
					{
						Id = "ExpirationDateLabel",
						Controller = this,
						Text = nodeIdentifier2.Label
					};
						
					_dtmbExpirationDate.AssociatedLabel = _dtmbExpirationDateLabel;

				ViewData["dtmbExpirationDate"] = _dtmbExpirationDate;
			}
		}
		#endregion ExpirationDate

		#region State
		/// <summary>
		/// Initializes the State element.
		/// </summary>
		public virtual void InitializeStateElement()
		{
			if (_selState == null)
			{

				var helpText = new StringValueWrapper("");

				_selState = new MVCViewSelect("Community.Tendering.PublicityAmendmentManagement.selState") 
				{
					Controller = this,
					Id = "selState",
					Name = "selState",
					ValueNode = () => Model.SearchCriteria.Value.State,
					HelpText = helpText,
					Title = helpText,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Auto
				};
				
									_selState.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode, BaseStateDataContract?>(
                    Model.BaseStates, itemState => new MVCViewOption ($"CommonLibrary.Common.BaseState.{itemState.Value.ToString()}")
						{
							Text = new StringValueWrapper($"{itemState.Value.ToString()}"),
							Value = new StringValueWrapper($"{(int)itemState.Value.Value}"),
							Selected = (Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value))
						}
						);
				
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
				
				// Node identifier
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier3 = null;
				nodeIdentifier3 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
				nodeIdentifier3.Name = "selState";
				Model.SearchCriteria.Value.State.NodeId = nodeIdentifier3;
				nodeIdentifier3.Label = new StringValueWrapper("State");
					
					MVCViewLabel _selStateLabel = new MVCViewLabel("Community.Tendering.PublicityAmendmentManagement.selState") 
					{
						Id = "StateLabel",
						Controller = this,
						Text = nodeIdentifier3.Label
					};
						
					_selState.AssociatedLabel = _selStateLabel;

				ViewData["selState"] = _selState;
			}
		}
		#endregion State
		
		#endregion
	}
}
