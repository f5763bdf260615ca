/*
 * Lazily builds two view elements for a generated MVC controller: a yes/no radio button group
 * bound to the amendment's participation-for-education check, and the third cell of the
 * budget-origin table row. Each initializer does its work only while its backing field is null,
 * stores the new element in that field and registers it under a key through
 * AddViewElementInstance. The radio group sends its selected value by AJAX GET to the
 * BudgetOriginPFECheckChanged action. The cell initializer calls
 * InitializeBudgetOriginPFEValueElement before it adds that element as its child.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Authorization;
	using System;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Html;
	using Fenlalio.CommonLibrary.MvcLib.Javascript;
	using Fenlalio.CommonLibrary.MvcLib.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.ReferenceData.Mvc;
	using Fenlalio.Translator.Services.Contracts.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Expressions.Generated;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Common;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Models;
	using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	#pragma warning disable CS1591
	#pragma warning disable CS0108
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		public virtual void InitializeBudgetOriginPFECheckValueP2GenElement()
		{
			// The null check makes repeat calls do nothing, so the group is created at most once
			// per controller instance.
			if (_rdbgBudgetOriginPFECheckValueP2Gen == null)
			{
				var emptyHelpText = new StringValueWrapper("");
				var thisInstance = this;
				var currentInstance = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginPFECheckValueP2GenFalseText")
				{
					Controller = this,
					Id = "rdbgBudgetOriginPFECheckValueP2Gen",
					Name = "rdbgBudgetOriginPFECheckValueP2Gen",
					ValueNode = () => ((Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducationCheck)),
					IsVisible = new DelegateValueWrapper<bool?>(() => ((Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducationCheck.IsVisible == true && Model.HasBudgetSettingsDetails.HasValue && object.Equals(Model.HasBudgetSettingsDetails.Value.Value, true)))),
					ParentElement = (_trBudgetOriginPFERowTdCell2),
					HelpText = (emptyHelpText),
					Title = (emptyHelpText)
				};
				// The argument lambda below reads this field when it runs, so the field must hold
				// this group for the trigger to send its value.
				thisInstance._rdbgBudgetOriginPFECheckValueP2Gen = (MVCViewRadioButtonGroup)currentInstance;
				currentInstance.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "BudgetOriginPFECheckChanged",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument()
						{
							// The value comes from the group's own form element and is
							// URI-encoded; BlockForm blocks the form while the request is in
							// progress.
							Name = "budgetOriginPFECheckValue",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = (() =>  _rdbgBudgetOriginPFECheckValueP2Gen),
								AddEncodeUri = true
							},
						},
					})
				});
				// The creator builds the true and false options from the same node, labelled "Yes"
				// and "No", each with its own text key.
				currentInstance.ItemCreator = (new MVCViewRadioButtonBooleanCreator(currentInstance, Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducationCheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginPFECheckValueP2GenTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginPFECheckValueP2GenFalseText"));
				// NodeId is assigned only when the amendment and its integration have values, the
				// node is non-null and it is enabled. Otherwise the node's existing NodeId is left
				// unchanged.
				if (((Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue && (!object.ReferenceEquals(Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducationCheck, null))) && Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducationCheck.IsEnabled))
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducationCheck);
					nodeIdentifier.Name = "rdbgBudgetOriginPFECheckValueP2Gen";
					Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducationCheck.NodeId = nodeIdentifier;
				}
				// Attaches the service action configuration for the change action to this group.
				GetServiceActionConfiguration(new[]
				{
					"ChangeRequestSettingsForAmendmentSupport.BudgetOriginPFECheckChanged",
				}, _rdbgBudgetOriginPFECheckValueP2Gen);
				AddViewElementInstance("BudgetOriginPFECheckValueP2Gen", _rdbgBudgetOriginPFECheckValueP2Gen);
			}
		}

		public virtual void InitializeBudgetOriginPFERowCell3Element()
		{
			if (_trBudgetOriginPFERowTdCell3 == null)
			{
				var thisInstance = this;
				// The cell has a zero-percent width and uses the Field CSS class.
				thisInstance._trBudgetOriginPFERowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trBudgetOriginPFERow_tdCell3",
					CssClass = "Field",
					Width = new Unit("0%"),
					ParentElement = (_trBudgetOriginPFERow)
				};
				// The collection is created before the child is added, because Add needs a
				// non-null collection.
				_trBudgetOriginPFERowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child initializer runs before _cbxBudgetOriginPFEValue is read on the next
				// line.
				InitializeBudgetOriginPFEValueElement();
				_trBudgetOriginPFERowTdCell3.ChildElements.Add(_cbxBudgetOriginPFEValue);
				AddViewElementInstance("BudgetOriginPFERowCell3", _trBudgetOriginPFERowTdCell3);
			}
		}
	}
}
#pragma warning restore CS0108
#pragma warning restore CS1591
