/*
 * Builds the PFE row of a budget-origin table on demand: a table row with three cells, the first
 * holding a label and the second a radio button group. Each Initialize method creates its element
 * only while its field is null, sets Controller, Id and ParentElement, builds and adds its
 * children, then passes the element to AddViewElementInstance under a key. Parents are stored in
 * their fields before their children are built, so each child picks up its parent reference.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// The fields are indented to mirror the element tree: table, row, cells, then the label
		/// and radio group inside the cells. Each stays null until its Initialize method runs.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblBudgetOriginTable;
			protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trBudgetOriginPFERow;
				protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginPFERowTdCell1;
					protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBudgetOriginPFELabel;
				protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginPFERowTdCell2;
					protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgBudgetOriginPFECheckValueP2Gen;
				protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginPFERowTdCell3;

		public virtual void InitializeBudgetOriginPFERowElement()
		{
			// Because of the null check, repeated calls do nothing, so the row and its cells are
			// created and added only once.
			if (_trBudgetOriginPFERow == null)
			{
				// Visibility is evaluated on each read. The row shows only when ExpenseType is
				// CAPEX, HasBudgetSettingsDetails is true, ParticipationForEducation is visible
				// and GeneralSystemOfParticipationsCheck holds true. For example, CAPEX, true,
				// visible and true give true, while an unset ExpenseType or an unset check gives
				// false. ParentElement takes whatever _tblBudgetOriginTable holds at this moment.
				_trBudgetOriginPFERow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "trBudgetOriginPFERow",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return (Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.CAPEX && Model.HasBudgetSettingsDetails.HasValue ? Model.HasBudgetSettingsDetails.Value == true && Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation.IsVisible && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue ? Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value.Value == true : false : false); }),
					ParentElement = _tblBudgetOriginTable,
				};
				// The row is already in its field here, and the cell initializers read it for
				// their ParentElement. Cells are added in the order 1, 2, 3.
				_trBudgetOriginPFERow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeBudgetOriginPFERowCell1Element();
				_trBudgetOriginPFERow.Cells.Add(_trBudgetOriginPFERowTdCell1);
				InitializeBudgetOriginPFERowCell2Element();
				_trBudgetOriginPFERow.Cells.Add(_trBudgetOriginPFERowTdCell2);
				InitializeBudgetOriginPFERowCell3Element();
				_trBudgetOriginPFERow.Cells.Add(_trBudgetOriginPFERowTdCell3);
				AddViewElementInstance("BudgetOriginPFERow", _trBudgetOriginPFERow);
			}

		}



		public virtual void InitializeBudgetOriginPFERowCell1Element()
		{
			if (_trBudgetOriginPFERowTdCell1 == null)
			{
				// Run on its own before the row exists, this cell gets a null ParentElement.
				_trBudgetOriginPFERowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trBudgetOriginPFERow_tdCell1",
					CssClass = "Label",
					Width = new System.Web.UI.WebControls.Unit("100%"),
					PaddingLeft = new System.Web.UI.WebControls.Unit("20px"),
					ParentElement = _trBudgetOriginPFERow,
				};
				_trBudgetOriginPFERowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeBudgetOriginPFELabelElement();
				_trBudgetOriginPFERowTdCell1.ChildElements.Add(_lblBudgetOriginPFELabel);
				AddViewElementInstance("BudgetOriginPFERowCell1", _trBudgetOriginPFERowTdCell1);
			}
		}

		public virtual void InitializeBudgetOriginPFELabelElement()
		{
			if (_lblBudgetOriginPFELabel == null)
			{
				// A single wrapper serves as help text, title and text, so all three show the same
				// fixed string.
				var @BudgetOriginPFELabel_HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Participation For Education - PFE");
				_lblBudgetOriginPFELabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginPFELabel")
				{
					Controller = this,
					Id = "lblBudgetOriginPFELabel",
					ParentElement = _trBudgetOriginPFERowTdCell1,
					HelpText = @BudgetOriginPFELabel_HelpText,
					Title = @BudgetOriginPFELabel_HelpText,
					Text = @BudgetOriginPFELabel_HelpText,
				};
				// When the text is a format wrapper, each value becomes an object with an empty
				// matchString and the value, or an empty string if it has none. The list is then
				// serialized into data-sentencevalues. For example, values "A" and unset yield
				// replaceString "A" and then "".
				if (_lblBudgetOriginPFELabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				    var values = new System.Collections.Generic.List<object>();
					var format = _lblBudgetOriginPFELabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				    foreach (var valueWrapper in format.Values)
				    {
				        values.Add(new
                        {
                            matchString = string.Empty,
                            replaceString = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
				    }
				    
					_lblBudgetOriginPFELabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);					
				}
				_lblBudgetOriginPFELabel.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("text-align:left; width:100%");
				AddViewElementInstance("BudgetOriginPFELabel", _lblBudgetOriginPFELabel);
			}
		}



		public virtual void InitializeBudgetOriginPFERowCell2Element()
		{
			if (_trBudgetOriginPFERowTdCell2 == null)
			{
				_trBudgetOriginPFERowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trBudgetOriginPFERow_tdCell2",
					CssClass = "Field",
					ParentElement = _trBudgetOriginPFERow,
				};
				// The added style gives this cell a 90px minimum width, and its only child is the
				// radio button group.
				_trBudgetOriginPFERowTdCell2.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("min-width: 90px;");
				_trBudgetOriginPFERowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeBudgetOriginPFECheckValueP2GenElement();
				_trBudgetOriginPFERowTdCell2.ChildElements.Add(_rdbgBudgetOriginPFECheckValueP2Gen);
				AddViewElementInstance("BudgetOriginPFERowCell2", _trBudgetOriginPFERowTdCell2);
			}
		}

	}
}
#pragma warning restore 1591
