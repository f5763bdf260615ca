/*
 * Lazily builds two view elements of the amendment settings page: a Yes/No radio button group
 * bound to the SpecialAllocationsCheck node of the current amendment's SIIF integration, and a
 * table cell that hosts the _cbxBudgetOriginSAValue element. Each Initialize method creates its
 * element only while the backing field is null, sets its parent and registers it through
 * AddViewElementInstance under a fixed key. Parent links are read when the element is built, so
 * the parent cell field should already be set by then.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Binding;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// This is the base class for the auto-generated part of <see cref="ChangeRequestSettingsForAmendmentSupportController" />.
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated
        : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region Initialize Methods

		/// <summary>
		/// Later calls do nothing once _rdbgBudgetOriginSACheckValueP2Gen is set. ParentElement
		/// takes the value of _trBudgetOriginSARowTdCell2 at this moment, so if that cell has not
		/// been built yet the group gets a null parent.
		/// </summary>
		public virtual void InitializeBudgetOriginSACheckValueP2GenElement()
		{ 
			if (_rdbgBudgetOriginSACheckValueP2Gen == null)
			{
				// One empty wrapper instance serves as both HelpText and Title.
				StringValueWrapper helpGroupText = new StringValueWrapper("");
				_rdbgBudgetOriginSACheckValueP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginSACheckValueP2GenFalseText")
				{
					Controller = this,
					Id = "rdbgBudgetOriginSACheckValueP2Gen",
					Name = "rdbgBudgetOriginSACheckValueP2Gen",
					ValueNode = () => Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck,
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Runs through a delegate, so it reflects the model when visibility is
						// asked for. Example: node visible but HasBudgetSettingsDetails without a
						// value gives false, so the group is hidden.
						return Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true;
					}),
					ParentElement = this._trBudgetOriginSARowTdCell2,
					HelpText = helpGroupText,
					Title = helpGroupText
				};
				// Initialize the metho ocurred when one control is checked or unchecked
				_rdbgBudgetOriginSACheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = nameof(ChangeRequestSettingsForAmendmentSupportControllerGenerated.BudgetOriginSACheckChanged),
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new[]{new MVCViewArgument()
						{
							// The trigger sends the group's current value as
							// budgetOriginSACheckValue in an Ajax GET to
							// BudgetOriginSACheckChanged, URI-encoding it and blocking the form
							// meanwhile.
							Name = "budgetOriginSACheckValue",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _rdbgBudgetOriginSACheckValueP2Gen,
								AddEncodeUri = true
							}
						}
					})
				});

				// The creator produces the two boolean items, showing "Yes" and "No", with
				// separate resource keys for the true and false texts.
				_rdbgBudgetOriginSACheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgBudgetOriginSACheckValueP2Gen, Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginSACheckValueP2GenTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginSACheckValueP2GenFalseText");
				// A node id is assigned only when the amendment and integration have values, the
				// check node exists and it is enabled; otherwise the node's NodeId is left
				// untouched.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue && !object.ReferenceEquals(Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck, null) && Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck.IsEnabled)
				{
					// The id carries the group's name, linking the model node to this element.
					MVCViewElementNodeIdentifier bindItemId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck);
					bindItemId.Name = "rdbgBudgetOriginSACheckValueP2Gen";
					Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck.NodeId = bindItemId;
				}

				// Service-action configuration is applied before the group is registered as
				// BudgetOriginSACheckValueP2Gen.
				GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.BudgetOriginSACheckChanged" }, _rdbgBudgetOriginSACheckValueP2Gen);
				AddViewElementInstance("BudgetOriginSACheckValueP2Gen", _rdbgBudgetOriginSACheckValueP2Gen);
			}
		}

		/// <summary>
		/// Built once; its only child is _cbxBudgetOriginSAValue.
		/// </summary>
		public virtual void InitializeBudgetOriginSARowCell3Element()
		{
			if (_trBudgetOriginSARowTdCell3 == null)
			{
				_trBudgetOriginSARowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trBudgetOriginSARow_tdCell3",
					CssClass = "Field",
					Width = new Unit("0%"),
					ParentElement = this._trBudgetOriginSARow,
				};
				// The collection must exist before the child is added.
				_trBudgetOriginSARowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Called before the Add below so that _cbxBudgetOriginSAValue is initialized when
				// it is read.
				InitializeBudgetOriginSAValueElement();
				_trBudgetOriginSARowTdCell3.ChildElements.Add(_cbxBudgetOriginSAValue);
				AddViewElementInstance("BudgetOriginSARowCell3", _trBudgetOriginSARowTdCell3);
			}
		}
		#endregion
    }

}
