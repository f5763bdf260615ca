/*
 * Builds the read-only compliance-wages part of the contract notice view as a tree of view
 * elements. It has a disabled currency numeric box bound to the notice's compliance wages value, a
 * table cell holding a disabled text box that shows the procedure currency's description, and the
 * cell for the end-date label. Each initializer creates its element only while the backing field
 * is null, so repeated calls reuse the same instance. Cell initializers create their child
 * collection, call the child's initializer, then add the child. Each element reads its parent's
 * field when it is built, so that parent should already exist. Model nodes that are enabled get an
 * identifier naming the element bound to them.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   /// <summary>
   /// ContractNoticeViewControllerGenerated Class
   /// </summary>
   public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
   {
   	/// <summary>
   	/// Backing field for the currency-description text box; it stays null until
   	/// InitializeComplianceWagesValueCurrencyP3GenElement runs, and is then reused.
   	/// </summary>
   	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtComplianceWagesValueCurrencyP3Gen;
   
   		/// <summary>
   		/// ValueNode re-reads the model node on each call, while Value takes the node as it is at
   		/// creation time. The cell field used as ParentElement is read here, so it is null if that
   		/// cell has not been created first.
   		/// </summary>
   		public virtual void InitializeComplianceWagesValueFieldElement()
   		{
   			if (this._nbxComplianceWagesValueField == null)
   			{
   				// A single empty wrapper is shared by HelpText and Title instead of creating two.
   				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __emptyString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
   				this._nbxComplianceWagesValueField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxComplianceWagesValueField")
   				{
   					Controller = this,
   					Id = "nbxComplianceWagesValueField",
   					Name = "nbxComplianceWagesValueField",
   					ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue,
   					CssClass = "WidthPixel150 AlignTextRight",
   					IsEnabled = false,
   					ParentElement = this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1,
   					HelpText = __emptyString, 
   					Title = __emptyString
   				};
   				// Currency masking here pairs with the currency description shown in the
   				// neighbouring cell.
   				this._nbxComplianceWagesValueField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Currency;
   				this._nbxComplianceWagesValueField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue;
   				// The model's minimum is copied only when the node exists, its MinValue wrapper
   				// exists and that wrapper holds a value; otherwise MinValue is never assigned
   				// here.
   				if (null != Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue.MinValue != null && ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue.MinValue).HasValue)
   				{
   					this._nbxComplianceWagesValueField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue.MinValue;
   				}
   				// Same three-part guard as for the minimum, applied to MaxValue.
   				if (null != Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue.MaxValue != null && ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue.MaxValue).HasValue)
   				{
   					this._nbxComplianceWagesValueField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue.MaxValue;
   				}
   				// Together with the next two settings, the box shows exactly two decimal places
   				// and rejects negative amounts.
   				this._nbxComplianceWagesValueField.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper((short)2);
   				this._nbxComplianceWagesValueField.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
   				this._nbxComplianceWagesValueField.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
   				// Each link in the chain is checked before the model node is tagged, and disabled
   				// nodes get no identifier. The identifier's Name matches the element's Name, which
   				// ties the model node back to this box.
   				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue, null) && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue.IsEnabled)
   				{
   					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue);
   					__identifier.Name = "nbxComplianceWagesValueField";
   					Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue.NodeId = __identifier;
   				}
   			}
   		}
   		
   		/// <summary>
   		/// Builds the second cell of the value table's first row, which holds the currency text
   		/// box.
   		/// </summary>
   		public virtual void InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Cell2Element()
   		{
   			if (this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2 == null)
   			{
   				this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
   				{
   					Controller = this,
   					Id = "tdComplianceWagesValueFieldCell_tblComplianceWagesValueTable_trRow1_tdCell2",
   					ParentElement = this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1
   				};
   				this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
   				// The cell field is already assigned above, so the text box built here gets this
   				// cell as its ParentElement. If the text box already exists, that existing
   				// instance is added.
   				InitializeComplianceWagesValueCurrencyP3GenElement();
   				this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2.ChildElements.Add(this._txtComplianceWagesValueCurrencyP3Gen);
   			}
   		}
   		
   		public virtual void InitializeComplianceWagesValueCurrencyP3GenElement()
   		{
   			if (this._txtComplianceWagesValueCurrencyP3Gen == null)
   			{
   				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __emptyString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
   				// Value shows the currency description from CurrencyRefDataCache when the
   				// procedure currency code has a value, and an empty string otherwise. ValueNode
   				// stays bound to the code node itself.
   				this._txtComplianceWagesValueCurrencyP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ContractNoticeView.txtComplianceWagesValueCurrencyP3Gen")
   				{
   					Controller = this,
   					Id = "txtComplianceWagesValueCurrencyP3Gen",
   					Name = "txtComplianceWagesValueCurrencyP3Gen",
   					ValueNode = () => Model.CurrentNotice.Value.ProcedureCurrencyCode,
   					IsEnabled = false,
   					ParentElement = this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2,
   					HelpText = __emptyString, 
   					Title = __emptyString, 
   					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(Model.CurrentNotice.Value.ProcedureCurrencyCode.Value).Description.Value : string.Empty),
   					MaxLength = 100
   				};
   				// Same registration rule as for the numeric box: only an existing, enabled
   				// currency code node is tagged with this text box's name.
   				if (Model.CurrentNotice.HasValue && !object.ReferenceEquals(Model.CurrentNotice.Value.ProcedureCurrencyCode, null) && Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled)
   				{
   					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ProcedureCurrencyCode);
   					__identifier.Name = "txtComplianceWagesValueCurrencyP3Gen";
   					Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = __identifier;
   				}
   			}
   		}
   
  		/// <summary>
  		/// The label cell hangs directly off the compliance wages value row rather than off the
  		/// inner value table, and NoWrapText keeps the label on one line.
  		/// </summary>
  		public virtual void InitializeComplianceWagesEndDateLabelCellElement()
  		{
  			if(this._tdComplianceWagesEndDateLabelCell == null)
  			{
  				this._tdComplianceWagesEndDateLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
  				{
   				Controller = this,
   				Id = "tdComplianceWagesEndDateLabelCell",
   				CssClass = "NoWrapText",
   				ParentElement = this._trComplianceWagesValueRow
  				};
  				this._tdComplianceWagesEndDateLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
  				// The label is created before it is added, so the collection receives the
  				// initialized label instead of a null field.
  				InitializeComplianceWagesEndDateLabelElement();
  				this._tdComplianceWagesEndDateLabelCell.ChildElements.Add(this._lblComplianceWagesEndDateLabel);
  			}
  		}
 }
}
