/*
 * Builds, on first request, the view elements of one table row that shows the civil liability
 * value next to its currency. The row has three cells: a disabled currency box, a disabled text
 * box showing the currency description, and an empty cell styled for validation. Each Initialize
 * method creates its element only while the backing field is null. Each of the first two cell
 * initializers builds its field and adds it as the cell's only child. Every cell takes
 * _trCivilLiabilityValueRow as parent at the moment it is built, so that row field must be
 * assigned first, and Model.CurrentNotice with its FinancialSettings must already be populated.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// Gives a abstract definition of ContractNoticeViewController
	/// </summary>
	// generated
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		
		// generated
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trCivilLiabilityValueRow;
		
		// generated
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCivilLiabilityValueFieldCell;
		
		// generated
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxCivilLiabilityValueField;
		
		// generated
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCivilLiabilityValueCurrencyCell;
		
		// generated
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCivilLiabilityValueCurrency;
		
		// generated
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trCivilLiabilityValueRowTdCell3;
		
		/// <summary>
		/// tdCivilLiabilityValueFieldCell element definition.
		/// </summary>
		// generated
		public virtual void InitializeCivilLiabilityValueFieldCellElement()
		{
			// The null guard makes the call idempotent: a second call leaves the existing cell and
			// its child list untouched, so the field is never added twice.
			if ((_tdCivilLiabilityValueFieldCell == null))
			{
				ContractNoticeViewControllerGenerated controller = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				element0.Controller = this;
				element0.Id = "tdCivilLiabilityValueFieldCell";
				element0.ParentElement = _trCivilLiabilityValueRow;
				// The cell is stored in its field before the child is built, because the child
				// reads this field as its parent.
				controller._tdCivilLiabilityValueFieldCell = element0;
				// The child collection has to exist before the Add below; without it there is
				// nothing to add the currency box to.
				_tdCivilLiabilityValueFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The cell field is already set at this point, so the currency box built here
				// records this cell, not null, as its ParentElement.
				this.InitializeCivilLiabilityValueFieldElement();
				_tdCivilLiabilityValueFieldCell.ChildElements.Add(_cbxCivilLiabilityValueField);
			}
		}
		
		/// <summary>
		/// cbxCivilLiabilityValueField element definition.
		/// </summary>
		// generated
		public virtual void InitializeCivilLiabilityValueFieldElement()
		{
			if ((_cbxCivilLiabilityValueField == null))
			{
				// One empty wrapper instance serves as both HelpText and Title.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				ContractNoticeViewControllerGenerated controller = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox element1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.ContractNoticeView.cbxCivilLiabilityValueField");
				element1.Controller = this;
				element1.Id = "cbxCivilLiabilityValueField";
				element1.Name = "cbxCivilLiabilityValueField";
				// The delegate re-reads the model path every time it is invoked, while the Value
				// assignment below is made once, during initialization.
				element1.ValueNode = () =>
				{
					return this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue;
				}
				;
				element1.CssClass = "AlignRight WidthPixel150";
				// The box shows the amount but is disabled, so the value is display-only in this
				// view.
				element1.IsEnabled = false;
				element1.ParentElement = _tdCivilLiabilityValueFieldCell;
				element1.HelpText = emptyWrapper;
				element1.Title = emptyWrapper;
				controller._cbxCivilLiabilityValueField = element1;
				_cbxCivilLiabilityValueField.Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue;
				// MinValue is copied only when the value node exists, its MinValue is not null and
				// it holds a value; in every other case the box keeps whatever minimum it had.
				if ((!object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue, null) && (!object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue.MinValue, null) && this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue.MinValue.HasValue)))
				{
					_cbxCivilLiabilityValueField.MinValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue.MinValue;
				}
				// The same three-part test guards MaxValue, so a bound can be set on one side and
				// left open on the other.
				if ((!object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue, null) && (!object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue.MaxValue, null) && this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue.MaxValue.HasValue)))
				{
					_cbxCivilLiabilityValueField.MaxValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue.MaxValue;
				}
				// The model node is linked back to this element only when CurrentNotice and
				// FinancialSettings both have values and the node itself is enabled; a disabled
				// node gets no NodeId.
				if ((this.Model.CurrentNotice.HasValue && (this.Model.CurrentNotice.Value.FinancialSettings.HasValue && (!object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue, null) && this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue.IsEnabled))))
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue);
					// The identifier name matches the element's Name, which ties the model node to
					// this box.
					nodeId.Name = "cbxCivilLiabilityValueField";
					this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// tdCivilLiabilityValueCurrencyCell element definition.
		/// </summary>
		// generated
		public virtual void InitializeCivilLiabilityValueCurrencyCellElement()
		{
			// The same guard as the other cells: the currency cell and its text box are built at
			// most once.
			if ((_tdCivilLiabilityValueCurrencyCell == null))
			{
				ContractNoticeViewControllerGenerated controller = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				element2.Controller = this;
				element2.Id = "tdCivilLiabilityValueCurrencyCell";
				element2.ParentElement = _trCivilLiabilityValueRow;
				// As with the value cell, storing the field first lets the text box pick up this
				// cell as its parent.
				controller._tdCivilLiabilityValueCurrencyCell = element2;
				_tdCivilLiabilityValueCurrencyCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeCivilLiabilityValueCurrencyElement();
				_tdCivilLiabilityValueCurrencyCell.ChildElements.Add(_txtCivilLiabilityValueCurrency);
			}
		}
		
		/// <summary>
		/// txtCivilLiabilityValueCurrency element definition.
		/// </summary>
		// generated
		public virtual void InitializeCivilLiabilityValueCurrencyElement()
		{
			if ((_txtCivilLiabilityValueCurrency == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				ContractNoticeViewControllerGenerated controller = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox element3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ContractNoticeView.txtCivilLiabilityValueCurrency");
				element3.Controller = this;
				element3.Id = "txtCivilLiabilityValueCurrency";
				element3.Name = "txtCivilLiabilityValueCurrency";
				// The value node is the currency code, while the text shown to the user is the
				// description set below.
				element3.ValueNode = () =>
				{
					return this.Model.CurrentNotice.Value.ProcedureCurrencyCode;
				}
				;
				element3.IsEnabled = false;
				element3.ParentElement = _tdCivilLiabilityValueCurrencyCell;
				element3.HelpText = emptyWrapper;
				element3.Title = emptyWrapper;
				// When the code has a value, it is looked up in CurrencyRefDataCache and that
				// entry's Description text is shown; an unset code gives an empty string, so the
				// box renders blank rather than showing the raw code.
				element3.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this.Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(this.Model.CurrentNotice.Value.ProcedureCurrencyCode.Value).Description.Value : string.Empty));
				// Input is capped at 100 characters, although the box is disabled.
				element3.MaxLength = 100;
				controller._txtCivilLiabilityValueCurrency = element3;
				// Unlike the currency box, this link depends only on CurrentNotice having a value
				// and the code node being enabled, not on FinancialSettings.
				if ((this.Model.CurrentNotice.HasValue && (!object.ReferenceEquals(this.Model.CurrentNotice.Value.ProcedureCurrencyCode, null) && this.Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled)))
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.ProcedureCurrencyCode);
					nodeId.Name = "txtCivilLiabilityValueCurrency";
					this.Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// trCivilLiabilityValueRow_tdCell3 element definition.
		/// </summary>
		// generated
		public virtual void InitializeCivilLiabilityValueRowCell3Element()
		{
			// The third cell also uses a null check, so repeated calls return without rebuilding
			// it.
			if ((_trCivilLiabilityValueRowTdCell3 == null))
			{
				ContractNoticeViewControllerGenerated controller = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				element4.Controller = this;
				element4.Id = "trCivilLiabilityValueRow_tdCell3";
				// The cell has only the Validation class and no child collection is created for
				// it, so it stays empty here.
				element4.CssClass = "Validation";
				element4.ParentElement = _trCivilLiabilityValueRow;
				controller._trCivilLiabilityValueRowTdCell3 = element4;
			}
		}
	}
}

#pragma warning restore 1591
