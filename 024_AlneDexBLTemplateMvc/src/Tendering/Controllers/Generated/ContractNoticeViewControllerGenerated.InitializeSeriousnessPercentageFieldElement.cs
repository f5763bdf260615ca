/*
 * Builds, on first use, three elements of the contract notice view's financial settings table: a
 * read-only numeric box for the seriousness percentage, a validation cell for the seriousness
 * percentage row, and the seriousness minimum wages row with its four cells. Each method does its
 * work only while the element's backing field is null, so an element assigned beforehand by a
 * subclass or another caller is kept as it is. Each new element is linked to this controller and
 * to a parent element read from a field. That parent field must already be set, or the link is
 * stored as null.
 */
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using CommonServicesContracts = Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Action;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
	{


		/// <summary>
    /// Initialize the element below.
    /// This method can be overridden for customization purposes.
    /// Alternatively you can initialize the element from external controller (or model) by assigning the value to
    /// the element instance variable.
    /// </summary>
    public virtual void InitializeSeriousnessPercentageFieldElement() 
		{
			if (_nbxSeriousnessPercentageField == null)
            {
                // One empty wrapper is created and shared by HelpText and Title, so both start out
                // blank.
                StringValueWrapper emptyString = new StringValueWrapper("");
					ContractNoticeViewControllerGenerated thisController = this;
						MvcViewNumericBox nbxSeriousnessPercentageFieldNew = new MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxSeriousnessPercentageField");
						
						nbxSeriousnessPercentageFieldNew.Controller = this;
						nbxSeriousnessPercentageFieldNew.Id = "nbxSeriousnessPercentageField";
						nbxSeriousnessPercentageFieldNew.Name = "nbxSeriousnessPercentageField";
						// ValueNode is a delegate, so it reads the model path again each time it
						// is invoked. Value, set further down, is assigned from the same path only
						// once, when the box is created.
						nbxSeriousnessPercentageFieldNew.ValueNode = () =>
						{
							return Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage;
						};
						
						nbxSeriousnessPercentageFieldNew.CssClass = "WidthPixel150 AlignRight";
						
						// The box is created disabled, so the percentage is shown but not edited
						// here.
						nbxSeriousnessPercentageFieldNew.IsEnabled = false;
						
						nbxSeriousnessPercentageFieldNew.ParentElement = _tdSeriousnessPercentageFieldCell;
						
						nbxSeriousnessPercentageFieldNew.HelpText = emptyString;
						nbxSeriousnessPercentageFieldNew.Title = emptyString;
						
						thisController._nbxSeriousnessPercentageField = nbxSeriousnessPercentageFieldNew;
				
		
			// Despite the indentation, this line and everything down to the node registration sit
			// inside the null check above. The mask, value, bounds and node id are therefore
			// applied only when the box is first created, not on later calls.
			_nbxSeriousnessPercentageField.MaskType = NumberDataMask.Decimal2;
			
			_nbxSeriousnessPercentageField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage;
			
			// Each bound is taken from the model only when the wrapper exists and holds a value.
			// Otherwise a fixed fallback applies. For example, a MinValue wrapper with HasValue
			// false gives a lower bound of 0.
			if (Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage.MinValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage.MinValue.HasValue)
			{
					_nbxSeriousnessPercentageField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage.MinValue;
			}
			else
			{
				_nbxSeriousnessPercentageField.MinValue = new DecimalValueWrapper(0m);
			}

			
			if (Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage.MaxValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage.MaxValue.HasValue)
			{
					_nbxSeriousnessPercentageField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage.MaxValue;
			}
			else
			{
				// With no maximum in the model, the accepted range is 0 to 100.
				_nbxSeriousnessPercentageField.MaxValue = new DecimalValueWrapper(100m);
			}

			
			_nbxSeriousnessPercentageField.AllowNegativeValues = new BooleanValueWrapper(
			false);

			
			// The node identifier is attached to the model's percentage node only when that node
			// is enabled, so a disabled node keeps whatever NodeId it already had.
			if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage.IsEnabled)
			{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage);
					nodeIdentifier.Name = "nbxSeriousnessPercentageField";
					Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage.NodeId = nodeIdentifier;
			}
			
			
			}
		}


