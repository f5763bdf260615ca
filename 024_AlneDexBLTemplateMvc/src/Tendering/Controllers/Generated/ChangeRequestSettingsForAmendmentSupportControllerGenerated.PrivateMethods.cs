/*
 * Builds the cells of one row of the warranty-documents amendment grid and supplies the value,
 * checked, selection and visibility expressions for the controls that edit the current amendment's
 * integration settings. The row builder creates a row bound to the shared
 * _grdWarrantyDocsAmendmentGrid field. It adds a selection column first and then one column per
 * displayed field, and each field column is filled by an Initialize helper that takes the column,
 * the item and the row index. Most expressions read this.Model through nested Value chains, so the
 * model and its current amendment must be loaded before any of them run.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		
		#region Private Methods
		
		/// <summary>
		/// Builds the row at index rowIdxWarrantyDocsAmendmentGrid for one warranty document.
		/// Columns are appended in this order: check, amendment images, name, classification,
		/// description, download, edit and detail. Each column's HeaderId links it to a header cell
		/// id, so a new column needs its Add call placed where its header sits.
		/// </summary>
		private MVCViewGridRow GrdWarrantyDocsAmendmentGridRowItem(int rowIdxWarrantyDocsAmendmentGrid, WarrantyDocumentModelValueNode item)
		{
			var result = new MVCViewGridRow(this._grdWarrantyDocsAmendmentGrid, rowIdxWarrantyDocsAmendmentGrid) { Controller = this };
			// Copies the grid's visibility onto the row, so the row follows the grid's shown or
			// hidden state.
			result.IsVisible = this._grdWarrantyDocsAmendmentGrid.IsVisible;
			var grdWarrantyDocsAmendmentGridCheckColumn = new MVCViewGridColumn(result) { Id = "grdWarrantyDocsAmendmentGrid_tdCheck", HeaderId = "grdWarrantyDocsAmendmentGrid_thCheck" };
			grdWarrantyDocsAmendmentGridCheckColumn.CssClass = "GridSelectionCell";
			result.Columns.Add(grdWarrantyDocsAmendmentGridCheckColumn);
			// The id embeds the row index so each row's checkbox is distinct, while the Name is
			// shared by all rows so the checked boxes post under one form key. The box is visible
			// only while FinancialSettingsEditable is true. It starts checked only if
			// SelectedWarrantyDocs has a value and one of its entries equals this item's Id. For
			// example, if the selection holds ids 5 and 9, only the row for id 9 is checked, and
			// with no selection every row is unchecked.
			var grdWarrantyDocsAmendmentGridCheckScope = new MVCViewCheckBox() { Id = string.Format("grdWarrantyDocsAmendmentGrid_chkCheck_{0}", rowIdxWarrantyDocsAmendmentGrid), IsVisible = new BooleanValueWrapper(this.Model.FinancialSettingsEditable.Value.Value), Name = "grdWarrantyDocsAmendmentGrid_chkCheck", IsChecked = this.Model.SelectedWarrantyDocs.HasValue && this.Model.SelectedWarrantyDocs.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)) };
			grdWarrantyDocsAmendmentGridCheckScope.Controller = this;
			grdWarrantyDocsAmendmentGridCheckColumn.Elements.Add(grdWarrantyDocsAmendmentGridCheckScope);
			// Puts the item's Id in a hidden field next to the checkbox, under one name shared by
			// every row. Its id combines the row index with the check cell and checkbox fragments.
			var grdWarrantyDocsAmendmentGridHdfRowValueScope = new MVCViewHidden() { Id = string.Format("grdWarrantyDocsAmendmentGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxWarrantyDocsAmendmentGrid), Name = "grdWarrantyDocsAmendmentGrid_hdfRowValue", Value = item.Value.Id };
			grdWarrantyDocsAmendmentGridHdfRowValueScope.Controller = this;
			grdWarrantyDocsAmendmentGridCheckColumn.Elements.Add(grdWarrantyDocsAmendmentGridHdfRowValueScope);
			// The images column holds four status elements in a fixed order: added, cancelled,
			// changed and undo-cancel. The helpers decide which of them render for this item.
			var grdWarrantyDocsAmendmentGridAmendmentImagesColumn = new MVCViewGridColumn(result) { Id = "grdWarrantyDocsAmendmentGridtd_thAmendmentImages", HeaderId = "grdWarrantyDocsAmendmentGrid_thAmendmentImages" };
			result.Columns.Add(grdWarrantyDocsAmendmentGridAmendmentImagesColumn);
			var grdWarrantyDocsAmendmentGridImageAddedElement = InitializeImageAddedElement(grdWarrantyDocsAmendmentGridAmendmentImagesColumn, item, rowIdxWarrantyDocsAmendmentGrid);
			grdWarrantyDocsAmendmentGridAmendmentImagesColumn.Elements.Add(grdWarrantyDocsAmendmentGridImageAddedElement);
			var grdWarrantyDocsAmendmentGridImageCancelledElement = InitializeImageCancelledElement(grdWarrantyDocsAmendmentGridAmendmentImagesColumn, item, rowIdxWarrantyDocsAmendmentGrid);
			grdWarrantyDocsAmendmentGridAmendmentImagesColumn.Elements.Add(grdWarrantyDocsAmendmentGridImageCancelledElement);
			var grdWarrantyDocsAmendmentGridImageChangedElement = InitializeImageChangedElement(grdWarrantyDocsAmendmentGridAmendmentImagesColumn, item, rowIdxWarrantyDocsAmendmentGrid);
			grdWarrantyDocsAmendmentGridAmendmentImagesColumn.Elements.Add(grdWarrantyDocsAmendmentGridImageChangedElement);
			var grdWarrantyDocsAmendmentGridUndoCancelP3GenElement = InitializeUndoCancelP3GenElement(grdWarrantyDocsAmendmentGridAmendmentImagesColumn, item, rowIdxWarrantyDocsAmendmentGrid);
			grdWarrantyDocsAmendmentGridAmendmentImagesColumn.Elements.Add(grdWarrantyDocsAmendmentGridUndoCancelP3GenElement);
			var grdWarrantyDocsAmendmentGridNameColColumn = new MVCViewGridColumn(result) { Id = "grdWarrantyDocsAmendmentGridtd_thNameCol", HeaderId = "grdWarrantyDocsAmendmentGrid_thNameCol" };
			result.Columns.Add(grdWarrantyDocsAmendmentGridNameColColumn);
			var grdWarrantyDocsAmendmentGridWarrantyDocumentNameElement = InitializeWarrantyDocumentNameElement(grdWarrantyDocsAmendmentGridNameColColumn, item, rowIdxWarrantyDocsAmendmentGrid);
			grdWarrantyDocsAmendmentGridNameColColumn.Elements.Add(grdWarrantyDocsAmendmentGridWarrantyDocumentNameElement);
			// The classification column gets both a value element and a no-value element. The two
			// helpers decide which one applies to the item.
			var grdWarrantyDocsAmendmentGridClassificationColColumn = new MVCViewGridColumn(result) { Id = "grdWarrantyDocsAmendmentGridtd_thClassificationCol", HeaderId = "grdWarrantyDocsAmendmentGrid_thClassificationCol" };
			result.Columns.Add(grdWarrantyDocsAmendmentGridClassificationColColumn);
			var grdWarrantyDocsAmendmentGridWarrantyDocumentClassificationElement = InitializeWarrantyDocumentClassificationElement(grdWarrantyDocsAmendmentGridClassificationColColumn, item, rowIdxWarrantyDocsAmendmentGrid);
			grdWarrantyDocsAmendmentGridClassificationColColumn.Elements.Add(grdWarrantyDocsAmendmentGridWarrantyDocumentClassificationElement);
			var grdWarrantyDocsAmendmentGridWarrantyDocumentClassificationNoValueElement = InitializeWarrantyDocumentClassificationNoValueElement(grdWarrantyDocsAmendmentGridClassificationColColumn, item, rowIdxWarrantyDocsAmendmentGrid);
			grdWarrantyDocsAmendmentGridClassificationColColumn.Elements.Add(grdWarrantyDocsAmendmentGridWarrantyDocumentClassificationNoValueElement);
			var grdWarrantyDocsAmendmentGridDescriptionColColumn = new MVCViewGridColumn(result) { Id = "grdWarrantyDocsAmendmentGridtd_thDescriptionCol", HeaderId = "grdWarrantyDocsAmendmentGrid_thDescriptionCol" };
			result.Columns.Add(grdWarrantyDocsAmendmentGridDescriptionColColumn);
			var grdWarrantyDocsAmendmentGridWarrantyDocumentDescriptionElement = InitializeWarrantyDocumentDescriptionElement(grdWarrantyDocsAmendmentGridDescriptionColColumn, item, rowIdxWarrantyDocsAmendmentGrid);
			grdWarrantyDocsAmendmentGridDescriptionColColumn.Elements.Add(grdWarrantyDocsAmendmentGridWarrantyDocumentDescriptionElement);
			var grdWarrantyDocsAmendmentGridDownloadColColumn = new MVCViewGridColumn(result) { Id = "grdWarrantyDocsAmendmentGridtd_thDownloadCol", HeaderId = "grdWarrantyDocsAmendmentGrid_thDownloadCol" };
			result.Columns.Add(grdWarrantyDocsAmendmentGridDownloadColColumn);
			var grdWarrantyDocsAmendmentGridWarrantyDocumentDownloadElement = InitializeWarrantyDocumentDownloadElement(grdWarrantyDocsAmendmentGridDownloadColColumn, item, rowIdxWarrantyDocsAmendmentGrid);
			grdWarrantyDocsAmendmentGridDownloadColColumn.Elements.Add(grdWarrantyDocsAmendmentGridWarrantyDocumentDownloadElement);
			var grdWarrantyDocsAmendmentGridEditColColumn = new MVCViewGridColumn(result) { Id = "grdWarrantyDocsAmendmentGridtd_thEditCol", HeaderId = "grdWarrantyDocsAmendmentGrid_thEditCol" };
			result.Columns.Add(grdWarrantyDocsAmendmentGridEditColColumn);
			var grdWarrantyDocsAmendmentGridWarrantyDocumentEditElement = InitializeWarrantyDocumentEditElement(grdWarrantyDocsAmendmentGridEditColColumn, item, rowIdxWarrantyDocsAmendmentGrid);
			grdWarrantyDocsAmendmentGridEditColColumn.Elements.Add(grdWarrantyDocsAmendmentGridWarrantyDocumentEditElement);
			var grdWarrantyDocsAmendmentGridDetailColColumn = new MVCViewGridColumn(result) { Id = "grdWarrantyDocsAmendmentGridtd_thDetailCol", HeaderId = "grdWarrantyDocsAmendmentGrid_thDetailCol" };
			result.Columns.Add(grdWarrantyDocsAmendmentGridDetailColColumn);
			var grdWarrantyDocsAmendmentGridWarrantyDocumentDetailElement = InitializeWarrantyDocumentDetailElement(grdWarrantyDocsAmendmentGridDetailColColumn, item, rowIdxWarrantyDocsAmendmentGrid);
			grdWarrantyDocsAmendmentGridDetailColColumn.Elements.Add(grdWarrantyDocsAmendmentGridWarrantyDocumentDetailElement);
			return result;
		}
		
		/// <summary>
		/// The visibility, disabled, change and click expressions for the global check button are
		/// static and return a constant false. They never depend on the model.
		/// </summary>
		private static bool CbxGlobalCheckButtonVisibilityExpression()
		{
			return false;
		}
		
		private static bool CbxGlobalCheckButtonDisabledExpression()
		{
			return false;
		}
		
		/// <summary>
		/// Takes the global check button's checked state from FinancialSettingsEditable. Unwrapping
		/// twice reads the inner bool, so that setting must hold a value when this is called.
		/// </summary>
		private Nullable<bool> CbxGlobalCheckButtonCheckedExpression()
		{
			return this.Model.FinancialSettingsEditable.Value.Value;
		}
		
		private static bool CbxGlobalCheckButtonOnChangeExpression()
		{
			return false;
		}
		
		private static bool CbxGlobalCheckButtonClickExpression()
		{
			return false;
		}
		
		/// <summary>
		/// Returns the FrameworkAgreement node itself rather than its value, so the radio group
		/// binds to that node.
		/// </summary>
		private INode RdbgFrameworkAgreementValueValueExpression()
		{
			return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.FrameworkAgreement;
		}
		
		/// <summary>
		/// The conditional visibility expressions here and below return the control's own field, so
		/// the control's visibility is governed by that element.
		/// </summary>
		private MVCViewElement RdbgFrameworkAgreementValueConditionalVisibilityExpression()
		{
			return _rdbgFrameworkAgreementValue;
		}
		
		private MVCViewOption SelFrameworkAgreementAmendmentPointsSelectItemInit(FrameworkAgreementPointItemModelValueNode item)
		{
			// Uses the item's Description as the option text and its UniqueIdentifier as the
			// value. An option is selected only when AgreementPointCode has a value equal to that
			// identifier. Every option whose identifier matches is marked, and none is marked
			// while the code is empty.
			var result = new MVCViewOption() { Text = item.Value.Description, Value = item.Value.UniqueIdentifier, Selected = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode.Value.Equals(item.Value.UniqueIdentifier.Value) };
			return result;
		}
		
		private INode SelFrameworkAgreementAmendmentPointsSelectSelectedValueExpression()
		{
			// The selected value is the AgreementPointCode node, the same field that the
			// per-option Selected test compares against.
			return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode;
		}
		
		private MVCViewElement SelFrameworkAgreementAmendmentPointsSelectConditionalVisibilityExpression()
		{
			return _selFrameworkAgreementAmendmentPointsSelect;
		}
		
		private MVCViewOption SelExpenseTypeSelectItemInit(ExpenseTypeEnumValueNode itemExpenseTypeSelect)
		{
			// The key string is "Marketplace.ExternalIntegration.ExpenseTypeEnum." followed by the
			// enum member's name, and the outer "{0}" format leaves it unchanged. The text is the
			// member's name, and the value is its underlying integer as a string. For example, a
			// member with underlying value 2 posts "2". The option is selected when ExpenseType
			// has a value equal to this member.
			var result = new MVCViewOption(string.Format("{0}", string.Format("Marketplace.ExternalIntegration.ExpenseTypeEnum.{0}", itemExpenseTypeSelect.Value.ToString()))) { Text = new StringValueWrapper(itemExpenseTypeSelect.Value.ToString()), Value = new StringValueWrapper(((int)itemExpenseTypeSelect.Value.Value).ToString()), Selected = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value.Equals(itemExpenseTypeSelect.Value) };
			return result;
		}
		
		private INode SelExpenseTypeSelectSelectedValueExpression()
		{
			// Binds the selection to the ExpenseType node that the per-option Selected test reads.
			return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType;
		}
		
		private MVCViewElement SelExpenseTypeSelectConditionalVisibilityExpression()
		{
			return _selExpenseTypeSelect;
		}
		
		private INode CbxGeneralNationalBudgetCheckCheckedExpression()
		{
			// The checkbox's checked state is bound to the GeneralNationalBudgetCheck node of the
			// amendment's integration data.
			return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck;
		}
		
		#endregion Private Methods
	}
}
