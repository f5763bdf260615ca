/*
 * Builds the view elements for one table row: the row, a first cell holding a label, and a second
 * cell holding the element made by InitializeBudgetOriginCultureCheckValueP2GenElement. Each
 * Initialize method creates its element only while its backing field is null, sets ParentElement
 * from the parent's field, creates its children by calling their initializers and adding the
 * fields they set, and registers itself by name with AddViewElementInstance. The row initializer
 * drives the three cell initializers, and the first cell drives the label, so the row field is
 * already assigned when its cells read it as their parent.
 */
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
				
	/// <summary>
	/// 	ViewElements initialization for controller ChangeRequestSettingsForAmendment
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {			
		
		/// <summary>
		/// Initialize BudgetOriginCultureRow
		/// </summary>
		///<CodeTag>ViewElements_Controller/MVCView-Creation/Generated/Component-Initialize</CodeTag>
		public virtual void InitializeBudgetOriginCultureRowElement () {
			// The null check makes repeat calls do nothing, so the row and its cells are built and
			// registered once per controller instance.
			if( _trBudgetOriginCultureRow == null)
			{
				// IsVisible is a delegate, so Model is read each time visibility is asked for. The
				// whole && chain is the condition of the ?: operator. When it holds, the row is
				// visible only if GeneralPurposeParticipationCheck is true. Example: OCSP expense
				// type, HasBudgetSettingsDetails true, CultureCheck visible and participation true
				// gives visible; a different expense type gives false.
				_trBudgetOriginCultureRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
				Controller = this,
				Id = "trBudgetOriginCultureRow",
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.HasValue && object.Equals(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value, global::AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.OCSP)) && this.Model.HasBudgetSettingsDetails.HasValue) && object.Equals(this.Model.HasBudgetSettingsDetails.Value, true) && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.CultureCheck.IsVisible && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue ? object.Equals(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value.Value, true) : false),
				ParentElement = _tblBudgetOriginTable
				,
				};
				
				
				// The collection must exist before the cell fields are added below.
				_trBudgetOriginCultureRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
	
				
				// Each initializer runs before its Add because Add reads the field that
				// initializer sets. Cells keep the order they are added in.
				InitializeBudgetOriginCultureRowCell1Element();
				_trBudgetOriginCultureRow.Cells.Add(_trBudgetOriginCultureRowTdCell1);
				
				InitializeBudgetOriginCultureRowCell2Element();
				_trBudgetOriginCultureRow.Cells.Add(_trBudgetOriginCultureRowTdCell2);
				
				InitializeBudgetOriginCultureRowCell3Element();
				_trBudgetOriginCultureRow.Cells.Add(_trBudgetOriginCultureRowTdCell3);
				
				// Registration happens after all three cells are attached.
				this.AddViewElementInstance("BudgetOriginCultureRow", _trBudgetOriginCultureRow);
	
				
			}
		}
		
		
		
		/// <summary>
		/// Initialize BudgetOriginCultureRowCell1
		/// </summary>
		///<CodeTag>ViewElements_Controller/MVCView-Creation/Generated/Component-Initialize</CodeTag>
		public virtual void InitializeBudgetOriginCultureRowCell1Element () {
			if( _trBudgetOriginCultureRowTdCell1 == null)
			{
				// ParentElement takes whatever _trBudgetOriginCultureRow holds now, which is null
				// if this runs before the row initializer.
				_trBudgetOriginCultureRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
				Controller = this,
				Id = "trBudgetOriginCultureRow_tdCell1",
				CssClass = "Label",
				PaddingLeft = new global::System.Web.UI.WebControls.Unit("40px"),
				Width = new global::System.Web.UI.WebControls.Unit("100%"),
								ParentElement = _trBudgetOriginCultureRow
								,
				};
	
				
				_trBudgetOriginCultureRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
	
				
				InitializeBudgetOriginCultureLabelElement();
				_trBudgetOriginCultureRowTdCell1.ChildElements.Add(_lblBudgetOriginCultureLabel);
				
				this.AddViewElementInstance("BudgetOriginCultureRowCell1", _trBudgetOriginCultureRowTdCell1);
	
				
			}
		}
		
		
		
		/// <summary>
		/// Initialize BudgetOriginCultureLabel
		/// </summary>
		///<CodeTag>ViewElements_Controller/MVCView-Creation/Generated/Component-Initialize</CodeTag>
		public virtual void InitializeBudgetOriginCultureLabelElement () {
			if( _lblBudgetOriginCultureLabel == null)
			{
				// One wrapper instance serves as the help text, the title and the text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper  __lblBudgetOriginCultureLabel_Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Culture - Culture");
				_lblBudgetOriginCultureLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginCultureLabel") {
				Controller = this,
				Id = "lblBudgetOriginCultureLabel",
				ParentElement = _trBudgetOriginCultureRowTdCell1 ,
					HelpText = __lblBudgetOriginCultureLabel_Text,
					Title = __lblBudgetOriginCultureLabel_Text,
					Text = __lblBudgetOriginCultureLabel_Text,
				};
				// Runs only when Text is a format wrapper. Each of its values becomes an object
				// with an empty type. A value that is not present becomes an empty string. The
				// list is serialized into the data-sentencevalues attribute.
				if (_lblBudgetOriginCultureLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
				List<object> __tbW_lblBudgetOriginCultureLabel_Text = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper  __Oss_lblBudgetOriginCultureLabel_Text = _lblBudgetOriginCultureLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper ;
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _bWvalue in __Oss_lblBudgetOriginCultureLabel_Text.Values) {
					__tbW_lblBudgetOriginCultureLabel_Text.Add(new {
						type = string.Empty,
						value = _bWvalue.HasValue ? _bWvalue.Value : string.Empty
					});
				}
					_lblBudgetOriginCultureLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__tbW_lblBudgetOriginCultureLabel_Text);
				}
				// Adds an inline style that left-aligns the label across the full cell width.
				_lblBudgetOriginCultureLabel.AddAttributes[ new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("text-align:left; width:100%");
				this.AddViewElementInstance("BudgetOriginCultureLabel", _lblBudgetOriginCultureLabel);

				
			}
		}
		
		
		
		/// <summary>
		/// Initialize BudgetOriginCultureRowCell2
		/// </summary>
		///<CodeTag>ViewElements_Controller/MVCView-Creation/Generated/Component-Initialize</CodeTag>
		public virtual void InitializeBudgetOriginCultureRowCell2Element () {
			// Same once-only guard. ParentElement below likewise depends on the row already being
			// assigned.
			if( _trBudgetOriginCultureRowTdCell2 == null)
			{
				_trBudgetOriginCultureRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
				Controller = this,
				Id = "trBudgetOriginCultureRow_tdCell2",
				CssClass = "Field",
								ParentElement = _trBudgetOriginCultureRow
								,
				};
				// Inline minimum width for the field cell, added alongside the "Field" CSS class.
				_trBudgetOriginCultureRowTdCell2.AddAttributes[ new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("min-width: 90px;");
	
				
				_trBudgetOriginCultureRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
	
				
				// The child initializer must run first so its field is set when the Add call on
				// the next line reads it.
				InitializeBudgetOriginCultureCheckValueP2GenElement();
				_trBudgetOriginCultureRowTdCell2.ChildElements.Add(_rdbgBudgetOriginCultureCheckValueP2Gen);
				
				this.AddViewElementInstance("BudgetOriginCultureRowCell2", _trBudgetOriginCultureRowTdCell2);
	
				
			}
		}
		
		
	}
}
