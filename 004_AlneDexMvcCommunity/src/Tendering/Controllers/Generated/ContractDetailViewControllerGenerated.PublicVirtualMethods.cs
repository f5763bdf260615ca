/*
 * Lazily builds the view elements for the seriousness percentage and minimum wages rows of the
 * contract detail form's warranties table. Each Initialize method creates its element only while
 * the backing field is null, so repeated calls keep the first instance. Row initializers call the
 * cell initializers in column order and add each result to the row's cell collection, and cell
 * initializers do the same for their child elements. The numeric box takes its value and limits
 * from the model's financial settings when it is created, and tags the model node with an
 * identifier naming the box when that node is enabled.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.Layouts;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.SessionManagement;
using Fenlalio.CommonLibrary.MvcLib.ContentProviders;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Models;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.Translator.Mvc;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated part of ContractDetailViewController, contains fields, methods responsible to provides logic for handling ContractDetailView MVCView.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {

        #region PublicVirtualMethods

		/// <summary>
		/// Virtual method for defferred initialization of _nbxSeriousnessPercentageField, adds required code to initialize _nbxSeriousnessPercentageField, override to customize initialization.
		/// </summary>
		public virtual void InitializeSeriousnessPercentageFieldElement()
		{
            StringValueWrapper stringValueWrapper;

            MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier;
			if (_nbxSeriousnessPercentageField == null)
			{
                // One wrapper instance is shared as both the help text and the title of the box.
                stringValueWrapper = new StringValueWrapper("");
				// ValueNode is a delegate that reads the model again each time it is called, while
				// Value on the next lines is read once at creation. ParentElement copies whatever
				// the cell field holds at this moment, so it stays null if that cell has not been
				// created yet.
				_nbxSeriousnessPercentageField = new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxSeriousnessPercentageField") { Controller = this, Id = "nbxSeriousnessPercentageField", Name = "nbxSeriousnessPercentageField", ValueNode = () => Model?.ContractDetail?.Value?.FinancialSettings?.Value?.SeriousnessPercentage, CssClass = "WidthPixel50 AlignRight", IsEnabled = false, ParentElement = _tdSeriousnessPercentageFieldCell, HelpText = stringValueWrapper, Title = stringValueWrapper };
				_nbxSeriousnessPercentageField.MaskType = NumberDataMask.FractionNumber;
				_nbxSeriousnessPercentageField.Value = Model?.ContractDetail?.Value?.FinancialSettings?.Value?.SeriousnessPercentage;
				// The minimum comes from the model node only when it has a value and otherwise
				// falls back to 0.
				if (Model?.ContractDetail?.Value?.FinancialSettings?.Value?.SeriousnessPercentage?.MinValue != null && Model?.ContractDetail?.Value?.FinancialSettings?.Value?.SeriousnessPercentage?.MinValue.HasValue == true)
				{
				    _nbxSeriousnessPercentageField.MinValue = Model?.ContractDetail?.Value?.FinancialSettings?.Value?.SeriousnessPercentage?.MinValue;
				}
				else
				{
				    _nbxSeriousnessPercentageField.MinValue = new DecimalValueWrapper(0);
				}
				// The maximum likewise falls back to 100, so a node with neither limit set is
				// bounded from 0 to 100.
				if (Model?.ContractDetail?.Value?.FinancialSettings?.Value?.SeriousnessPercentage?.MaxValue != null && Model?.ContractDetail?.Value?.FinancialSettings?.Value?.SeriousnessPercentage?.MaxValue.HasValue == true)
				{
				    _nbxSeriousnessPercentageField.MaxValue = Model?.ContractDetail?.Value?.FinancialSettings?.Value?.SeriousnessPercentage?.MaxValue;
				}
				else
				{
				    _nbxSeriousnessPercentageField.MaxValue = new DecimalValueWrapper(100);
				}
				// Negative input is refused separately from the minimum, even if the model
				// supplies a negative MinValue.
				_nbxSeriousnessPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);	
				// The identifier is attached only when ContractDetail and FinancialSettings both
				// have values and the percentage node exists and is enabled. A disabled node keeps
				// whatever NodeId it already had.
				if (this.Model?.ContractDetail?.HasValue == true && this.Model?.ContractDetail?.Value?.FinancialSettings?.HasValue == true && this.Model?.ContractDetail?.Value?.FinancialSettings?.Value?.SeriousnessPercentage != null && Model?.ContractDetail?.Value?.FinancialSettings?.Value?.SeriousnessPercentage?.IsEnabled == true)
				{
					mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model?.ContractDetail?.Value?.FinancialSettings?.Value?.SeriousnessPercentage);
					mvcViewElementNodeIdentifier.Name = "nbxSeriousnessPercentageField";
				    // Plain member access is used here because the condition above has already
				    // ruled out every null on this path.
				    Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessPercentage.NodeId = mvcViewElementNodeIdentifier;
				}
			}
		}

		/// <summary>
		/// Virtual method for defferred initialization of _trSeriousnessPercentageRowTdCell3, adds required code to initialize _trSeriousnessPercentageRowTdCell3, override to customize initialization.
		/// </summary>
		public virtual void InitializeSeriousnessPercentageRowCell3Element()
		{
			if (_trSeriousnessPercentageRowTdCell3 == null)
			{
				// This is the third cell of the percentage row and is styled "Validation". Its
				// parent is the row field as it stands when this runs.
				_trSeriousnessPercentageRowTdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "trSeriousnessPercentageRow_tdCell3", CssClass = "Validation", ParentElement = _trSeriousnessPercentageRow };
			}
		}

		/// <summary>
		/// Virtual method for defferred initialization of _trSeriousnessMinWagesRow, adds required code to initialize _trSeriousnessMinWagesRow, override to customize initialization.
		/// </summary>
		public virtual void InitializeSeriousnessMinWagesRowElement()
		{
			if (_trSeriousnessMinWagesRow == null)
			{
				// Visibility is a delegate evaluated against the current model. The row shows only
				// when Warranties, Seriousness and SeriousnessMinWagesCheck all have values and
				// all are true. For example, Warranties true, Seriousness true and a check with no
				// value gives false, so the row is hidden.
				_trSeriousnessMinWagesRow = new MVCViewTableRow(null) { Controller = this, Id = "trSeriousnessMinWagesRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model?.ContractDetail?.Value?.FinancialSettings?.Value?.Warranties?.HasValue == true && Model?.ContractDetail?.Value?.FinancialSettings?.Value?.Warranties?.Value == true && Model?.ContractDetail?.Value?.FinancialSettings?.Value?.Seriousness?.HasValue == true && Model?.ContractDetail?.Value?.FinancialSettings?.Value?.Seriousness?.Value == true && Model?.ContractDetail?.Value?.FinancialSettings?.Value?.SeriousnessMinWagesCheck != null && Model?.ContractDetail?.Value?.FinancialSettings?.Value?.SeriousnessMinWagesCheck?.HasValue == true ? Model?.ContractDetail?.Value?.FinancialSettings?.Value?.SeriousnessMinWagesCheck?.Value : false), ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable };
				// A fresh collection is assigned only when the row is first created.
				_trSeriousnessMinWagesRow.Cells = new MVCViewTableCellCollection();
				// Cells are created after the row field is assigned, so the empty and radio cells
				// take this row as ParentElement rather than null.
				InitializeSeriousnessMinWagesRowEmptyCell1Element();
				_trSeriousnessMinWagesRow.Cells.Add(_trSeriousnessMinWagesRowTdEmptyCell1);
				InitializeSeriousnessMinWagesRBCellElement();
				_trSeriousnessMinWagesRow.Cells.Add(_tdSeriousnessMinWagesRBCell);
				InitializeSeriousnessMinWagesFieldCellElement();
				_trSeriousnessMinWagesRow.Cells.Add(_tdSeriousnessMinWagesFieldCell);
				// The order of the Add calls sets the column order: the empty label cell, the
				// radio cell, the field cell and then the third cell.
				InitializeSeriousnessMinWagesRowCell3Element();
				_trSeriousnessMinWagesRow.Cells.Add(_trSeriousnessMinWagesRowTdCell3);
			}
		}

		/// <summary>
		/// Virtual method for defferred initialization of _trSeriousnessMinWagesRowTdEmptyCell1, adds required code to initialize _trSeriousnessMinWagesRowTdEmptyCell1, override to customize initialization.
		/// </summary>
		public virtual void InitializeSeriousnessMinWagesRowEmptyCell1Element()
		{
			if (_trSeriousnessMinWagesRowTdEmptyCell1 == null)
			{
				// This leading cell has no content and is styled "Label".
				_trSeriousnessMinWagesRowTdEmptyCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trSeriousnessMinWagesRow_tdEmptyCell1", CssClass = "Label", ParentElement = _trSeriousnessMinWagesRow };
			}
		}

		/// <summary>
		/// Virtual method for defferred initialization of _tdSeriousnessMinWagesRBCell, adds required code to initialize _tdSeriousnessMinWagesRBCell, override to customize initialization.
		/// </summary>
		public virtual void InitializeSeriousnessMinWagesRBCellElement()
		{
			if (_tdSeriousnessMinWagesRBCell == null)
			{
				// The cell's parent is the minimum wages row, so this initializer is meant to run
				// from the row initializer after that field is set.
				_tdSeriousnessMinWagesRBCell = new MVCViewTableCell(null) { Controller = this, Id = "tdSeriousnessMinWagesRBCell", ParentElement = _trSeriousnessMinWagesRow };
				_tdSeriousnessMinWagesRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The radio element is initialized after this cell field is assigned, and it is
				// then added as the cell's only child.
				InitializeSeriousnessMinWagesRBCellSeriousnessMinWagesRBElement();
				_tdSeriousnessMinWagesRBCell.ChildElements.Add(_tdSeriousnessMinWagesRBCellRdbSeriousnessMinWagesRB);
			}
		}
        #endregion PublicVirtualMethods

    }
}
