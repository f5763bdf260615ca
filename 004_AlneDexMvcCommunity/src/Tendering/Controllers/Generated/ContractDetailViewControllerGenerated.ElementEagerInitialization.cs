/*
 * Builds part of the contract detail view's element tree on demand: the buyer approval-date label
 * and read-only date-time box in one row of the approval intervenients table, and the
 * print-contracts table with its contract-confirmed row. Each Initialize method checks its backing
 * field for null, creates the element with Controller set to this controller and ParentElement
 * copied from the parent's field, then calls the child Initialize methods and adds the resulting
 * fields to its ChildElements or Cells collection. Since a child copies its parent field when it
 * is created, the parent field must be assigned before the child's Initialize runs, and every
 * method here keeps that order. Later calls do nothing while a field stays non-null.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.AttachmentService;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Settings;
using Fenlalio.CommonLibrary.Translator.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.ServicesContracts;
using AlneDex.Mvc.Community.General.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Dto;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Validator;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Tendering.ViewModels;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// This class is the internal controller implementation for ContractDetailView.
	/// </summary>
	public abstract partial class ContractDetailViewControllerGenerated : 
		CommunityControllerBase<ContractDetailViewModel>
	{
		#region Element Eager Initialization
		/// <summary>
		/// Builds the cell that holds the buyer date label; it copies the Row1 row field into
		/// ParentElement, so that row must already be built or the cell gets a null parent.
		/// </summary>
		public virtual void InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerContentRowApprovalByBuyerContentCellApprovalByBuyerContentCellTableRow1BuyerDateLabelCellElement()
		{
			// The null check makes repeated calls harmless; once the field is set, neither the
			// cell nor its label is rebuilt or added again.
			if (_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerDateLabelCell == null)
			{
				// Create element and it's children.
				_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerDateLabelCell = new MVCViewTableCell(null) { Controller = this, Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalByBuyerContentRow_tdApprovalByBuyerContentCell_tblApprovalByBuyerContentCellTable_trRow1_tdBuyerDateLabelCell", ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1 };
				// The collection is created before the child is built so that the Add below has a
				// target.
				_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label reads the cell field as its parent, which is why the cell is assigned
				// first; if the label was already built earlier, this call skips it and its
				// existing ParentElement is kept.
				InitializeBuyerDateLabelElement();
				_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerDateLabelCell.ChildElements.Add(_lblBuyerDateLabel);
			}
		}

		/// <summary>
		/// Creates the "Approval Date: " label; the same wrapper instance serves as HelpText, Title
		/// and Text.
		/// </summary>
		public virtual void InitializeBuyerDateLabelElement()
		{
			if (_lblBuyerDateLabel == null)
			{
				StringValueWrapper scapellStringValueWrapper;
				// Create element and it's children.
				scapellStringValueWrapper = new StringValueWrapper(@"Approval Date: ");
				_lblBuyerDateLabel = new MVCViewLabel(@"Community.Tendering.ContractDetailView.lblBuyerDateLabel") { Controller = this, Id = "lblBuyerDateLabel", ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerDateLabelCell, HelpText = scapellStringValueWrapper, Title = scapellStringValueWrapper, Text = scapellStringValueWrapper };
				// This block turns each format value of the label text into a Name/Value pair and
				// exposes them to the page as JSON.
				if (_lblBuyerDateLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues;
					StringFormatValueWrapper stringFormatValue;

					sentenceValues = new List<object>();
					stringFormatValue = _lblBuyerDateLabel.Text as StringFormatValueWrapper;
					foreach(var valueWrapper in stringFormatValue.Values)
					{
						// A value wrapper without a value becomes an empty string and Name is
						// always empty; values "5" and a missing one give
						// [{Name:"",Value:"5"},{Name:"",Value:""}].
						sentenceValues.Add(new { Name = "", Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					// JsonHelper serializes the list for use inside an HTML attribute, stored
					// under data-sentencevalues.
					_lblBuyerDateLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The inline style is keyed by a wrapped attribute name and makes the label
				// italic, bold and grey.
				_lblBuyerDateLabel.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"font-style: italic; font-weight: bold; color: grey;");

			}
		}

		/// <summary>
		/// Builds the cell for the buyer approval date-time box in the same Row1 row, next to the
		/// date label cell.
		/// </summary>
		public virtual void InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerContentRowApprovalByBuyerContentCellApprovalByBuyerContentCellTableRow1BuyerApprovalCellElement()
		{
			if (_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerApprovalCell == null)
			{
				// Create element and it's children.
				_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerApprovalCell = new MVCViewTableCell(null) { Controller = this, Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalByBuyerContentRow_tdApprovalByBuyerContentCell_tblApprovalByBuyerContentCellTable_trRow1_tdBuyerApprovalCell", ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1 };
				_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerApprovalCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The box reads this cell field as its parent, so the cell must be assigned before
				// this call.
				InitializeBuyerApprovalDateTimeBoxElement();
				_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerApprovalCell.ChildElements.Add(_dtmbBuyerApprovalDateTimeBox);
			}
		}

		/// <summary>
		/// Creates a disabled date-time box showing the buyer approval date from the model, with
		/// the model's time zone.
		/// </summary>
		public virtual void InitializeBuyerApprovalDateTimeBoxElement()
		{
			if (_dtmbBuyerApprovalDateTimeBox == null)
			{
				StringValueWrapper scapellStringValueWrapper;
				MVCViewElementNodeIdentifier currentNodeIdentifier;

				// Create element and it's children.
				scapellStringValueWrapper = new StringValueWrapper(@"");
				// thisController is this controller under a typed name; the field is set through
				// it further down.
				ContractDetailViewControllerGenerated thisController = this;

				var MVCViewDateTimeBoxLocal = new MVCViewDateTimeBox(@"Community.Tendering.ContractDetailView.dtmbBuyerApprovalDateTimeBox");
				MVCViewDateTimeBoxLocal.Controller = this;
				MVCViewDateTimeBoxLocal.Id = "dtmbBuyerApprovalDateTimeBox";
				MVCViewDateTimeBoxLocal.Name = "dtmbBuyerApprovalDateTimeBox";
				// ValueNode is a lambda, so it reads the model each time it is invoked, while
				// Value below takes the date at this moment; both go through
				// CurrentContractUserApproval.Value, so the model's approval must be loaded before
				// this method runs.
				MVCViewDateTimeBoxLocal.ValueNode = () => this.Model.CurrentContractUserApproval.Value.BuyerApprovalDate;
				// The box is always disabled here, whatever the model node's own IsEnabled says.
				MVCViewDateTimeBoxLocal.IsEnabled = false;
				MVCViewDateTimeBoxLocal.ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerApprovalCell;
				MVCViewDateTimeBoxLocal.HelpText = scapellStringValueWrapper;
				MVCViewDateTimeBoxLocal.Title = scapellStringValueWrapper;
				MVCViewDateTimeBoxLocal.Value = this.Model.CurrentContractUserApproval.Value.BuyerApprovalDate;
				MVCViewDateTimeBoxLocal.TimeZoneCode = this.Model.TimeZoneCode;
				// The display pattern comes from the date box's DatePattern enum.
				MVCViewDateTimeBoxLocal.Pattern = MVCViewDateBox.DatePattern.DateTimeMin;
				// The field is set only after every property is in place, and the next two lines
				// then work through the field.
				thisController._dtmbBuyerApprovalDateTimeBox = MVCViewDateTimeBoxLocal;
				_dtmbBuyerApprovalDateTimeBox.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"font-style: italic; color: grey;");
				// ValidateWorkingHours receives the box and a key built from the model path with
				// underscores; its result is wrapped in a BooleanValueWrapper.
				_dtmbBuyerApprovalDateTimeBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbBuyerApprovalDateTimeBox, "Model_CurrentContractUserApproval_BuyerApprovalDate"));
				// The node identifier is attached only when the approval exists, its
				// BuyerApprovalDate is non-null and that node is enabled; otherwise NodeId is left
				// as it was.
				if (this.Model.CurrentContractUserApproval.HasValue && this.Model.CurrentContractUserApproval.Value.BuyerApprovalDate != null && this.Model.CurrentContractUserApproval.Value.BuyerApprovalDate.IsEnabled)
				{
					currentNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentContractUserApproval.Value.BuyerApprovalDate);
					// The identifier name is the box's Name with "_txt" appended.
					currentNodeIdentifier.Name = @"dtmbBuyerApprovalDateTimeBox_txt";
					this.Model.CurrentContractUserApproval.Value.BuyerApprovalDate.NodeId = currentNodeIdentifier;
				}

			}
		}

		/// <summary>
		/// Builds the print-contracts table under the approval intervenients section field, with a
		/// small top padding, and fills it with two rows.
		/// </summary>
		public virtual void InitializeApprovalIntervenientsSectionPrintContractsTableElement()
		{
			if (_fdsApprovalIntervenientsSectionTblPrintContractsTable == null)
			{
				// Create element and it's children.
				_fdsApprovalIntervenientsSectionTblPrintContractsTable = new MVCViewTable(null) { Controller = this, Id = "fdsApprovalIntervenientsSection_tblPrintContractsTable", ParentElement = _fdsApprovalIntervenientsSection };
				_fdsApprovalIntervenientsSectionTblPrintContractsTable.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"padding-top: 1%;");
				_fdsApprovalIntervenientsSectionTblPrintContractsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are added in call order, so the contract-confirmed row comes before the
				// contract-in-execution row; reordering these pairs reorders the rendered rows.
				InitializeApprovalIntervenientsSectionPrintContractsTableContractConfirmedLinkRowElement();
				_fdsApprovalIntervenientsSectionTblPrintContractsTable.ChildElements.Add(_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRow);
				InitializeApprovalIntervenientsSectionPrintContractsTableContractInExecutionLinkRowElement();
				_fdsApprovalIntervenientsSectionTblPrintContractsTable.ChildElements.Add(_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRow);
			}
		}

		/// <summary>
		/// Builds the contract-confirmed row; rows keep their children in Cells, a table-cell
		/// collection, not in ChildElements.
		/// </summary>
		public virtual void InitializeApprovalIntervenientsSectionPrintContractsTableContractConfirmedLinkRowElement()
		{
			if (_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRow == null)
			{
				// Create element and it's children.
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRow = new MVCViewTableRow(null) { Controller = this, Id = "fdsApprovalIntervenientsSection_tblPrintContractsTable_trContractConfirmedLinkRow", ParentElement = _fdsApprovalIntervenientsSectionTblPrintContractsTable };
				// Cells is created before the cell methods run so both Adds below have a target.
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRow.Cells = new MVCViewTableCellCollection();
				// The label cell comes first, then the link cell, matching the row's left-to-right
				// order.
				InitializeApprovalIntervenientsSectionPrintContractsTableContractConfirmedLinkRowContractConfirmedLabelCellElement();
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRow.Cells.Add(_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRowTdContractConfirmedLabelCell);
				InitializeApprovalIntervenientsSectionPrintContractsTableContractConfirmedLinkRowContractConfirmedLinkCellElement();
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRow.Cells.Add(_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRowTdContractConfirmedLinkCell);
			}
		}

		/// <summary>
		/// Builds the label cell with CSS class "Label" and an inline display: table-row style,
		/// holding the contract-confirmed label.
		/// </summary>
		public virtual void InitializeApprovalIntervenientsSectionPrintContractsTableContractConfirmedLinkRowContractConfirmedLabelCellElement()
		{
			if (_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRowTdContractConfirmedLabelCell == null)
			{
				// Create element and it's children.
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRowTdContractConfirmedLabelCell = new MVCViewTableCell(null) { Controller = this, Id = "fdsApprovalIntervenientsSection_tblPrintContractsTable_trContractConfirmedLinkRow_tdContractConfirmedLabelCell", CssClass = "Label", ParentElement = _fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRow };
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRowTdContractConfirmedLabelCell.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"display: table-row;");
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRowTdContractConfirmedLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label copies this cell field as its parent, so the cell is assigned first.
				InitializeContractConfirmedLabelElement();
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRowTdContractConfirmedLabelCell.ChildElements.Add(_lblContractConfirmedLabel);
			}
		}

		/// <summary>
		/// Creates the bold "Contract Confirmed:" label, following the same pattern as the approval
		/// date label above.
		/// </summary>
		public virtual void InitializeContractConfirmedLabelElement()
		{
			if (_lblContractConfirmedLabel == null)
			{
				StringValueWrapper scapellStringValueWrapper;
				// Create element and it's children.
				scapellStringValueWrapper = new StringValueWrapper(@"Contract Confirmed:");
				_lblContractConfirmedLabel = new MVCViewLabel(@"Community.Tendering.ContractDetailView.lblContractConfirmedLabel") { Controller = this, Id = "lblContractConfirmedLabel", ParentElement = _fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRowTdContractConfirmedLabelCell, HelpText = scapellStringValueWrapper, Title = scapellStringValueWrapper, Text = scapellStringValueWrapper };
				// Same sentence-values step as the approval date label: format values go to
				// data-sentencevalues as Name/Value pairs with empty names.
				if (_lblContractConfirmedLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues;
					StringFormatValueWrapper stringFormatValue;

					sentenceValues = new List<object>();
					stringFormatValue = _lblContractConfirmedLabel.Text as StringFormatValueWrapper;
					foreach(var valueWrapper in stringFormatValue.Values)
					{
						sentenceValues.Add(new { Name = "", Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					_lblContractConfirmedLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Only bold weight is added here, unlike the grey italic style of the approval
				// labels.
				_lblContractConfirmedLabel.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"font-weight: bold;");

			}
		}

		/// <summary>
		/// Builds the link cell with 5px left padding, placed after the label cell in the
		/// contract-confirmed row.
		/// </summary>
		public virtual void InitializeApprovalIntervenientsSectionPrintContractsTableContractConfirmedLinkRowContractConfirmedLinkCellElement()
		{
			if (_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRowTdContractConfirmedLinkCell == null)
			{
				// Create element and it's children.
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRowTdContractConfirmedLinkCell = new MVCViewTableCell(null) { Controller = this, Id = "fdsApprovalIntervenientsSection_tblPrintContractsTable_trContractConfirmedLinkRow_tdContractConfirmedLinkCell", ParentElement = _fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRow };
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRowTdContractConfirmedLinkCell.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"padding-left: 5px;");
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRowTdContractConfirmedLinkCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// InitializeContractConfirmedLinkElement sets _lnkContractConfirmedLink, which the
				// next line adds; the link reads this cell field, so the cell must exist first.
				InitializeContractConfirmedLinkElement();
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRowTdContractConfirmedLinkCell.ChildElements.Add(_lnkContractConfirmedLink);
			}
		}
		#endregion
	}
}
