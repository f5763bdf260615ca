/*
 * Lazily builds two view elements for a budget-origin row of the procedure edit form: a Yes/No
 * radio group bound to the request's ParticipationForHealthCheck node, and a table cell that hosts
 * a checkbox. Each initializer checks its backing field first, so repeated calls reuse one
 * instance. Each sets up the element, links its ParentElement and registers it with
 * AddViewElementInstance. Clicking the radio group sends its value by Ajax to the
 * BudgetOriginPFHCheckChanged action.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Mvc.Marketplace.Procurement.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts.Data;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Contracts;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Authorization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Pages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		
		public virtual void InitializeBudgetOriginPFHCheckValueP2GenElement()
		{
			// The null check makes repeated calls harmless; only the first call builds and
			// registers the group.
			if (_rdbgBudgetOriginPFHCheckValueP2Gen == null)
			{
				// One empty wrapper is shared by HelpText and Title.
				StringValueWrapper emptyText = new StringValueWrapper("");
				// The element is assigned to both the local and the field in one expression.
				// ParentElement reads _trBudgetOriginPFHRowTdCell2 now, so it stays null if that
				// cell has not been built yet. IsVisible is a delegate and is re-evaluated on each
				// read. It yields true only when the node is visible and HasBudgetSettingsDetails
				// has a value equal to true.
				var element = _rdbgBudgetOriginPFHCheckValueP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginPFHCheckValueP2GenFalseText")
				{
					Controller = this,
					Id = "rdbgBudgetOriginPFHCheckValueP2Gen",
				Name = "rdbgBudgetOriginPFHCheckValueP2Gen",
				ValueNode = () => Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealthCheck,
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (bool?)(Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealthCheck.IsVisible && (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true))),
					ParentElement = _trBudgetOriginPFHRowTdCell2,
					HelpText = emptyText,
					Title = emptyText
				};
				// The trigger is an Ajax GET that blocks the form while it runs. It sends the
				// group's current form value as budgetOriginPFHCheckValue, URI-encoded. The
				// Element lambda reads the field when the argument is evaluated.
				element.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "ProcedureEdit",
					ActionName = "BudgetOriginPFHCheckChanged",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Name = "budgetOriginPFHCheckValue",
							Value = new MVCViewFormElementArgumentValue { Element = () => _rdbgBudgetOriginPFHCheckValueP2Gen, AddEncodeUri = true }
						})
				});
				// Creates the two boolean items, labelled Yes and No, with their true-text and
				// false-text resource keys in that order.
				_rdbgBudgetOriginPFHCheckValueP2Gen.ItemCreator = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgBudgetOriginPFHCheckValueP2Gen, Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealthCheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginPFHCheckValueP2GenTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginPFHCheckValueP2GenFalseText");
				// The node gets an identifier only when the request and integration are present
				// and the node is non-null and enabled. ReferenceEquals compares references
				// directly, so an overloaded equality on the node type does not apply.
				if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && !object.ReferenceEquals(Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealthCheck, null) && Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealthCheck.IsEnabled)
				{
					MVCViewElementNodeIdentifier rdbgBudgetOriginPFHCheckValueP2GenIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealthCheck);
					rdbgBudgetOriginPFHCheckValueP2GenIdentifier.Name = "rdbgBudgetOriginPFHCheckValueP2Gen";
					// Naming the identifier after the element ties the model node to this control.
					Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealthCheck.NodeId = rdbgBudgetOriginPFHCheckValueP2GenIdentifier;
				}
				this.GetServiceActionConfiguration(new string[] { "ProcedureEdit.BudgetOriginPFHCheckChanged" }, _rdbgBudgetOriginPFHCheckValueP2Gen);
				// The registration key drops the rdbg prefix used by Id and Name.
				this.AddViewElementInstance("BudgetOriginPFHCheckValueP2Gen", _rdbgBudgetOriginPFHCheckValueP2Gen);
			}
		}
	
		public virtual void InitializeBudgetOriginPFHRowCell3Element()
		{
			if (_trBudgetOriginPFHRowTdCell3 == null)
			{
				var element = _trBudgetOriginPFHRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trBudgetOriginPFHRow_tdCell3",
				CssClass = "Field",
				Width = new System.Web.UI.WebControls.Unit("0%"),
					ParentElement = _trBudgetOriginPFHRow
				};
				// The child collection is created before any child is added, because it is not set
				// in the initializer.
				element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This must run before the Add below; otherwise _cbxBudgetOriginPFHValue could
				// still be null when it is added.
				InitializeBudgetOriginPFHValueElement();
				element.ChildElements.Add(_cbxBudgetOriginPFHValue);
				this.AddViewElementInstance("BudgetOriginPFHRowCell3", _trBudgetOriginPFHRowTdCell3);
			}
		}
	}

}
