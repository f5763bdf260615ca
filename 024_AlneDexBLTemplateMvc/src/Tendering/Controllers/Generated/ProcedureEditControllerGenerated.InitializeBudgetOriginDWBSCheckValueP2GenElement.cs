/*
 * Lazily builds two view elements of a procedure edit form row: a yes/no radio button group bound
 * to the request's drinking-water-and-sanitation check, and a third table cell that holds a
 * currency box. Each initializer runs once, guarded by a null check on its protected field. Each
 * one links its element to a parent cell or row and registers it under a key through
 * AddViewElementInstance. Clicking the radio group sends its value by AJAX GET to the
 * BudgetOriginDWBSCheckChanged action while the form is blocked. The parent fields are read here
 * but never created, so they must be set before these initializers run or ParentElement is left
 * null.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.Mvc;
using System.Web.Caching;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ErrorHandling;
using Fenlalio.CommonLibrary.Localization;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.MenuModel;
using Fenlalio.CommonLibrary.MvcLib.ActionModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Result;
using Fenlalio.CommonLibrary.MvcLib.Culture;
using Fenlalio.CommonLibrary.MvcLib.Sessions;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Styles;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Users;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.BusinessItems;
using AlneDex.CommonBusiness.Services.Contracts.References;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Services;
using AlneDex.Mvc.Community;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.ViewModels;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
		public virtual void InitializeBudgetOriginDWBSCheckValueP2GenElement()
		{
			// The null guard makes repeat calls return early, so the click trigger is not added
			// twice and the element is not registered again.
			if(_rdbgBudgetOriginDWBSCheckValueP2Gen == null)
			{
				// One empty wrapper instance is shared by HelpText and Title, so both render the
				// same empty text.
				StringValueWrapper valueWrapper = new StringValueWrapper("");
				// Visibility is a delegate, re-evaluated on each read. The group shows only when
				// the bound node is visible and HasBudgetSettingsDetails is true; a null
				// HasBudgetSettingsDetails hides it.
				this._rdbgBudgetOriginDWBSCheckValueP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginDWBSCheckValueP2GenFalseText")
				{
					Controller = this,
					Id = "rdbgBudgetOriginDWBSCheckValueP2Gen",
					Name = "rdbgBudgetOriginDWBSCheckValueP2Gen",
					ValueNode = () =>Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck,
					IsVisible = new DelegateValueWrapper<bool?>(() =>(Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.IsVisible)&&(Model.HasBudgetSettingsDetails.HasValue)&&(Model.HasBudgetSettingsDetails.Value == true)),
					ParentElement = _trBudgetOriginDWBSRowTdCell2,
					HelpText = valueWrapper,
					Title = valueWrapper
				};
				// The click posts nothing but the argument below. BlockForm stops further form
				// input while the AJAX request is pending.
				this._rdbgBudgetOriginDWBSCheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "ProcedureEdit",
					ActionName = "BudgetOriginDWBSCheckChanged",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
					{
						new MVCViewArgument
						{
							// ASP.NET MVC binds query values to action parameters by name, so this
							// must match the BudgetOriginDWBSCheckChanged parameter. Encoding is
							// needed because the value travels in a GET query string.
							Name = "budgetOriginDWBSCheckValue",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () =>_rdbgBudgetOriginDWBSCheckValueP2Gen,
								AddEncodeUri = true
							}
						}
					})
				});
				// The creator builds the true and false items for the boolean node, with "Yes" and
				// "No" wrappers and one resource key for each item.
				this._rdbgBudgetOriginDWBSCheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator
				(
					this._rdbgBudgetOriginDWBSCheckValueP2Gen,
					Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck,
					new StringValueWrapper("Yes"),
					new StringValueWrapper("No"),
					"BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginDWBSCheckValueP2GenTrueText",
					"BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginDWBSCheckValueP2GenFalseText"
				);
				// Every link of the chain is checked here, unlike in the visibility delegate. A
				// missing or disabled check node therefore gets no NodeId named after this group.
				if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck != null && Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.IsEnabled)
	    		{
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck)
					{
						Name = "rdbgBudgetOriginDWBSCheckValueP2Gen"
					};
					Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.NodeId = nodeId;
	    		}
				// The key joins the controller name and the same action that the click trigger
				// calls.
				GetServiceActionConfiguration(new string[] {"ProcedureEdit.BudgetOriginDWBSCheckChanged"}, _rdbgBudgetOriginDWBSCheckValueP2Gen);
				AddViewElementInstance("BudgetOriginDWBSCheckValueP2Gen", _rdbgBudgetOriginDWBSCheckValueP2Gen);
			}
		}
		public virtual void InitializeBudgetOriginDWBSRowCell3Element()
		{
			if(_trBudgetOriginDWBSRowTdCell3 == null)
			{
				// The cell takes the "Field" style and a 0% width, and it hangs under the row
				// field, which must already exist.
				this._trBudgetOriginDWBSRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trBudgetOriginDWBSRow_tdCell3",
					CssClass = "Field",
					Width= new System.Web.UI.WebControls.Unit("0%"),
					ParentElement = _trBudgetOriginDWBSRow
				};
				// The child collection must exist before the Add below. The currency box
				// initializer runs first so that the field added is the built box rather than an
				// unset one.
				this._trBudgetOriginDWBSRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBudgetOriginDWBSValueElement();
				this._trBudgetOriginDWBSRowTdCell3.ChildElements.Add(_cbxBudgetOriginDWBSValue);
				AddViewElementInstance("BudgetOriginDWBSRowCell3", _trBudgetOriginDWBSRowTdCell3);
			}
		}
		/// <summary>
		/// These protected fields hold the lazily built elements; a null value means the element
		/// has not been built yet.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trBudgetOriginDWBSRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginDWBSRowTdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgBudgetOriginDWBSCheckValueP2Gen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginDWBSRowTdCell3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxBudgetOriginDWBSValue;
    }
}
