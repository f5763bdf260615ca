/*
 * Builds and registers three view elements of the workspace detail page's bottom area: two Ajax
 * content zones that load the awards and procurement contracts grids, and a centred div that holds
 * the create request button. Each initializer runs only while its backing field is null, so
 * repeated calls reuse the element built the first time. Visibility is a delegate over the Model,
 * and each zone sends a fixed list of named Model values to a remote action. Each element is
 * linked to a parent held in another field, and is finally registered under a string key with
 * AddViewElementInstance.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Event;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.Session;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.BI.MvcLib.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Newtonsoft.Json;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.ReferenceData.Client.Mvc;
using AlneDex.Services.Community.Contracts.Constants;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.ReferenceData.Mvc.Client.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierWorkspaceDetailControllerGenerated:AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceDetailModel>
	{
		/// <summary>
		/// Creates the content zone for the awards grid, which is fetched by Ajax from the
		/// AwardsBlock action.
		/// </summary>
		public virtual void InitializeRenderElementCommonAreaBottomGridsAwardsBlockElement()
		{
			// The null guard makes the method idempotent, so a second call adds no second
			// registration and keeps the first element's settings.
			if(_divRenderElementDivCommonAreaBottomDivGridsCtzAwardsBlock == null)
			{
				// The zone is built in a local and copied to the field only once the whole
				// initializer has run, so the field is never seen holding a half-configured zone.
				MVCViewContentZone _divRenderElementDivCommonAreaBottomDivGridsCtzAwardsBlockLocal =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone()
				{
                 	Controller  = this,
				Id = "divRenderElement_divCommonAreaBottom_divGrids_ctzAwardsBlock",
				CssClass = "WorkspaceDetailPaddingContentGrids",
				IsVisible =  new DelegateValueWrapper<System.Nullable<System.Boolean>>(
					() =>
					{
						// The lambda reads the flag from Model each time visibility is evaluated,
						// not once at construction. It unwraps two levels of Value to get a plain
						// boolean, so the flag must hold a value whenever the zone's visibility is
						// checked.
						return Model.IsAwardsWidgetAvailable.Value.Value;
					}),
					ParentElement = _divRenderElementDivCommonAreaBottomDivGrids,
					Mode =   ContentZoneModeEnum.Ajax,
					MVCInstance  = "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids",
					ActionName = "AwardsBlock",
					Arguments = new MVCViewArgumentCollection(
					    new MVCViewArgument(){ Name = "totalDecimalPlaces", Value = Model.RequestTotalDecimalPlaces}, 
						new MVCViewArgument(){ Name = "requestUniqueIdentifier", Value = Model.SelectedRequestUniqueIdentifier}, 
						new MVCViewArgument(){ Name = "pPI", Value = Model.PPI}, 
						new MVCViewArgument(){ Name = "globalKeyword", Value = Model.GlobalKeyword}, 
						new MVCViewArgument(){ Name = "nameToSearch", Value = Model.NameToSearch}, 
						new MVCViewArgument(){ Name = "referenceToSearch", Value = Model.ReferenceToSearch}, 
						new MVCViewArgument(){ Name = "descriptionToSearch", Value = Model.DescriptionToSearch}, 
						new MVCViewArgument(){ Name = "businessOperationToSearchId", Value = Model.BusinessOperationToSearchId}, 
						new MVCViewArgument(){ Name = "procedureProfileToSearchUniqueName", Value = Model.ProcedureProfileToSearchUniqueName}, 
						new MVCViewArgument(){ Name = "repliesNumberFromToSearch", Value = Model.RepliesNumberFromToSearch}, 
						new MVCViewArgument(){ Name = "repliesNumberToToSearch", Value = Model.RepliesNumberToToSearch}, 
						new MVCViewArgument(){ Name = "createDateFromToSearch", Value = Model.CreateDateFromToSearch}, 
						new MVCViewArgument(){ Name = "createDateToToSearch", Value = Model.CreateDateToToSearch}, 
						new MVCViewArgument(){ Name = "stateToSearch", Value = Model.StateToSearch}, 
						new MVCViewArgument(){ Name = "createByUserListJSON", Value = Model.CreateByUserListJSON}, 
						new MVCViewArgument(){ Name = "publishedByUserListJSON", Value = Model.PublishedByUserListJSON}, 
						new MVCViewArgument(){ Name = "selectedFilter", Value = Model.SelectedFilter}, 
						new MVCViewArgument(){ Name = "selectedSort", Value = Model.SelectedSort}, 
						new MVCViewArgument(){ Name = "showAdvancedSearch", Value = Model.ShowAdvancedSearch}, 
						new MVCViewArgument(){ Name = "showAdvancedSearchFields", Value = Model.ShowAdvancedSearchFields}, 
						new MVCViewArgument(){ Name = "selectedFolder", Value = Model.SelectedFolder}, 
						new MVCViewArgument(){ Name = "findingInSelectedFolder", Value = Model.FindingInSelectedFolder}, 
						new MVCViewArgument(){ Name = "selectedBuyerDossierUniqueIdentifier", Value = Model.BuyerDossierUniqueIdentifier}, 
						new MVCViewArgument(){ Name = "selectedBusinessOperationName", Value = Model.SelectedBusinessOperationName}, 
						new MVCViewArgument(){ Name = "selectedRequestUniqueIdentifier", Value = Model.SelectedRequestUniqueIdentifier}, 
						new MVCViewArgument(){ Name = "timeZoneCode", Value = Model.TimeZoneCode}, 
						new MVCViewArgument(){ Name = "procedureCurrency", Value = Model.ProcedureCurrency},
						new MVCViewArgument(){ Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) },
						new MVCViewArgument(){ Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }
               		)};

				// The parent reference taken above is whatever the grid container field held at
				// construction, so the container should be initialized before this method for the
				// link to be set.
				_divRenderElementDivCommonAreaBottomDivGridsCtzAwardsBlock = _divRenderElementDivCommonAreaBottomDivGridsCtzAwardsBlockLocal;
				// The single key is the last segment of MVCInstance joined to ActionName with a
				// dot, so "BuyerDossierWorkspaceSpecificAreaGrids" plus "AwardsBlock" gives
				// "BuyerDossierWorkspaceSpecificAreaGrids.AwardsBlock". The configuration is
				// applied to the zone after it is stored in the field.
				GetServiceActionConfiguration(new List<string>{ "BuyerDossierWorkspaceSpecificAreaGrids.AwardsBlock" }, _divRenderElementDivCommonAreaBottomDivGridsCtzAwardsBlock);

				// Registration happens last, so the element is stored under its key only after it
				// is fully set up and configured.
				AddViewElementInstance("RenderElementCommonAreaBottomGridsAwardsBlock",_divRenderElementDivCommonAreaBottomDivGridsCtzAwardsBlock );
			}
		}
		/// <summary>
		/// Creates the procurement contracts grid zone on the same pattern as the awards zone. Its
		/// argument list also sends buyerDossierUniqueIdentifier, drawn from the same Model
		/// property as selectedBuyerDossierUniqueIdentifier.
		/// </summary>
		public virtual void InitializeRenderElementCommonAreaBottomGridsProcurementContractsBlockElement()
		{
			// Same idempotence guard as the awards zone: only the first call builds and registers
			// the element.
			if(_divRenderElementDivCommonAreaBottomDivGridsCtzProcurementContractsBlock == null)
			{
				// Both requestUniqueIdentifier and selectedRequestUniqueIdentifier below are drawn
				// from Model.SelectedRequestUniqueIdentifier. The language and culture arguments
				// are read from the current user context at the moment this initializer runs.
				MVCViewContentZone _divRenderElementDivCommonAreaBottomDivGridsCtzProcurementContractsBlockLocal =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone()
				{
                 	Controller  = this,
				Id = "divRenderElement_divCommonAreaBottom_divGrids_ctzProcurementContractsBlock",
				CssClass = "WorkspaceDetailPaddingContentGrids",
				IsVisible =  new DelegateValueWrapper<System.Nullable<System.Boolean>>(
					() =>
					{
						// Visibility follows IsProcurementContractsWidgetAvailable, unwrapped in
						// the same two steps as the awards flag and evaluated on each check.
						return Model.IsProcurementContractsWidgetAvailable.Value.Value;
					}),
					ParentElement = _divRenderElementDivCommonAreaBottomDivGrids,
					Mode =   ContentZoneModeEnum.Ajax,
					MVCInstance  = "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids",
					ActionName = "ProcurementContractsBlock",
					Arguments = new MVCViewArgumentCollection(
					    new MVCViewArgument(){ Name = "totalDecimalPlaces", Value = Model.RequestTotalDecimalPlaces}, 
						new MVCViewArgument(){ Name = "requestUniqueIdentifier", Value = Model.SelectedRequestUniqueIdentifier}, 
						new MVCViewArgument(){ Name = "buyerDossierUniqueIdentifier", Value = Model.BuyerDossierUniqueIdentifier}, 
						new MVCViewArgument(){ Name = "pPI", Value = Model.PPI}, 
						new MVCViewArgument(){ Name = "globalKeyword", Value = Model.GlobalKeyword}, 
						new MVCViewArgument(){ Name = "nameToSearch", Value = Model.NameToSearch}, 
						new MVCViewArgument(){ Name = "referenceToSearch", Value = Model.ReferenceToSearch}, 
						new MVCViewArgument(){ Name = "descriptionToSearch", Value = Model.DescriptionToSearch}, 
						new MVCViewArgument(){ Name = "businessOperationToSearchId", Value = Model.BusinessOperationToSearchId}, 
						new MVCViewArgument(){ Name = "procedureProfileToSearchUniqueName", Value = Model.ProcedureProfileToSearchUniqueName}, 
						new MVCViewArgument(){ Name = "repliesNumberFromToSearch", Value = Model.RepliesNumberFromToSearch}, 
						new MVCViewArgument(){ Name = "repliesNumberToToSearch", Value = Model.RepliesNumberToToSearch}, 
						new MVCViewArgument(){ Name = "createDateFromToSearch", Value = Model.CreateDateFromToSearch}, 
						new MVCViewArgument(){ Name = "createDateToToSearch", Value = Model.CreateDateToToSearch}, 
						new MVCViewArgument(){ Name = "stateToSearch", Value = Model.StateToSearch}, 
						new MVCViewArgument(){ Name = "createByUserListJSON", Value = Model.CreateByUserListJSON}, 
						new MVCViewArgument(){ Name = "publishedByUserListJSON", Value = Model.PublishedByUserListJSON}, 
						new MVCViewArgument(){ Name = "selectedFilter", Value = Model.SelectedFilter}, 
						new MVCViewArgument(){ Name = "selectedSort", Value = Model.SelectedSort}, 
						new MVCViewArgument(){ Name = "showAdvancedSearch", Value = Model.ShowAdvancedSearch}, 
						new MVCViewArgument(){ Name = "showAdvancedSearchFields", Value = Model.ShowAdvancedSearchFields}, 
						new MVCViewArgument(){ Name = "selectedFolder", Value = Model.SelectedFolder}, 
						new MVCViewArgument(){ Name = "findingInSelectedFolder", Value = Model.FindingInSelectedFolder}, 
						new MVCViewArgument(){ Name = "selectedBuyerDossierUniqueIdentifier", Value = Model.BuyerDossierUniqueIdentifier}, 
						new MVCViewArgument(){ Name = "selectedBusinessOperationName", Value = Model.SelectedBusinessOperationName}, 
						new MVCViewArgument(){ Name = "selectedRequestUniqueIdentifier", Value = Model.SelectedRequestUniqueIdentifier}, 
						new MVCViewArgument(){ Name = "timeZoneCode", Value = Model.TimeZoneCode}, 
						new MVCViewArgument(){ Name = "procedureCurrency", Value = Model.ProcedureCurrency},
						new MVCViewArgument(){ Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) },
						new MVCViewArgument(){ Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }
               		)};

				// As with the awards zone, the field is assigned only after the object initializer
				// has finished.
				_divRenderElementDivCommonAreaBottomDivGridsCtzProcurementContractsBlock = _divRenderElementDivCommonAreaBottomDivGridsCtzProcurementContractsBlockLocal;
				// The key pairs the grids instance name with ProcurementContractsBlock, matching
				// this zone's ActionName.
				GetServiceActionConfiguration(new List<string>{ "BuyerDossierWorkspaceSpecificAreaGrids.ProcurementContractsBlock" }, _divRenderElementDivCommonAreaBottomDivGridsCtzProcurementContractsBlock);

				// The registration key drops the div and ctz prefixes of the field name, matching
				// the awards zone's key style.
				AddViewElementInstance("RenderElementCommonAreaBottomGridsProcurementContractsBlock",_divRenderElementDivCommonAreaBottomDivGridsCtzProcurementContractsBlock );
			}
		}
		/// <summary>
		/// Builds the container div for the create request button, placed under the bottom area div
		/// rather than under the grids container.
		/// </summary>
		public virtual void InitializeCreateRequestContentElement()
		{
			// Only the first call builds the div and registers it.
			if(_divCreateRequestContent == null)
			{
				// Unlike the zones, the field is assigned directly. It is therefore already
				// non-null when InitializeCreateRequestElement runs below, so that method can
				// refer to this div.
				_divCreateRequestContent =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
				{
                 	Controller  = this,
				Id = "divCreateRequestContent",
				IsVisible =  new DelegateValueWrapper<System.Nullable<System.Boolean>>(
					() =>
					{
						// The div shows only while no request is selected: a null
						// SelectedRequestUniqueIdentifier makes it visible, and any value hides
						// it.
						return !Model.SelectedRequestUniqueIdentifier.HasValue;
					}),
					ParentElement = _divRenderElementDivCommonAreaBottom
               	};
               	// Adds an inline style attribute that stretches the div to full width and centres
               	// the button. Key and value are both wrapped and cast to the interface type the
               	// attribute collection uses.
               	_divCreateRequestContent.AddAttributes[(IValueWrapper<String>)new StringValueWrapper("style")] =(IValueWrapper<String>)new StringValueWrapper("width:100%; text-align:center");

				// A fresh collection replaces any child list before the button is added, so the
				// div holds exactly the children added here.
				_divCreateRequestContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This call must come before the Add below, because it is what is expected to
				// create _btnCreateRequest. Otherwise the field read next could still be null.
				InitializeCreateRequestElement();
				// The button is added by reference from its field, so the div and the controller
				// share the same button instance.
				_divCreateRequestContent.ChildElements.Add(_btnCreateRequest);
				// The div is registered only after its child button is attached.
				AddViewElementInstance("CreateRequestContent",_divCreateRequestContent );
			}
		}
	}
}
