/*
 * Lazily builds the view elements of a support-data edit screen: the company lookup's hidden
 * field, text box and search button, one span per autocomplete row, and a nested chain of form
 * table, row, cell and fieldset elements leading down to the elements grid. Each element held in a
 * field is created only on the first call to its Initialize method; later calls return at once and
 * keep the existing instance. A container's method calls its child's Initialize method first and
 * then adds the child field to its own collection, so calling an outer method builds everything
 * beneath it. Elements bound to a model value also give that value a node identifier when the
 * value is enabled, which ties the value to a named element.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	#region using directives

	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Base;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MVC;
	using Fenlalio.CommonLibrary.MVC.Filters;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.CommonModels;
	using Fenlalio.CommonLibrary.MvcLib.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Contracts.ReferenceData;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions.ErrorSystemExpressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Models.ReferenceData;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.Security.Principal;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.ActionResults;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValidationRules;
	using Fenlalio.CommonLibrary.MvcLib.Visitors;
	using Fenlalio.CommonLibrary.DocumentsManager.Client.Helpers;
	using Fenlalio.ReferenceData.Services.Contracts.Client;
	using Fenlalio.ReferenceData.Services.Contracts.Base;
	using Fenlalio.Translator.Services.Contracts.Client;
    using Fenlalio.Translator.Services.Contracts.Base;
	using Fenlalio.CommonLibrary.MetaModels.Community;
	using Fenlalio.CommonLibrary.MetaModels.Security;
	using System.ServiceModel;
	using Fenlalio.Receiver.Services.Contracts.Base;
	using Fenlalio.Receiver.Services.Contracts.Client;
	using Fenlalio.CommonLibrary.MVC.Receiver;
	using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts.Base;
	using Fenlalio.CommonLibrary.Services.Contracts.Base;
	using Fenlalio.CommonLibrary.Services.Contracts.Client;
	using Fenlalio.ReferenceData.Helpers;
	using StarterSTSLib;
    using AlneDex.Services.Community.Contracts.Base;
    using AlneDex.ReferenceData.Mvc.Client.Filters;

using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using SupportDataEditModel = AlneDex.Mvc.Community.SupportData.Models.SupportDataEditModel;

	#endregion

	public abstract partial class SupportDataEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<SupportDataEditModel>
	{
		/// <summary>
		/// Creates the hidden element for the owner company code and attaches it under the company
		/// lookup held in _lkpCompany.
		/// </summary>
		public virtual void InitializeCompanyHiddenElement()
		{
			// Returns early if the hidden element already exists, so a repeated call neither
			// rebuilds it nor reassigns the model node's identifier.
			if (_hdnCompanyHidden != null) return;

			// ValueNode is a lambda, so it reads the model each time it is invoked, while Value
			// holds the node read during this call.
			_hdnCompanyHidden = new MVCViewHidden(null)
			{
				Controller = this,
				Id = "hdnCompanyHidden",
				Name="hdnCompanyHidden",
				ValueNode = () => Model.CurrentData.Value.OwnerCompanyCode,
				ParentElement = _lkpCompany,
				Value = Model.CurrentData.Value.OwnerCompanyCode
			};

			// The checks run in order and stop at the first false one: HasValue before Value is
			// read, then null before IsEnabled, so a missing record or code skips the assignment.
			if (Model.CurrentData.HasValue && (Model.CurrentData.Value.OwnerCompanyCode != null) && Model.CurrentData.Value.OwnerCompanyCode.IsEnabled)
				Model.CurrentData.Value.OwnerCompanyCode.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentData.Value.OwnerCompanyCode){ Name = "txtCompanyText"};
		}

		/// <summary>
		/// Creates the text box that shows the owner company name, under the same company lookup
		/// parent as the hidden element.
		/// </summary>
		public virtual void InitializeCompanyTextElement()
		{
			if (_txtCompanyText != null) return;

			// One wrapper instance serves as both HelpText and Title, so the two share the same
			// empty string.
			var companyTextHelpText = new StringValueWrapper("");

			_txtCompanyText = new MVCViewTextBox("Community.SupportData.SupportDataEdit.txtCompanyText")
			{
				Controller = this,
				Id = "txtCompanyText",
				Name="txtCompanyText",
				ValueNode = () => Model.OwnerCompanyName,
				ParentElement = _lkpCompany,
				HelpText = companyTextHelpText,
				Title = companyTextHelpText,
				Value = Model.OwnerCompanyName
			};

			// A null or disabled company name gets no node identifier. Otherwise the name node
			// receives an identifier whose Name equals this text box's Id.
			if (Model.OwnerCompanyName != null && Model.OwnerCompanyName.IsEnabled)
				Model.OwnerCompanyName.NodeId = new MVCViewElementNodeIdentifier(Model.OwnerCompanyName){ Name = "txtCompanyText"};
		}

		/// <summary>
		/// Creates the lookup button that opens the company search in a modal dialog and reports
		/// the selection back to this controller.
		/// </summary>
		public virtual void InitializeCompanyButtonElement()
		{
			if (_btnCompanyButton != null) return;

			_btnCompanyButton = new MVCViewButton(null)
			{
				Controller = this,
				Id = "btnCompanyButton",
				ParentElement = _lkpCompany
			};

			// Runs only when the button text is a format wrapper. Each format value becomes one
			// entry with an empty ClassCode, and a value with no content becomes an empty string.
			// For example, values "A" and an empty one give two entries with ClassValue "A" and
			// "".
			if(_btnCompanyButton.Text is StringFormatValueWrapper)

			{
				var _btnCompanyButtonTextSentenceValues = new List<object>();

				var сcf_btnCompanyButtonText = _btnCompanyButton.Text as StringFormatValueWrapper;

				foreach (var toResolveSentenceValuesrf_btnCompanyButtonText in сcf_btnCompanyButtonText.Values)
{
    _btnCompanyButtonTextSentenceValues.Add(new { ClassCode = string.Empty, ClassValue = toResolveSentenceValuesrf_btnCompanyButtonText.HasValue ? toResolveSentenceValuesrf_btnCompanyButtonText.Value : string.Empty });
}
				// The entries are serialized into the data-sentencevalues attribute of the
				// rendered button.
				_btnCompanyButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_btnCompanyButtonTextSentenceValues);
			}

			// The trigger loads the Single action of CompanySearchView in the Companies area
			// inside the dialog "CompanySearchViewModal". The callback URL targets the
			// OnCompanySelected action of SupportDataEdit under this controller's AREA_NAME and
			// carries the current model key.
			_btnCompanyButton.OnClick

			    .Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
			    {
			        ModalDialogId = "CompanySearchViewModal",
			        ScrollBar = false,
			        EscClose = false,
			        ModalClose = true,
			        ShowTitle = true,
			        IframeScrollBar = true,
			        AreaName = "Companies",
			        ControllerName = "CompanySearchView",				
				    ActionName = "Single",
			        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "SupportDataEdit", "OnCompanySelected", false),
			    });
			// Passes the button to GetServiceActionConfiguration together with the key of the
			// action the dialog opens.
			GetServiceActionConfiguration(new [] { "CompanySearchView.Single" }, _btnCompanyButton);
		}

		/// <summary>
		/// Unlike the cached elements, this builds a new span on every call, one per autocomplete
		/// result row, and returns it without storing it. The row index makes the Id unique: row 3
		/// gives "lkpCompany_acplAutoComplete1_3_spnItemOperationName".
		/// </summary>
		public virtual MVCViewSpan InitializeCompanyAutoComplete1ItemOperationNameElement(MVCViewElement parent, CompanySearchQueryQueryResultSetModelValueNode item, int rowIdxAutoComplete1)
		{
			 var _spnCompanyAutoComplete1ItemOperationName = new MVCViewSpan(null)
			{
				Controller = this,
				Id = String.Format("lkpCompany_acplAutoComplete1_{0}_spnItemOperationName", rowIdxAutoComplete1),				
				ValueNode = () => item.Value.Name,
				ParentElement = parent
			};

			// Text is set only when both the row and its Name have a value; otherwise it stays
			// null and the format-wrapper branch below is skipped.
			_spnCompanyAutoComplete1ItemOperationName.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
			// Same serialization as for the button: every format value becomes one entry, with an
			// empty string when the value is missing.
			if(_spnCompanyAutoComplete1ItemOperationName.Text is StringFormatValueWrapper)

			{
				var _spnCompanyAutoComplete1ItemOperationNameTextSentenceValues = new List<object>();

				var сcf_spnCompanyAutoComplete1ItemOperationNameText = _spnCompanyAutoComplete1ItemOperationName.Text as StringFormatValueWrapper;

				foreach (var toResolveSentenceValuesrf_spnCompanyAutoComplete1ItemOperationNameText in сcf_spnCompanyAutoComplete1ItemOperationNameText.Values)
{
    _spnCompanyAutoComplete1ItemOperationNameTextSentenceValues.Add(new { ClassCode = string.Empty, ClassValue = toResolveSentenceValuesrf_spnCompanyAutoComplete1ItemOperationNameText.HasValue ? toResolveSentenceValuesrf_spnCompanyAutoComplete1ItemOperationNameText.Value : string.Empty });
}
				_spnCompanyAutoComplete1ItemOperationName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnCompanyAutoComplete1ItemOperationNameTextSentenceValues);
			}

            // The identifier's Name repeats the span Id built from the same row index, so each
            // row's name node maps to its own span.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
                item.Value.Name.NodeId = new MVCViewElementNodeIdentifier(item.Value.Name){ Name = String.Format("lkpCompany_acplAutoComplete1_{0}_spnItemOperationName", rowIdxAutoComplete1)};
		    return _spnCompanyAutoComplete1ItemOperationName;
		}

		/// <summary>
		/// Creates the third cell of the company row. It has no child elements and is given the
		/// "Validation" CSS class.
		/// </summary>
		public virtual void InitializeRowCompanyCell3Element()
		{
			if (_trRowCompanyTdCell3 != null) return;

			_trRowCompanyTdCell3 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trRowCompany_tdCell3",
				CssClass = "Validation",
				ParentElement = _trRowCompany
			};
		}

		/// <summary>
		/// Builds a table row, then builds its single cell and adds it. Because the add comes after
		/// the early return, the cell is added only once however often this is called.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Element()
		{
			 if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 != null) return;

			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2",				
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1,
				Cells = new MVCViewTableCellCollection(),
			};
			
			// The cell must be built before the add, or a null field would be added to Cells.
			InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Cell1Element();
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1);
		}

		/// <summary>
		/// Creates the cell that holds the elements fieldset, building the fieldset first so the
		/// field is set before it is added.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Cell1Element()
		{
			 if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 != null) return;

			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1",
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			InitializeSupportDataElementsP2GenElement();

			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1.ChildElements.Add(_fdsSupportDataElementsP2Gen);
		}

		/// <summary>
		/// Creates the fieldset around the elements list. One wrapper holding "Elements List" is
		/// used for HelpText, Title and Legend, and SentenceCode names the help-text sentence.
		/// </summary>
		public virtual void InitializeSupportDataElementsP2GenElement()
		{
			 if (_fdsSupportDataElementsP2Gen != null) return;
			var _fdsSupportDataElementsP2GenHelpText = new StringValueWrapper("Elements List");
			_fdsSupportDataElementsP2Gen = new MVCViewFieldSet("Community.SupportData.SupportDataEdit.fdsSupportDataElementsP2Gen")
			{
				Controller = this,
				Id = "fdsSupportDataElementsP2Gen",
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1,
				HelpText = _fdsSupportDataElementsP2GenHelpText,
				Title = _fdsSupportDataElementsP2GenHelpText,
				Legend = _fdsSupportDataElementsP2GenHelpText,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				SentenceCode = "Community.SupportData.SupportDataEdit.fdsSupportDataElementsP2Gen.ScreenElementHelpText"
			};
			// Building the table here also builds its rows and the grid under the first row.
			InitializeSupportDataElementsP2GenElementsTableElement();

			_fdsSupportDataElementsP2Gen.ChildElements.Add(_fdsSupportDataElementsP2GenTblElementsTable);
		}

		/// <summary>
		/// Creates the form table inside the fieldset and adds its two rows to ChildElements, row 1
		/// first and row 2 second.
		/// </summary>
		public virtual void InitializeSupportDataElementsP2GenElementsTableElement()
		{
			 if (_fdsSupportDataElementsP2GenTblElementsTable != null) return;
			_fdsSupportDataElementsP2GenTblElementsTable = new MVCViewTable(null)
			{
				Controller = this,
				Id = "fdsSupportDataElementsP2Gen_tblElementsTable",
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				CssClass = "Form",
				ParentElement = _fdsSupportDataElementsP2Gen
			};
			// Each row is built just before it is added, so neither add receives a null field.
			InitializeSupportDataElementsP2GenElementsTableRow1Element();

			_fdsSupportDataElementsP2GenTblElementsTable.ChildElements.Add(_fdsSupportDataElementsP2GenTblElementsTableTrRow1);
			InitializeSupportDataElementsP2GenElementsTableRow2Element();

			_fdsSupportDataElementsP2GenTblElementsTable.ChildElements.Add(_fdsSupportDataElementsP2GenTblElementsTableTrRow2);
		}

		/// <summary>
		/// Creates the first row of the elements table with one cell that contains the grid.
		/// </summary>
		public virtual void InitializeSupportDataElementsP2GenElementsTableRow1Element()
		{
			if (_fdsSupportDataElementsP2GenTblElementsTableTrRow1 != null) return;

			_fdsSupportDataElementsP2GenTblElementsTableTrRow1 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "fdsSupportDataElementsP2Gen_tblElementsTable_trRow1",				
				ParentElement = _fdsSupportDataElementsP2GenTblElementsTable,
				Cells = new MVCViewTableCellCollection(),
			};
			
			InitializeSupportDataElementsP2GenElementsTableRow1Cell1Element();
            _fdsSupportDataElementsP2GenTblElementsTableTrRow1.Cells.Add(_fdsSupportDataElementsP2GenTblElementsTableTrRow1TdCell1);
		}

		/// <summary>
		/// Creates the cell that hosts the elements grid. InitializeElementsGridElement runs before
		/// the add so that _grdElementsGrid is set when the add uses it.
		/// </summary>
		public virtual void InitializeSupportDataElementsP2GenElementsTableRow1Cell1Element()
		{
			 if (_fdsSupportDataElementsP2GenTblElementsTableTrRow1TdCell1 != null) return;

			_fdsSupportDataElementsP2GenTblElementsTableTrRow1TdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "fdsSupportDataElementsP2Gen_tblElementsTable_trRow1_tdCell1",
				ParentElement = _fdsSupportDataElementsP2GenTblElementsTableTrRow1,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			InitializeElementsGridElement();

			_fdsSupportDataElementsP2GenTblElementsTableTrRow1TdCell1.ChildElements.Add(_grdElementsGrid);
		}
	}
}

#pragma warning restore 1591
