/*
 * Builds two view elements of an amendment change-request form, each only once: a yes/no radio
 * group bound to the amendment's culture-check value, and a table cell that holds a checkbox. Each
 * initializer creates its element only while the backing field is null, takes its parent from
 * another element field as that field stands at that moment, and registers the result by name
 * through AddViewElementInstance. The radio group is wired to call a server action whenever it is
 * clicked.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		public virtual void InitializeBudgetOriginCultureCheckValueP2GenElement()
		{
			// The null check means repeated calls keep the first instance, so its trigger and
			// creator are attached once.
			if ((_rdbgBudgetOriginCultureCheckValueP2Gen == null))
			{
				// One empty wrapper serves as both HelpText and Title.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				ChangeRequestSettingsForAmendmentSupportControllerGenerated thisVal = this;
				thisVal._rdbgBudgetOriginCultureCheckValueP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginCultureCheckValueP2GenFalseText")
				{
					Controller = this,
					Id = "rdbgBudgetOriginCultureCheckValueP2Gen",
					Name = "rdbgBudgetOriginCultureCheckValueP2Gen",
					ValueNode = (() => 
					{
						// As a lambda, this reads the model node when the element is evaluated,
						// not when it is built.
						return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.CultureCheck;
					}
					),
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>((() => 
					{
						// Visible only when the node itself is visible and
						// HasBudgetSettingsDetails has a value whose inner value equals true;
						// object.Equals boxes the value, so false or null hides the group.
						return (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.CultureCheck.IsVisible && (this.Model.HasBudgetSettingsDetails.HasValue && object.Equals(this.Model.HasBudgetSettingsDetails.Value.Value, true)));
					}
					)),
					ParentElement = _trBudgetOriginCultureRowTdCell2,
					HelpText = emptyStringValue,
					Title = emptyStringValue
				};

				#region  Trigger for element BudgetOriginCultureCheckValue
				
				// A click sends an Ajax GET to BudgetOriginCultureCheckChanged with the form
				// blocked, passing the group's value as budgetOriginCultureCheckValue.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger budgetOriginCultureCheckValueRdbgBudgetOriginCultureCheckValueP2GenTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "BudgetOriginCultureCheckChanged",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
						{
							Name = "budgetOriginCultureCheckValue",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
							{
								Element = () => _rdbgBudgetOriginCultureCheckValueP2Gen,
								AddEncodeUri = true
							}
						}})
				};
				_rdbgBudgetOriginCultureCheckValueP2Gen.OnClick.Add(budgetOriginCultureCheckValueRdbgBudgetOriginCultureCheckValueP2GenTrigger);
				#endregion
				
				#region  Creator
				
				// Produces the two boolean items, labelled Yes and No, with a resource key for
				// each; the false-text key is also the one given to the group's constructor.
				_rdbgBudgetOriginCultureCheckValueP2Gen.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgBudgetOriginCultureCheckValueP2Gen,
					Model.CurrentAmendment.Value.SIIFIntegration.Value.CultureCheck, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginCultureCheckValueP2GenTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginCultureCheckValueP2GenFalseText");
				#endregion
				
				#region  Visual / Service Action Configuration

				// The node identifier is attached only when the whole amendment chain is present,
				// CultureCheck is non-null and enabled; otherwise the node keeps whatever NodeId
				// it had.
				if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue && !object.ReferenceEquals(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.CultureCheck, null) && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.CultureCheck.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier valueNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.CultureCheck);
					valueNodeIdentifier.Name = "rdbgBudgetOriginCultureCheckValueP2Gen";
					this.Model.CurrentAmendment.Value.SIIFIntegration.Value.CultureCheck.NodeId = valueNodeIdentifier;
				}
				#endregion
				
				// Applies the service-action configuration found under this action key to the
				// radio group.
				this.GetServiceActionConfiguration(new string[] {
				"ChangeRequestSettingsForAmendmentSupport.BudgetOriginCultureCheckChanged"}, _rdbgBudgetOriginCultureCheckValueP2Gen);
				AddViewElementInstance("BudgetOriginCultureCheckValueP2Gen", _rdbgBudgetOriginCultureCheckValueP2Gen);
			}
		}
		
		public virtual void InitializeBudgetOriginCultureRowCell3Element()
		{
			if ((_trBudgetOriginCultureRowTdCell3 == null))
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated thisVal = this;
				// A cell with no text, the Field CSS class and zero width, placed in the culture
				// row.
				thisVal._trBudgetOriginCultureRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = "trBudgetOriginCultureRow_tdCell3",
					CssClass = "Field",
					Width = new System.Web.UI.WebControls.Unit("0%"),
					ParentElement = _trBudgetOriginCultureRow
				};
				// A new collection is assigned, so the cell starts with no children before the
				// checkbox is added.
				_trBudgetOriginCultureRowTdCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Called first so that the checkbox field is built before it is added as a child.
				InitializeBudgetOriginCultureValueElement();
				_trBudgetOriginCultureRowTdCell3.ChildElements.Add(_cbxBudgetOriginCultureValue);
				AddViewElementInstance("BudgetOriginCultureRowCell3", _trBudgetOriginCultureRowTdCell3);
			}
		}
	}
}