/// <summary>
        /// Initialize the element below.
        /// This method can be overridden for customization purposes.
        /// Alternatively you can initialize the element from external controller (or model) by assigning the value to
        /// the element instance variable.
        /// </summary>
        public virtual void InitializeSeriousnessPercentageRowCell3Element() 
		{
			if (_trSeriousnessPercentageRowTdCell3 == null)
			{
				ContractNoticeViewControllerGenerated thisController = this;
					  // The cell gets no parent in its constructor. It is linked to its row
					  // through ParentElement below.
					  MVCViewTableCell trSeriousnessPercentageRowTdCell3New = new MVCViewTableCell(null);
					
					trSeriousnessPercentageRowTdCell3New.Controller = this;
					
					trSeriousnessPercentageRowTdCell3New.Id = "trSeriousnessPercentageRow_tdCell3";
					
					// The Validation class marks this as the row's third column.
					trSeriousnessPercentageRowTdCell3New.CssClass = "Validation";
					
					trSeriousnessPercentageRowTdCell3New.ParentElement = _trSeriousnessPercentageRow;
					
                thisController._trSeriousnessPercentageRowTdCell3 = trSeriousnessPercentageRowTdCell3New; 
			}
		}

		/// <summary>
		/// Initialize the element below.
		/// This method can be overridden for customization purposes.
		/// Alternatively you can initialize the element from external controller (or model) by assigning the value to
		/// the element instance variable.
		/// </summary>
		public virtual void InitializeSeriousnessMinWagesRowElement()
		{
			if (_trSeriousnessMinWagesRow == null)
			{
				ContractNoticeViewControllerGenerated thisController = this;
				MVCViewTableRow trSeriousnessMinWagesRowNew = new MVCViewTableRow(null);

				trSeriousnessMinWagesRowNew.Controller = this;

				trSeriousnessMinWagesRowNew.Id = "trSeriousnessMinWagesRow";

				// Visibility is a delegate that is evaluated again on each read. The row shows
				// only when Warranties, Seriousness and SeriousnessMinWagesCheck all hold true.
				// For example, true, true and false hides it.
				trSeriousnessMinWagesRowNew.IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					return Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness != null && Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWagesCheck != null && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.Value.Value ? true : false;
				});

				trSeriousnessMinWagesRowNew.ParentElement = _tblFinancialSettingsTable;

				// The row is stored in the field before its cells are built. The Add calls below
				// read the cell collection through this field, so the row must be stored first.
				thisController._trSeriousnessMinWagesRow = trSeriousnessMinWagesRowNew;

				// A new collection is created, then each cell is initialized just before it is
				// added. This fixes the column order as empty cell, label, field and validation
				// cell. A cell that was already assigned is added as it is.
				_trSeriousnessMinWagesRow.Cells = new MVCViewTableCellCollection();
				InitializeSeriousnessMinWagesRowEmptyCell1Element();
				_trSeriousnessMinWagesRow.Cells.Add(_trSeriousnessMinWagesRowTdEmptyCell1);
				InitializeSeriousnessMinWagesLabelCellElement();
				_trSeriousnessMinWagesRow.Cells.Add(_tdSeriousnessMinWagesLabelCell);
				InitializeSeriousnessMinWagesFieldCellElement();
				_trSeriousnessMinWagesRow.Cells.Add(_tdSeriousnessMinWagesFieldCell);
				InitializeSeriousnessMinWagesRowCell3Element();
				_trSeriousnessMinWagesRow.Cells.Add(_trSeriousnessMinWagesRowTdCell3);
			}
		}
	}
}
