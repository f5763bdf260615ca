/*
 * Builds the contract notice view's awards grid. It is a non-selectable table bound to the model's
 * RelatedAwards collection, with four header columns: awarded company, award date, awarded price
 * and awarded lot. Its row factory gives each award item one row of four cells, and each cell
 * holds one display element made by a per-field initializer. The grid is built once and kept in
 * _grdGridAwards. Each per-row element id ends with the row index, and each enabled value node
 * gets a node identifier named after the element that shows it.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Services;
using CommonBusinessMvc = Fenlalio.CommonLibrary.MvcLib;
using CommunityServiceContracts = AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementActions;
using DocManagerServiceContracts = Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using ArchiveServiceContracts = AlneDex.Archive.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using DocManagerContracts = Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using ArchiveContracts = AlneDex.Archive.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Business;
using CommonBussinesCommon = AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
    {

        public virtual void InitializeGridAwardsElement()
        {
            // One empty wrapper serves as both the grid's HelpText and its Title, so both start
            // out empty.
            StringValueWrapper str = new StringValueWrapper("");
            // The grid is built only once: when _grdGridAwards is already set, the call does
            // nothing and keeps the existing header columns and row creator.
            if (_grdGridAwards == null)
            {
				// ValueNode reads this.Model.RelatedAwards each time it is evaluated. The row
				// creator set further down instead receives the collection as it is during this
				// call.
				_grdGridAwards = new MVCViewGrid("Community.Tendering.ContractNoticeView.grdGridAwards")
				{
					Controller = this,
					Id = "grdGridAwards",
					ValueNode = () => this.Model.RelatedAwards,
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1SumRequestDocumentation,
					HelpText = str,
					Title = str,
					TableCssClass = @"FenlalioGrid",
					IsSelectable = false
				};

				// Headers are added in the same order as the cells in each row. A cell points to
				// its header through HeaderId, which must equal the header Id set here (for
				// example "grdGridAwards_thSupplierCodeCol").
				MVCViewGridHeaderColumn thSupplierCodeCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeView.tdSupplierCodeCol@")
				{
					Id = "grdGridAwards_thSupplierCodeCol",
					Text = new StringValueWrapper(@"Awarded Company"),
					DisplayOrderBy = false
				};
				_grdGridAwards.HeaderColumns.Add(thSupplierCodeCol);

				MVCViewGridHeaderColumn thAwardDateCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeView.tdAwardDateCol@")
				{
					Id = "grdGridAwards_thAwardDateCol",
					Text = new StringValueWrapper(@"Award Date"),
					DisplayOrderBy = false
				};
				_grdGridAwards.HeaderColumns.Add(thAwardDateCol);

				MVCViewGridHeaderColumn thAwardPriceCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeView.tdAwardPriceCol@")
				{
					Id = "grdGridAwards_thAwardPriceCol",
					Text = new StringValueWrapper(@"Awarded Price"),
					DisplayOrderBy = false
				};
				_grdGridAwards.HeaderColumns.Add(thAwardPriceCol);

				MVCViewGridHeaderColumn thAwardLotCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeView.tdAwardLotCol@")
				{
					Id = "grdGridAwards_thAwardLotCol",
					Text = new StringValueWrapper(@"Awarded Lot"),
					DisplayOrderBy = false
				};
				_grdGridAwards.HeaderColumns.Add(thAwardLotCol);

				MVCViewGridRowCreator<AwardSupplierReportContractNoticeViewModelValueNode> creator = null;
				if (creator == null)
				{
				// The factory receives a row index and an award item, and returns one row holding
				// the four cells in header order.
				creator = new MVCViewGridRowCreator<AwardSupplierReportContractNoticeViewModelValueNode>((rowIdxGridAwards, item) =>
				{
				// A row copies the grid's IsVisible value at the moment the row is built.
				MVCViewGridRow row = new MVCViewGridRow(_grdGridAwards, rowIdxGridAwards, null)
				{
					Controller = this,
					IsVisible = _grdGridAwards.IsVisible
				};
					// A cell Id has no row suffix, so every row's cell for a column shares it.
					// Only the element placed inside the cell carries the row index.
					MVCViewGridColumn col_supplierCodeCol = new MVCViewGridColumn(row, null)
					{
						Id = "grdGridAwardstd_thSupplierCodeCol",
						HeaderId = "grdGridAwards_thSupplierCodeCol"
					};
					row.Columns.Add(col_supplierCodeCol);
					// Each field initializer gets the cell as its parent, the item it shows and
					// the row index it uses for the element's id.
					MVCViewSpan supplierCodeColSupplierCodeField = InitializeSupplierCodeColSupplierCodeFieldElement(col_supplierCodeCol, item, rowIdxGridAwards);
					col_supplierCodeCol.Elements.Add(supplierCodeColSupplierCodeField);
					MVCViewGridColumn col_awardDateCol = new MVCViewGridColumn(row, null)
					{
						Id = "grdGridAwardstd_thAwardDateCol",
						HeaderId = "grdGridAwards_thAwardDateCol"
					};
					row.Columns.Add(col_awardDateCol);
					MVCViewDateTimeBox awardDateColAwardDateFieldGen = InitializeAwardDateFieldGenElement(col_awardDateCol, item, rowIdxGridAwards);
					col_awardDateCol.Elements.Add(awardDateColAwardDateFieldGen);
					MVCViewGridColumn col_awardPriceCol = new MVCViewGridColumn(row, null)
					{
						Id = "grdGridAwardstd_thAwardPriceCol",
						HeaderId = "grdGridAwards_thAwardPriceCol"
					};
					row.Columns.Add(col_awardPriceCol);
					MvcViewCurrencyBox awardPriceColAwardPriceFieldGen = InitializeAwardPriceFieldGenElement(col_awardPriceCol, item, rowIdxGridAwards);
					col_awardPriceCol.Elements.Add(awardPriceColAwardPriceFieldGen);
					MVCViewGridColumn col_awardLotCol = new MVCViewGridColumn(row, null)
					{
						Id = "grdGridAwardstd_thAwardLotCol",
						HeaderId = "grdGridAwards_thAwardLotCol"
					};
					row.Columns.Add(col_awardLotCol);
					MVCViewSpan awardLotColAwardLotField = InitializeAwardLotColAwardLotFieldElement(col_awardLotCol, item, rowIdxGridAwards);
					col_awardLotCol.Elements.Add(awardLotColAwardLotField);
				return row;
				});
				}

				// The collection is paired with the row factory, which is invoked with each
				// award's index and item.
				_grdGridAwards.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AwardSupplierReportContractNoticeViewModelValueNode, AwardSupplierReportContractNoticeViewModel>(this.Model.RelatedAwards, creator);
				// A node identifier named "grdGridAwards" is attached only when the collection
				// exists and is enabled, linking that node to the grid's id.
				if (!Object.ReferenceEquals(Model.RelatedAwards, null) && Model.RelatedAwards.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.RelatedAwards) { Name = "grdGridAwards" };
					Model.RelatedAwards.NodeId = nodeId;
				}
			}
		}

/// <summary>
/// Builds the awarded-company text for one row. Text is the item's SupplierCode when both the item
/// and the code have a value, and null otherwise. For row 2 the span Id is
/// "tdSupplierCodeCol_spnSupplierCodeField_2".
/// </summary>
public virtual MVCViewSpan InitializeSupplierCodeColSupplierCodeFieldElement(MVCViewElement supplierCodeColColumn, AwardSupplierReportContractNoticeViewModelValueNode item, int rowIdxGridAwards)
		{
		MVCViewSpan output = new MVCViewSpan(null)
		{
		Controller = this,
		Id = $"tdSupplierCodeCol_spnSupplierCodeField_{ rowIdxGridAwards }",
		ValueNode = () => item.Value.SupplierCode,
		ParentElement = supplierCodeColColumn,
		Text = item.HasValue && item.Value.SupplierCode.HasValue ? item.Value.SupplierCode : null
		};
		// When the text is a format wrapper, each of its values is written as a {key, value} pair
		// into the data-sentencevalues attribute. Each key is empty, and a value that has none
		// becomes an empty string.
		if(output.Text is StringFormatValueWrapper)
		{
			List<object> NonTranslatableItems = new List<object>();
			StringFormatValueWrapper format = output.Text as StringFormatValueWrapper;
			foreach(IValueWrapper<string> val in format.Values)
			{
				NonTranslatableItems.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty});
			}
			output.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(NonTranslatableItems);
		}
			// The node identifier's name equals the span's Id, so the SupplierCode node maps to
			// this row's span.
			if (item.HasValue && !Object.ReferenceEquals(item.Value.SupplierCode, null) && item.Value.SupplierCode.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.SupplierCode);
				nodeId.Name = $"tdSupplierCodeCol_spnSupplierCodeField_{ rowIdxGridAwards }";
				item.Value.SupplierCode.NodeId = nodeId;
			}

		return output;
		}

/// <summary>
/// Builds one row's award date box. The box is disabled, shows the item's AcceptanceDate, and has
/// Id and Name both equal to "dtmbAwardDateFieldGen_" plus the row index.
/// </summary>
public virtual MVCViewDateTimeBox InitializeAwardDateFieldGenElement(MVCViewElement awardDateColColumn, AwardSupplierReportContractNoticeViewModelValueNode item, int rowIdxGridAwards)
		{
			// A fresh empty wrapper is used for this box's HelpText and Title.
			StringValueWrapper str = new StringValueWrapper("");
			MVCViewDateTimeBox output = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbAwardDateFieldGen@")
			{
				Controller = this,
				Id = $"dtmbAwardDateFieldGen_{ rowIdxGridAwards }",
				Name = $"dtmbAwardDateFieldGen_{ rowIdxGridAwards }",
				ValueNode = () => item.Value.AcceptanceDate,
				IsEnabled=false,
				ParentElement = awardDateColColumn,
				HelpText = str,
				Title = str,
				Value = item.Value.AcceptanceDate
			};
			// The working-hours flag comes from ValidateWorkingHours, called with this box and the
			// key "item_AcceptanceDate", and is stored wrapped.
			output.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(output, "item_AcceptanceDate"));
			if (item.HasValue && !Object.ReferenceEquals(item.Value.AcceptanceDate, null) && item.Value.AcceptanceDate.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.AcceptanceDate);
				// Unlike the span, this node name adds "_txt" before the index. For row 0 the box
				// Id is "dtmbAwardDateFieldGen_0", while the node name is
				// "dtmbAwardDateFieldGen_txt_0".
				nodeId.Name = $"dtmbAwardDateFieldGen_txt_{ rowIdxGridAwards }";
				item.Value.AcceptanceDate.NodeId = nodeId;
			}

			return output;
		}

}
}
