/*
 * Builds, on first use, the view elements for a profit margin row and a global discount row whose
 * parent is _tblDiscountsMarginsTable. The profit margin row holds three cells: a "Label" cell
 * with a text label, a "Field" cell with a currency numeric box bound to the current budget's
 * ProfitMargin, and a "Validation" cell with an Apply button that sends the box's value to
 * ApplyProfitMargin by Ajax. Each Initialize method builds its element only while the backing
 * field is null, then runs its children's initializers and adds the children, so a repeated call
 * reuses what already exists. A parent is always stored in its field before its children are
 * built, because each child reads that field as its ParentElement when it is constructed.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers;


namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated {
	/// <summary>
	/// This class is the base class for the controller <b>OpportunityBudgetEditController</b>. This class was generated and contains all UI objects of that controller.
	/// </summary>
	public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<OpportunityBudgetEditModel> {
	
		public virtual void InitializeProfitMarginRowElement() {
			if (_trProfitMarginRow == null) {
				// The row goes into its field before the cell initializers run, so the cells pick
				// it up as their parent. _tblDiscountsMarginsTable is read at this moment, so a
				// table field that is still null leaves the row with no parent.
				_trProfitMarginRow = new MVCViewTableRow(null) {Controller = this, Id="trProfitMarginRow", ParentElement = _tblDiscountsMarginsTable};
				_trProfitMarginRow.Cells = new MVCViewTableCellCollection();
				// Each initializer fills its field and the field is then added. If the cell
				// already exists the initializer does nothing and the existing cell is added.
				this.InitializeProfitMarginRowCell1Element();
				_trProfitMarginRow.Cells.Add(_trProfitMarginRowTdCell1);
				this.InitializeProfitMarginRowCell2Element();
				_trProfitMarginRow.Cells.Add(_trProfitMarginRowTdCell2);
				this.InitializeProfitMarginRowCell3Element();
				_trProfitMarginRow.Cells.Add(_trProfitMarginRowTdCell3);
			}
		}

	
		public virtual void InitializeProfitMarginRowCell1Element() {
			if (_trProfitMarginRowTdCell1 == null) {
				this._trProfitMarginRowTdCell1 = new MVCViewTableCell(null) {Controller = this, Id="trProfitMarginRow_tdCell1", CssClass="Label", ParentElement = _trProfitMarginRow};
				this._trProfitMarginRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeProfitMarginGenElement();
				this._trProfitMarginRowTdCell1.ChildElements.Add(_lblProfitMarginGen);
			}
		}

	
		public virtual void InitializeProfitMarginGenElement() {
			if(_lblProfitMarginGen == null){
				// One wrapper instance serves as the label's help text, title and text.
				var textVar1 = new StringValueWrapper("Profit Margin");
				_lblProfitMarginGen = new MVCViewLabel("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.lblProfitMarginGen") 
							{Controller = this, Id="lblProfitMarginGen", ParentElement = _trProfitMarginRowTdCell1, HelpText = textVar1, Title = textVar1};
							_lblProfitMarginGen.Text = textVar1;
				// Only a format-style text gets sentence values. Each format argument becomes an
				// object with an empty Placeholder and the argument's value, or an empty string
				// when it has none. For example, arguments "5" and one with no value serialize to
				// [{Placeholder:"",Value:"5"},{Placeholder:"",Value:""}] in data-sentencevalues.
				if (_lblProfitMarginGen.Text is StringFormatValueWrapper stringFormat){
					var sentenceValues = new List<object>();
					foreach (var argument in stringFormat.Values)
					{
						sentenceValues.Add(new { Placeholder = string.Empty, Value = argument.HasValue ? argument.Value : string.Empty } );
					}
					_lblProfitMarginGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
			}
		}

	
		public virtual void InitializeProfitMarginRowCell2Element() {
			if (_trProfitMarginRowTdCell2 == null) {
				this._trProfitMarginRowTdCell2 = new MVCViewTableCell(null) {Controller = this, Id="trProfitMarginRow_tdCell2", CssClass="Field", ParentElement = _trProfitMarginRow};
				this._trProfitMarginRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeProfitMarginValueElement();
				this._trProfitMarginRowTdCell2.ChildElements.Add(_nbxProfitMarginValue);
			}
		}

	
		public virtual void InitializeProfitMarginValueElement() {
			if(_nbxProfitMarginValue == null){
				var textVar1 = new StringValueWrapper("");
				// ValueNode is a lambda, so it reads the budget's ProfitMargin each time it is
				// evaluated. Value, set below, holds the node as it stands during initialization.
				_nbxProfitMarginValue = new MvcViewNumericBox("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.nbxProfitMarginValue") 
							{Controller = this, Id="nbxProfitMarginValue", Name="nbxProfitMarginValue", ValueNode = () => { return base.Model.CurrentOpportunityBudget.Value.ProfitMargin; }
, ParentElement = _trProfitMarginRowTdCell2, HelpText = textVar1, Title = textVar1};
				_nbxProfitMarginValue.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Currency;
				_nbxProfitMarginValue.Value = base.Model.CurrentOpportunityBudget.Value.ProfitMargin;
				// Bounds are copied only when the node exists and its bound has a value. Otherwise
				// the box keeps whatever MinValue or MaxValue it already had.
				if (base.Model.CurrentOpportunityBudget.Value.ProfitMargin != null && base.Model.CurrentOpportunityBudget.Value.ProfitMargin.MinValue != null && base.Model.CurrentOpportunityBudget.Value.ProfitMargin.MinValue.HasValue)  
					 {  
					this._nbxProfitMarginValue.MinValue = base.Model.CurrentOpportunityBudget.Value.ProfitMargin.MinValue; 
				}
				if (base.Model.CurrentOpportunityBudget.Value.ProfitMargin != null && base.Model.CurrentOpportunityBudget.Value.ProfitMargin.MaxValue != null && base.Model.CurrentOpportunityBudget.Value.ProfitMargin.MaxValue.HasValue)  
					 {  
					this._nbxProfitMarginValue.MaxValue = base.Model.CurrentOpportunityBudget.Value.ProfitMargin.MaxValue; 
				}
				// Only an enabled ProfitMargin on a budget that has a value gets a node
				// identifier. Its Name is set to "nbxProfitMarginValue", the same as the box's
				// Name, so the model node and the form field share that name.
				if (base.Model.CurrentOpportunityBudget.HasValue && !object.ReferenceEquals(base.Model.CurrentOpportunityBudget.Value.ProfitMargin, null) && base.Model.CurrentOpportunityBudget.Value.ProfitMargin.IsEnabled){
					MVCViewElementNodeIdentifier newModelElementNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentOpportunityBudget.Value.ProfitMargin);
					newModelElementNodeIdentifier.Name = "nbxProfitMarginValue";
					base.Model.CurrentOpportunityBudget.Value.ProfitMargin.NodeId = newModelElementNodeIdentifier;
				}		
			}
		}

	
		public virtual void InitializeProfitMarginRowCell3Element() {
			if (_trProfitMarginRowTdCell3 == null) {
				this._trProfitMarginRowTdCell3 = new MVCViewTableCell(null) {Controller = this, Id="trProfitMarginRow_tdCell3", CssClass="Validation", ParentElement = _trProfitMarginRow};
				this._trProfitMarginRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeApplyGenElement();
				this._trProfitMarginRowTdCell3.ChildElements.Add(_btnApplyGen);
			}
		}

	
		public virtual void InitializeApplyGenElement() {
			if(_btnApplyGen == null){
				var textVar1 = new StringValueWrapper("Apply");
				_btnApplyGen = new MVCViewButton("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.btnApplyGen") 
							{Controller = this, Id="btnApplyGen", ParentElement = _trProfitMarginRowTdCell3, HelpText = textVar1, Title = textVar1};
							_btnApplyGen.Text = textVar1;
				// The button's text goes through the same sentence-value handling as the label's
				// text.
				if (_btnApplyGen.Text is StringFormatValueWrapper stringFormat){
					var sentenceValues = new List<object>();
					foreach (var argument in stringFormat.Values)
					{
						sentenceValues.Add(new { Placeholder = string.Empty, Value = argument.HasValue ? argument.Value : string.Empty } );
					}
					_btnApplyGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A click issues an Ajax GET to ApplyProfitMargin on OpportunityBudgetEdit within
				// AREA_NAME and blocks the form while it runs. The profitMargin argument is taken
				// from the numeric box, resolved through a lambda when the trigger uses it, and is
				// URI-encoded because AddEncodeUri is set.
				_btnApplyGen.OnClick.Add(new MVCViewElementCallActionTrigger { 
					AreaName = AREA_NAME, ControllerName = "OpportunityBudgetEdit", ActionName = "ApplyProfitMargin"	
						 , UseAjax = true
						, BlockForm = true
						, Method = HttpVerbs.Get
						, Arguments = new MVCViewArgumentCollection(new[] {
							new MVCViewArgument { 
								Name = "profitMargin" , Value = new MVCViewFormElementArgumentValue{ Element= () => { return _nbxProfitMarginValue; } , AddEncodeUri = true }
							}
					
					})});
				// The key passed here joins the controller name and action name of the trigger
				// above, together with the button it configures.
				GetServiceActionConfiguration(new[] {"OpportunityBudgetEdit.ApplyProfitMargin"}, _btnApplyGen);
			}
		}

	
		/// <summary>
		/// The global discount row follows the same order as the profit margin row: the row is
		/// stored first, then each of its three cells is initialized and appended in order.
		/// </summary>
		public virtual void InitializeGlobalDiscountRowElement() {
			if (_trGlobalDiscountRow == null) {
				_trGlobalDiscountRow = new MVCViewTableRow(null) {Controller = this, Id="trGlobalDiscountRow", ParentElement = _tblDiscountsMarginsTable};
				_trGlobalDiscountRow.Cells = new MVCViewTableCellCollection();
				this.InitializeGlobalDiscountRowCell1Element();
				_trGlobalDiscountRow.Cells.Add(_trGlobalDiscountRowTdCell1);
				this.InitializeGlobalDiscountRowCell2Element();
				_trGlobalDiscountRow.Cells.Add(_trGlobalDiscountRowTdCell2);
				this.InitializeGlobalDiscountRowCell3Element();
				_trGlobalDiscountRow.Cells.Add(_trGlobalDiscountRowTdCell3);
			}
		}

	}
}
