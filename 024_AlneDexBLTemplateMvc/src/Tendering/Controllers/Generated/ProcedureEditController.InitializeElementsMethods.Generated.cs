/*
 * Lazily builds the currency input bound to the general-purpose free investment amount of the
 * current request's SIIF integration, and registers it with the controller. Its visibility, bounds
 * and decimal places come from the model node and request. A change in the box posts its value by
 * AJAX to the UpdateBudgetOriginGPFIValueTotal action. The element field is created at most once
 * per controller instance, because every step sits behind the null check.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Profiling;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using MVC = Fenlalio.ReferenceData.Mvc.Client.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models.ReferenceData;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using System.Diagnostics.CodeAnalysis;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> {
	#region Constants
	#endregion
	#region Protected Members
	#endregion

	#region Overridden Properties

	#endregion

	#region Initialize elements methods
	/// <summary>
	/// Creates and configures an MVC View element for the element "cbxBudgetOriginGPFIValue".
	///</summary>
	public virtual void InitializeBudgetOriginGPFIValueElement() {
		// Calling this again after the first build does nothing, so the element keeps the model
		// references captured at that first call.
		if (_cbxBudgetOriginGPFIValue == null) {
			// One wrapper instance is shared by HelpText and Title, so both start empty.
			StringValueWrapper emptyStringValue = new StringValueWrapper("");
			
			#region cbxBudgetOriginGPFIValue

			_cbxBudgetOriginGPFIValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxBudgetOriginGPFIValue");
			_cbxBudgetOriginGPFIValue.Controller = this;
			_cbxBudgetOriginGPFIValue.Id = "cbxBudgetOriginGPFIValue";
			_cbxBudgetOriginGPFIValue.Name = "cbxBudgetOriginGPFIValue";
			// Both ValueNode and IsVisible are lambdas, so they read Model when evaluated, not at
			// this point.
			_cbxBudgetOriginGPFIValue.ValueNode = () => Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment;
			// The ternary has lower precedence than &&, so it reads as (IsVisible && details not
			// explicitly false && check has a value) ? check == true : false. For example,
			// IsVisible true, HasBudgetSettingsDetails null and check true gives visible.
			// HasBudgetSettingsDetails false, or a check without a value, gives hidden.
			_cbxBudgetOriginGPFIValue.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.IsVisible && !(Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.HasValue ? Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.Value.Value == true : false);
			// The parent cell field's value is copied here, so that cell must already be
			// initialized for the box to get a non-null parent.
			_cbxBudgetOriginGPFIValue.ParentElement = _trBudgetOriginGPFIRowTdCell3;
			_cbxBudgetOriginGPFIValue.HelpText = emptyStringValue;
			_cbxBudgetOriginGPFIValue.Title = emptyStringValue;
			_cbxBudgetOriginGPFIValue.Value = Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment;
			// The bound is copied only when the node and its MinValue both exist and carry a
			// value. Otherwise the box keeps its own default minimum, and the same holds for
			// MaxValue below.
			if (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.MinValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.MinValue.HasValue) {
				_cbxBudgetOriginGPFIValue.MinValue = Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.MinValue;
			}
			if (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.MaxValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.MaxValue.HasValue) {
				_cbxBudgetOriginGPFIValue.MaxValue = Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.MaxValue;
			}
			// The precision follows the request-wide totals setting, not a per-field one.
			_cbxBudgetOriginGPFIValue.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;
			// BlockForm and UseAjax make the change post asynchronously while the form is blocked,
			// which keeps the total recalculation from overlapping further edits.
			_cbxBudgetOriginGPFIValue.OnChange.Add(
				new MVCViewElementCallActionTrigger() {
						AreaName = AREA_NAME,
						ControllerName = "ProcedureEdit",
						ActionName = "UpdateBudgetOriginGPFIValueTotal",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
								// This is the key under which the box's current, URI-encoded value
								// is sent. The lambda resolves the element at trigger time.
								Name = "budgetOriginGPFIValue",
								Value = new MVCViewFormElementArgumentValue(){ Element = () => _cbxBudgetOriginGPFIValue, AddEncodeUri = true}
							}
						})
				}
			);
			// The node identifier is attached only to an enabled node under an existing request
			// and integration, which links that model node back to this element's name.
			if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.IsEnabled) {
				MVCViewElementNodeIdentifier _identifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment);
				_identifier.Name = "cbxBudgetOriginGPFIValue";
				Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.NodeId = _identifier;
			}

			// Applies whatever configuration is held for the listed service action to this
			// element.
			GetServiceActionConfiguration(new String[]{"ProcedureEdit.UpdateBudgetOriginGPFIValueTotal"}, _cbxBudgetOriginGPFIValue);
			
			// Registers the element under a key without the cbx prefix. That key differs from the
			// element's Id and Name.
			AddViewElementInstance("BudgetOriginGPFIValue", _cbxBudgetOriginGPFIValue);
		}
		#endregion
	}

	#endregion
}
}
