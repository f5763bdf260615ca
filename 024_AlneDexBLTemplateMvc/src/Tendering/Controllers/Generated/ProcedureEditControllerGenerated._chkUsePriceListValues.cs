/*
 * Builds the rows of the warranty-documents grid and supplies the per-element hooks of the view
 * update methods for the procedure edit form. Each row is bound to the grid
 * `_grdWarrantyDocumentsGrid` and gets seven columns in a fixed order: a selection cell holding a
 * check box and a hidden item id, then name, classification, description, download, edit and
 * detail. Each of the last six is filled by an Initialize…Element helper that receives the column,
 * the item and the row index. The update hooks return fixed or model-derived visibility and check
 * values. Each paired Get…Node / Get…Element accessor links a node under `Model.CurrentRequest` to
 * the view element that edits it, and the option builders mark an option selected when its value
 * equals the request's current value.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Log;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Check box for the request's UsePriceListValues node, handed out by
		/// GetUsePriceListValuesElement; nothing in this class assigns it, so it stays null until
		/// it is set elsewhere.
		/// </summary>
		protected MVCViewCheckBox _chkUsePriceListValues;
		/// <summary>
		/// Radio group for the SIIF framework agreement, returned by
		/// GetFrameworkAgreementValueElement.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgFrameworkAgreementValue;
		/// <summary>
		/// Select list whose options come from CreateFrameworkAgreementPointOption, returned by
		/// GetFrameworkAgreementPointsSelectElement.
		/// </summary>
		protected MVCViewSelect _selFrameworkAgreementPointsSelect;
		
		/// <summary>
		/// Builds one row for the item at the given index. Element Ids carry the index so each
		/// row's controls are distinct, while Names are shared by all rows so same-named inputs
		/// post together. For example, row 3's check box gets the Id
		/// "grdWarrantyDocumentsGrid_chkCheck_3" and the Name "grdWarrantyDocumentsGrid_chkCheck".
		/// </summary>
		private MVCViewGridRow InitializeWarrantyDocumentControlElement(int rowIdxWarrantyDocumentsGrid, AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode item)
		{
			MVCViewGridRow viewElement_GrdWarrantyDocumentsGridRow = new MVCViewGridRow(_grdWarrantyDocumentsGrid, rowIdxWarrantyDocumentsGrid); viewElement_GrdWarrantyDocumentsGridRow.Controller = this;
			// The row copies the grid's visibility at build time, so a later change to the grid's
			// IsVisible does not reach rows already built.
			viewElement_GrdWarrantyDocumentsGridRow.IsVisible = _grdWarrantyDocumentsGrid.IsVisible;
			
			
			
			MVCViewGridColumn viewElement_GrdWarrantyDocumentsGridCheckColumn = new MVCViewGridColumn(viewElement_GrdWarrantyDocumentsGridRow);
			viewElement_GrdWarrantyDocumentsGridCheckColumn.Id = "grdWarrantyDocumentsGrid_tdCheck"; viewElement_GrdWarrantyDocumentsGridCheckColumn.HeaderId = "grdWarrantyDocumentsGrid_thCheck"; viewElement_GrdWarrantyDocumentsGridCheckColumn.CssClass = "GridSelectionCell";
			viewElement_GrdWarrantyDocumentsGridRow.Columns.Add(viewElement_GrdWarrantyDocumentsGridCheckColumn);
			{
				MVCViewCheckBox viewElement_GrdWarrantyDocumentsGridCheckColumn_CheckBoxElement = new MVCViewCheckBox();
				// The selection box shows only when financial settings are editable and the
				// perspective is not AmendmentRequest; unlike the UsePriceListValues check at 105,
				// the ViewProcedure perspective does not hide it.
				viewElement_GrdWarrantyDocumentsGridCheckColumn_CheckBoxElement.Id = "grdWarrantyDocumentsGrid_chkCheck_" + rowIdxWarrantyDocumentsGrid; viewElement_GrdWarrantyDocumentsGridCheckColumn_CheckBoxElement.IsVisible = new BooleanValueWrapper(Model.FinancialSettingsEditable.Value.Value && !Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest));
				// The box is checked only if SelectedWarrantyDocs has a value and one of its
				// entries equals this item's Id. With selected ids {7, 9}, the item with Id 9 is
				// checked and the item with Id 8 is not; with no value, every row is unchecked.
				viewElement_GrdWarrantyDocumentsGridCheckColumn_CheckBoxElement.Name = "grdWarrantyDocumentsGrid_chkCheck"; viewElement_GrdWarrantyDocumentsGridCheckColumn_CheckBoxElement.IsChecked = (Model.SelectedWarrantyDocs.HasValue && Model.SelectedWarrantyDocs.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value))); viewElement_GrdWarrantyDocumentsGridCheckColumn_CheckBoxElement.Controller = this;
				viewElement_GrdWarrantyDocumentsGridCheckColumn.Elements.Add(viewElement_GrdWarrantyDocumentsGridCheckColumn_CheckBoxElement);
			}
			{
				MVCViewHidden viewElement_GrdWarrantyDocumentsGridCheckColumn_HiddenRowValue = new MVCViewHidden();
				// The hidden field posts the item's Id next to the check box, so a checked row can
				// be matched to its document. Row 2's field gets the Id
				// "grdWarrantyDocumentsGrid_tdCheck_2_chkCheck_hdfRowValue".
				viewElement_GrdWarrantyDocumentsGridCheckColumn_HiddenRowValue.Id = "grdWarrantyDocumentsGrid_tdCheck_" + rowIdxWarrantyDocumentsGrid + "_chkCheck_" + "hdfRowValue"; viewElement_GrdWarrantyDocumentsGridCheckColumn_HiddenRowValue.Name = "grdWarrantyDocumentsGrid_hdfRowValue"; viewElement_GrdWarrantyDocumentsGridCheckColumn_HiddenRowValue.Value = item.Value.Id; viewElement_GrdWarrantyDocumentsGridCheckColumn_HiddenRowValue.Controller = this;
				viewElement_GrdWarrantyDocumentsGridCheckColumn.Elements.Add(viewElement_GrdWarrantyDocumentsGridCheckColumn_HiddenRowValue);
			}
			
			//<< VIEW COLUMN CUSTOM CODE (Id = 5e5ba0a5-aa33-411e-b295-a54844ec7974) - DON'T REMOVE THIS LINE
			//>> VIEW COLUMN CUSTOM CODE (Id = 5e5ba0a5-aa33-411e-b295-a54844ec7974) - DON'T REMOVE THIS LINE
			
			MVCViewGridColumn viewElement_GrdWarrantyDocumentsGridNameColumn = new MVCViewGridColumn(viewElement_GrdWarrantyDocumentsGridRow);
			// The column Id ("…td_thNameCol") differs from its HeaderId ("…_thNameCol"), which
			// ties the cell to its header; the other data columns follow the same pattern.
			viewElement_GrdWarrantyDocumentsGridNameColumn.Id = "grdWarrantyDocumentsGridtd_thNameCol"; viewElement_GrdWarrantyDocumentsGridNameColumn.HeaderId = "grdWarrantyDocumentsGrid_thNameCol";
            viewElement_GrdWarrantyDocumentsGridRow.Columns.Add(viewElement_GrdWarrantyDocumentsGridNameColumn);
            // The name span is built by a helper that gets the column, item and row index; this
            // method only adds the returned span to the column.
            MVCViewSpan viewElement_GrdWarrantyDocumentsGridNameColumn_NameLabelElement = InitializeWarrantyDocumentNameElement(viewElement_GrdWarrantyDocumentsGridNameColumn, item, rowIdxWarrantyDocumentsGrid);
            viewElement_GrdWarrantyDocumentsGridNameColumn.Elements.Add(viewElement_GrdWarrantyDocumentsGridNameColumn_NameLabelElement);
						
			MVCViewGridColumn viewElement_GrdWarrantyDocumentsGridClassificationColumn = new MVCViewGridColumn(viewElement_GrdWarrantyDocumentsGridRow);
			viewElement_GrdWarrantyDocumentsGridClassificationColumn.Id = "grdWarrantyDocumentsGridtd_thClassificationCol"; viewElement_GrdWarrantyDocumentsGridClassificationColumn.HeaderId = "grdWarrantyDocumentsGrid_thClassificationCol";
            viewElement_GrdWarrantyDocumentsGridRow.Columns.Add(viewElement_GrdWarrantyDocumentsGridClassificationColumn);
            // The classification column holds two spans, one for the classification value and one
            // for the no-value case. Both are always added, so which one is seen depends on the
            // settings the two helpers apply.
            MVCViewSpan viewElement_GrdWarrantyDocumentsGridWarrantyDocumentClassificationElement = InitializeWarrantyDocumentClassificationElement(viewElement_GrdWarrantyDocumentsGridClassificationColumn, item, rowIdxWarrantyDocumentsGrid);            						viewElement_GrdWarrantyDocumentsGridClassificationColumn.Elements.Add(viewElement_GrdWarrantyDocumentsGridWarrantyDocumentClassificationElement);
			MVCViewSpan viewElement_GrdWarrantyDocumentsGridWarrantyDocumentClassificationNoValueElement = InitializeWarrantyDocumentClassificationNoValueElement(viewElement_GrdWarrantyDocumentsGridClassificationColumn, item, rowIdxWarrantyDocumentsGrid);            						viewElement_GrdWarrantyDocumentsGridClassificationColumn.Elements.Add(viewElement_GrdWarrantyDocumentsGridWarrantyDocumentClassificationNoValueElement);
			
			MVCViewGridColumn viewElement_GrdWarrantyDocumentsGridDescriptionColumn = new MVCViewGridColumn(viewElement_GrdWarrantyDocumentsGridRow);
			viewElement_GrdWarrantyDocumentsGridDescriptionColumn.Id = "grdWarrantyDocumentsGridtd_thDescriptionCol"; viewElement_GrdWarrantyDocumentsGridDescriptionColumn.HeaderId = "grdWarrantyDocumentsGrid_thDescriptionCol";
            viewElement_GrdWarrantyDocumentsGridRow.Columns.Add(viewElement_GrdWarrantyDocumentsGridDescriptionColumn);
            MVCViewSpan viewElement_GrdWarrantyDocumentsGridDescriptionColumn_WarrantyDocumentDescriptionElement = InitializeWarrantyDocumentDescriptionElement(viewElement_GrdWarrantyDocumentsGridDescriptionColumn, item, rowIdxWarrantyDocumentsGrid);
            viewElement_GrdWarrantyDocumentsGridDescriptionColumn.Elements.Add(viewElement_GrdWarrantyDocumentsGridDescriptionColumn_WarrantyDocumentDescriptionElement);
						
			MVCViewGridColumn viewElement_GrdWarrantyDocumentsGridDownloadColumn = new MVCViewGridColumn(viewElement_GrdWarrantyDocumentsGridRow);
			viewElement_GrdWarrantyDocumentsGridDownloadColumn.Id = "grdWarrantyDocumentsGridtd_thDownloadCol"; viewElement_GrdWarrantyDocumentsGridDownloadColumn.HeaderId = "grdWarrantyDocumentsGrid_thDownloadCol";
            viewElement_GrdWarrantyDocumentsGridRow.Columns.Add(viewElement_GrdWarrantyDocumentsGridDownloadColumn);
            // Download, edit and detail cells each hold one link built by its own helper, which
            // receives the same column, item and index arguments as the span helpers.
            MVCViewLink viewElement_GrdWarrantyDocumentsGridDownloadColumn_DownloadDocumentElement = InitializeWarrantyDocumentDownloadElement(viewElement_GrdWarrantyDocumentsGridDownloadColumn, item, rowIdxWarrantyDocumentsGrid);            						viewElement_GrdWarrantyDocumentsGridDownloadColumn.Elements.Add(viewElement_GrdWarrantyDocumentsGridDownloadColumn_DownloadDocumentElement);
						
			MVCViewGridColumn viewElement_GrdWarrantyDocumentsGridEditColumn = new MVCViewGridColumn(viewElement_GrdWarrantyDocumentsGridRow);
			viewElement_GrdWarrantyDocumentsGridEditColumn.Id = "grdWarrantyDocumentsGridtd_thEditCol"; viewElement_GrdWarrantyDocumentsGridEditColumn.HeaderId = "grdWarrantyDocumentsGrid_thEditCol";
            viewElement_GrdWarrantyDocumentsGridRow.Columns.Add(viewElement_GrdWarrantyDocumentsGridEditColumn);
            MVCViewLink viewElement_GrdWarrantyDocumentsGridEditColumn_EditImageElement = InitializeWarrantyDocumentEditElement(viewElement_GrdWarrantyDocumentsGridEditColumn, item, rowIdxWarrantyDocumentsGrid);            						viewElement_GrdWarrantyDocumentsGridEditColumn.Elements.Add(viewElement_GrdWarrantyDocumentsGridEditColumn_EditImageElement);
						
			MVCViewGridColumn viewElement_GrdWarrantyDocumentsGridDetailColumn = new MVCViewGridColumn(viewElement_GrdWarrantyDocumentsGridRow);
			viewElement_GrdWarrantyDocumentsGridDetailColumn.Id = "grdWarrantyDocumentsGridtd_thDetailCol"; viewElement_GrdWarrantyDocumentsGridDetailColumn.HeaderId = "grdWarrantyDocumentsGrid_thDetailCol";
            viewElement_GrdWarrantyDocumentsGridRow.Columns.Add(viewElement_GrdWarrantyDocumentsGridDetailColumn);
            MVCViewLink viewElement_GrdWarrantyDocumentsGridDetailColumn_DetailImageElement = InitializeWarrantyDocumentDetailElement(viewElement_GrdWarrantyDocumentsGridDetailColumn, item, rowIdxWarrantyDocumentsGrid);
			viewElement_GrdWarrantyDocumentsGridDetailColumn.Elements.Add(viewElement_GrdWarrantyDocumentsGridDetailColumn_DetailImageElement);
						
			//<< VIEW ROW CUSTOM CODE (Id = 34de5f8f-bbd9-431e-9859-251bf738525b) - DON'T REMOVE THIS LINE
			//>> VIEW ROW CUSTOM CODE (Id = 34de5f8f-bbd9-431e-9859-251bf738525b) - DON'T REMOVE THIS LINE

			return viewElement_GrdWarrantyDocumentsGridRow;
		}
		
		
		#region VIEW UPDATE METHODS

        /// <summary>
        /// Always returns false, so this custom visibility check for the base-price currency box
        /// never reports the box as visible.
        /// </summary>
        static bool OnUpdateElement_ProcedureRequest_BasePrice_CurrencyBox_CustomElementVisibilityCheck()
		{
			//<< VIEW ELEMENT VISIBILIY/AVAILABILITY CUSTOM CODE (ElementId = 35b7e320-074d-4886-a557-de970e35b005) - DON'T REMOVE THIS LINE
			
			return false; // base
			//>> VIEW ELEMENT VISIBILIY/AVAILABILITY CUSTOM CODE (ElementId = 35b7e320-074d-4886-a557-de970e35b005) - DON'T REMOVE THIS LINE
		}

		/// <summary>
		/// Although typed as a nullable bool, this always returns a value: true only when financial
		/// settings are editable and the perspective is neither ViewProcedure nor AmendmentRequest.
		/// For example, an editable request in the AmendmentRequest perspective yields false.
		/// </summary>
		System.Nullable<bool> OnUpdateElement_ProcedureRequest_UsePriceListValues_CheckBox_CustomElementVisibilityCheck()
		{
			//<< VIEW ELEMENT VISIBILIY/AVAILABILITY CUSTOM CODE (ElementId = 50f17b36-4fac-4649-8e8d-5a71d08ca80b) - DON'T REMOVE THIS LINE
			return Model.FinancialSettingsEditable.Value.Value && !Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure) && !Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest);
			//>> VIEW ELEMENT VISIBILIY/AVAILABILITY CUSTOM CODE (ElementId = 50f17b36-4fac-4649-8e8d-5a71d08ca80b) - DON'T REMOVE THIS LINE
		}

		/// <summary>
		/// Always returns false, a fixed check value for the UsePriceListValues box regardless of
		/// the model.
		/// </summary>
		static bool OnUpdateElement_ProcedureRequest_UsePriceListValues_CheckBox_CheckValue()
		{
			return false;
		}

		/// <summary>
		/// Always returns false for the request's custom default check.
		/// </summary>
		static bool OnUpdateElement_ProcedureRequest_CustomElementDefaultCheck()
		{
			return false;
		}

		/// <summary>
		/// Each Get…Node method returns the model node for one request field, and each Get…Element
		/// method returns the view element bound to it. Together they link data to control without
		/// the caller reaching into Model or the fields directly.
		/// </summary>
		INode GetDeliveryConditionNode()
		{
			return Model.CurrentRequest.Value.DeliveryCondition;
		}

		MVCViewOption CreateDeliveryConditionOption(AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode itemDeliveryConditions)
		{
			// The option Id is the prefix "Marketplace.Tendering.DeliveryConditions." followed by
			// the condition's ToString text, which is also used as the display text.
			MVCViewOption viewOptionItem = new MVCViewOption("Marketplace.Tendering.DeliveryConditions." + itemDeliveryConditions.Value.ToString());
			viewOptionItem.Text = new StringValueWrapper(itemDeliveryConditions.Value.ToString());
			// The posted value is the integer of the underlying enum value, not its name; a member
			// whose numeric value is 2 posts "2".
			viewOptionItem.Value = new StringValueWrapper(((int)itemDeliveryConditions.Value.Value).ToString());
			// The option is selected only when the request has a delivery condition and it equals
			// this option's value, so with no condition set no option is selected.
			viewOptionItem.Selected = Model.CurrentRequest.Value.DeliveryCondition.HasValue && Model.CurrentRequest.Value.DeliveryCondition.Value.Equals(itemDeliveryConditions.Value);
			return viewOptionItem;
		}

		INode GetAllowVisitsToThePlaceOfWorkNode()
		{
			return Model.CurrentRequest.Value.AllowVisitsToThePlaceOfWork;
		}

		INode GetDefineBasePriceNode()
		{
			return Model.CurrentRequest.Value.DefineBasePrice;
		}

		/// <summary>
		/// Returns the radio group that edits DefineBasePrice, pairing with GetDefineBasePriceNode.
		/// </summary>
		MVCViewElement GetDefineBasePriceP2GenElement()
		{
			return _rdbgDefineBasePriceP2Gen;
		}

		INode GetBasePriceNode()
		{
			return Model.CurrentRequest.Value.BasePrice;
		}

		/// <summary>
		/// Returns the box that edits BasePrice; its custom visibility check at 97 is fixed to
		/// false.
		/// </summary>
		MVCViewElement GetBasePriceElement()
		{
			return _cbxBasePrice;
		}

		INode GetUsePriceListValuesNode()
		{
			return Model.CurrentRequest.Value.UsePriceListValues;
		}

		MVCViewElement GetUsePriceListValuesElement()
		{
			return _chkUsePriceListValues;
		}

		INode GetDefineMinimumPriceNode()
		{
			return Model.CurrentRequest.Value.DefineMinimumPrice;
		}

        #region External integrations section

		/// <summary>
		/// The integration getters reach through SIIFIntegration.Value, so they read the nested
		/// integration model of the current request.
		/// </summary>
		INode GetFrameworkAgreementNode()
		{
			return Model.CurrentRequest.Value.SIIFIntegration.Value.FrameworkAgreement;
		}

		MVCViewElement GetFrameworkAgreementValueElement()
		{
			return _rdbgFrameworkAgreementValue;
		}

		INode GetAgreementPointCodeNode()
		{
			return Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPointCode;
		}

		MVCViewOption CreateFrameworkAgreementPointOption(AlneDex.Mvc.Community.SupportData.Models.FrameworkAgreementPointItemModelValueNode item)
		{
			// Unlike the delivery-condition options, these are created without an Id, and Text and
			// Value take the item's Description and UniqueIdentifier as they are.
			MVCViewOption viewOptionItem = new MVCViewOption();
			viewOptionItem.Text = item.Value.Description;
			viewOptionItem.Value = item.Value.UniqueIdentifier;
			// Selected when the request's AgreementPointCode has a value equal to this item's
			// UniqueIdentifier; with no code set, no point is preselected.
			viewOptionItem.Selected = Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPointCode.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPointCode.Value.Equals(item.Value.UniqueIdentifier.Value);
			return viewOptionItem;
		}

		MVCViewElement GetFrameworkAgreementPointsSelectElement()
		{
			return _selFrameworkAgreementPointsSelect;
		}

		/// <summary>
		/// ExpenseType has a node getter but no matching element getter.
		/// </summary>
		INode GetExpenseTypeNode()
		{
			return Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType;
		}

        #endregion

        #endregion
	}
}
