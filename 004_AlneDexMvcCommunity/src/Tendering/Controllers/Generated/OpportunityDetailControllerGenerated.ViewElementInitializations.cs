/*
 * Generated MVC View script using CLModelToMVC_ViewScriptFromModel_Mvc.cst
 * 
 * Do not modify this file, it will be regenerated from the source model.
 */
#pragma warning disable 108, 1591
#region Generated MVC class
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web.Mvc;
	using System.Web.Mvc.Ajax;
	using System.Resources;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.Expressions;
	    // Custom using directives.
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controls;
	using new1=AlneDex.Mvc.Community.Tendering.Models;
    
	/// <summary>
	///  Describes details of an Opportunity.
	/// </summary>
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<new1::OpportunityDetailModel>
    {
		// ViewElements
		
		// - tblContainer
		// - tblContainer/trRowContent
		// - tblContainer/trRowContent/tdCell1
		// - tblContainer/trRowContent/tdCell1/tblTableContent
		// - tblContainer/trRowContent/tdCell1/tblTableContent/trRowAwardInfo
		// - tblContainer/trRowContent/tdCell1/tblTableContent/trRowAwardInfo/tdCell1
		// - tblContainer/trRowContent/tdCell1/tblTableContent/trRowAwardInfo/tdCell1/fdsAwardInfoFieldset
		
		#region ViewElement Initializations
		public virtual MVCViewContentZone InitializeCompanyColumnSupplierBusinessCardElement (MVCViewElement companyColumnColumn, new1::GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode item, int rowIdxInterestedList)
		{
			// Builds the business-card content zone for one row of the interested list. The row
			// index goes into the Id so that each row gets its own element: row 3, for example,
			// yields "tdCompanyColumn_ctzSupplierBusinessCard_3". No field caches this element,
			// unlike the tree initializers below, so every call builds a new one.
			MVCViewContentZone outputElement = new MVCViewContentZone(null)
			{
				  Controller = this,
				  Id = $"tdCompanyColumn_ctzSupplierBusinessCard_{rowIdxInterestedList}",
				  ParentElement = companyColumnColumn,
				  Mode = ContentZoneModeEnum.Internal,
				  MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
				  ActionName = "BusinessCard",
				  Arguments = new MVCViewArgumentCollection(new MVCViewArgument []
				  {
				      new MVCViewArgument
				      {
				          // The company code comes from the row's own item, while the card type
				          // comes from Model.CurrentNotice. Every row on one page therefore shares
				          // the same card type but shows its own company; the language and culture
				          // are read from the current user context when the arguments are built.
				          Name = "code",
				          Value = item.Value.CompanyCode
				      },
				      new MVCViewArgument
				      {
				          Name = "type",
				          Value = Model.CurrentNotice.Value.SupplierBusinessCardName
				      },
				      new MVCViewArgument
				      {
				          Name = "currentLanguage",
				          Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
				      },
				      new MVCViewArgument
				      {
				          Name = "currentCulture",
				          Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
				      }
				  })
			};

			// Runs only after the element is fully built. It passes the finished zone together
			// with the key "CompanyBusinessCard.BusinessCard", which joins the last part of
			// MVCInstance with ActionName.
			GetServiceActionConfiguration(new List<String> 
			{ 
				"CompanyBusinessCard.BusinessCard"
			}, outputElement);
			
			// The caller receives a fresh zone on each call and decides where it goes.
			return outputElement;
		}
		/// <summary>
		/// Builds the checkbox for one row's ExcludedByBuyer value; IsEnabled is false, so the box
		/// only displays the value and cannot be changed.
		/// </summary>
		public virtual MVCViewCheckBox InitializeExcludedByBuyerElement (MVCViewElement excludedByBuyerColumnColumn, new1::GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode item, int rowIdxInterestedList)
		{
			// One empty wrapper is shared by HelpText and Title, so both show the same empty text.
			StringValueWrapper screenElementHelpTextWrapper = new StringValueWrapper("");
			// Id and Name carry the same row-suffixed value, for example "chkExcludedByBuyer_0"
			// for the first row. ValueNode is a lambda, so the node is read from the item each
			// time it is asked for, not once at construction.
			MVCViewCheckBox outputElement = new MVCViewCheckBox("Community.Tendering.OpportunityDetail.chkExcludedByBuyer@")
			{
				  Controller = this,
				  Id = $"chkExcludedByBuyer_{rowIdxInterestedList}",
				  Name = $"chkExcludedByBuyer_{rowIdxInterestedList}",
				  ValueNode = new Func<INode>(() => { return item.Value.ExcludedByBuyer; }),
				  IsEnabled = false,
				  ParentElement = excludedByBuyerColumnColumn,
				  HelpText = screenElementHelpTextWrapper,
				  Title = screenElementHelpTextWrapper
			};
			// The node is tagged only when the item has a value, its ExcludedByBuyer node is not
			// null and that node is enabled. The checks run left to right, so a missing value or a
			// null node stops evaluation before IsEnabled is read; in those cases the node keeps
			// whatever NodeId it already had.
			if (item.HasValue && item.Value.ExcludedByBuyer != null && item.Value.ExcludedByBuyer.IsEnabled)
			{
				MVCViewElementNodeIdentifier excludedByBuyerNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ExcludedByBuyer);
				// The identifier's name matches the checkbox Name, so the node and the element can
				// be paired by the same row-suffixed string.
				excludedByBuyerNodeIdentifier.Name = $"chkExcludedByBuyer_{rowIdxInterestedList}";
				item.Value.ExcludedByBuyer.NodeId = excludedByBuyerNodeIdentifier;
			}
			
			return outputElement;
		}
		// Initialize ViewElements
		public virtual void InitializeContainerRowContentCell1TableContentRowAwardInfoElement ()
		{
			// Every Initialize...Element method below builds its element only while its backing
			// field is null, so a second call does nothing. Visibility here is a delegate that is
			// checked each time it is read. It is true only when AwardDetails has a value and
			// DisplayAwardInformation is true. ParentElement reads the table-content field at this
			// moment, so that field must already be set.
			if (_tblContainerTrRowContentTdCell1TblTableContentTrRowAwardInfo == null)
			{
				MVCViewTableRow outputElement = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowAwardInfo",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.AwardDetails.HasValue && Model.DisplayAwardInformation.Value.Value; }),
					ParentElement = _tblContainerTrRowContentTdCell1TblTableContent
				};

				// The field is assigned before the child cell is initialized, because the cell
				// reads this field as its ParentElement; in the opposite order the cell's parent
				// would be null.
				_tblContainerTrRowContentTdCell1TblTableContentTrRowAwardInfo = outputElement;
				
				// - tblContainer/trRowContent/tdCell1/tblTableContent/trRowAwardInfo/cells
				_tblContainerTrRowContentTdCell1TblTableContentTrRowAwardInfo.Cells = new MVCViewTableCellCollection();

				// Child elements of tblContainer/trRowContent/tdCell1/tblTableContent/trRowAwardInfo/tdCell1
				
				InitializeContainerRowContentCell1TableContentRowAwardInfoCell1Element();
				// The cell is added only after its initializer has assigned the field it is read
				// from.
				_tblContainerTrRowContentTdCell1TblTableContentTrRowAwardInfo.Cells.Add(_tblContainerTrRowContentTdCell1TblTableContentTrRowAwardInfoTdCell1);
			}
		}
		public virtual void InitializeContainerRowContentCell1TableContentRowAwardInfoCell1Element ()
		{
			// The collection of child elements is created before the fieldset initializer runs,
			// and the fieldset is added after it.
			if (_tblContainerTrRowContentTdCell1TblTableContentTrRowAwardInfoTdCell1 == null)
			{
				_tblContainerTrRowContentTdCell1TblTableContentTrRowAwardInfoTdCell1 = new MVCViewTableCell(null)
				{
					  Controller = this,
					  Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowAwardInfo_tdCell1",
					  ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowAwardInfo
				};

				// Child elements of tblContainer/trRowContent/tdCell1/tblTableContent/trRowAwardInfo/tdCell1/childElements
				_tblContainerTrRowContentTdCell1TblTableContentTrRowAwardInfoTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAwardInfoFieldsetElement();
				_tblContainerTrRowContentTdCell1TblTableContentTrRowAwardInfoTdCell1.ChildElements.Add(_fdsAwardInfoFieldset);
			}
		}
		public virtual void InitializeAwardInfoFieldsetElement ()
		{
			// A single wrapper holding the English text serves as HelpText, Title and Legend.
			// SentenceCode carries a separate key alongside it.
			if (_fdsAwardInfoFieldset == null)
			{
				StringValueWrapper screenElementHelpTextWrapper = new StringValueWrapper("Award and Contract Information");
				_fdsAwardInfoFieldset = new MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsAwardInfoFieldset")
				{
					Controller = this,
					Id = "fdsAwardInfoFieldset",
					ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowAwardInfoTdCell1,
					SentenceCode = "Community.Tendering.OpportunityDetail.fdsAwardInfoFieldset.ScreenElementHelpText",
					HelpText = screenElementHelpTextWrapper,
					Title = screenElementHelpTextWrapper,
					Legend = screenElementHelpTextWrapper
				};

				// Child elements of tblContainer/trRowContent/tdCell1/tblTableContent/trRowAwardInfo/tdCell1/fdsAwardInfoFieldset/childElements
				_fdsAwardInfoFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The summary table is created after the fieldset's child collection exists and is
				// then placed into it.
				InitializeSummaryTableElement();
				_fdsAwardInfoFieldset.ChildElements.Add(_tblSummaryTable);
			}
		}
		public virtual void InitializeSummaryTableElement ()
		{
			// The summary table gets exactly two rows, added in this order: trRow first, then
			// trRow2.
			if (_tblSummaryTable == null)
			{
				_tblSummaryTable = new MVCViewTable(null)
				{
					  Controller = this,
					  Id = "tblSummaryTable",
					  CssClass = "DataSheetSummaryContent",
					  ParentElement = _fdsAwardInfoFieldset
				};

				// Child elements of tblContainer/trRowContent/tdCell1/tblTableContent/trRowAwardInfo/tdCell1/fdsAwardInfoFieldset/tblSummaryTable/childElements
				_tblSummaryTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSummaryTableRowElement();
				_tblSummaryTable.ChildElements.Add(_tblSummaryTableTrRow);
				InitializeSummaryTableRow2Element();
				_tblSummaryTable.ChildElements.Add(_tblSummaryTableTrRow2);
			}
		}
		public virtual void InitializeSummaryTableRowElement ()
		{
			if (_tblSummaryTableTrRow == null)
			{
				// This row is visible only when CanManuallyCreatedContracts is not null, its Value
				// has a value and that value is false. A null or unset flag gives false. trRow2
				// uses the same checks without the negation. So when the flag is set, exactly one
				// of the two rows shows; when it is unset, neither does.
				MVCViewTableRow outputElement = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblSummaryTable_trRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CanManuallyCreatedContracts != null && Model.CanManuallyCreatedContracts.Value.HasValue ? !Model.CanManuallyCreatedContracts.Value.Value : false; }),
					ParentElement = _tblSummaryTable
				};

				// The row is stored before its cell is built, because the cell's ParentElement
				// reads this field.
				_tblSummaryTableTrRow = outputElement;
				
				// - tblContainer/trRowContent/tdCell1/tblTableContent/trRowAwardInfo/tdCell1/fdsAwardInfoFieldset/tblSummaryTable/trRow/cells
				_tblSummaryTableTrRow.Cells = new MVCViewTableCellCollection();

				// Child elements of tblContainer/trRowContent/tdCell1/tblTableContent/trRowAwardInfo/tdCell1/fdsAwardInfoFieldset/tblSummaryTable/trRow/tdCell
				
				InitializeSummaryTableRowCellElement();
				_tblSummaryTableTrRow.Cells.Add(_tblSummaryTableTrRowTdCell);
			}
		}
		public virtual void InitializeSummaryTableRowCellElement ()
		{
			if (_tblSummaryTableTrRowTdCell == null)
			{
				// The cell's CssClass is "DivisionInformationContentItem"; its only child is the
				// award-detail flat tree.
				_tblSummaryTableTrRowTdCell = new MVCViewTableCell(null)
				{
					  Controller = this,
					  Id = "tblSummaryTable_trRow_tdCell",
					  CssClass = "DivisionInformationContentItem",
					  ParentElement = _tblSummaryTableTrRow
				};

				// Child elements of tblContainer/trRowContent/tdCell1/tblTableContent/trRowAwardInfo/tdCell1/fdsAwardInfoFieldset/tblSummaryTable/trRow/tdCell/childElements
				_tblSummaryTableTrRowTdCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAwardDetailFTElement();
				_tblSummaryTableTrRowTdCell.ChildElements.Add(_fltAwardDetailFT);
			}
		}
		public virtual void InitializeAwardDetailFTElement ()
		{
			if (_fltAwardDetailFT == null)
			{
				// The flat tree is created without a child collection of its own in this method.
				_fltAwardDetailFT = new MVCViewFlatTree(null)
				{
					  Controller = this,
					  Id = "fltAwardDetailFT",
					  ParentElement = _tblSummaryTableTrRowTdCell
				};
				// The hook receives the tree only on the first build, once the field has been
				// assigned, so it runs at most once while the field stays set.
				OnAfterAwardDetailFTElementHasInitialized(_fltAwardDetailFT);
			}
		}
		public virtual void InitializeSummaryTableRow2Element ()
		{
			if (_tblSummaryTableTrRow2 == null)
			{
				// Its visibility mirrors trRow: true only when the manual-contracts flag is set
				// and true.
				MVCViewTableRow outputElement = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblSummaryTable_trRow2",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CanManuallyCreatedContracts != null && Model.CanManuallyCreatedContracts.Value.HasValue ? Model.CanManuallyCreatedContracts.Value.Value : false; }),
					ParentElement = _tblSummaryTable
				};

				// The row is assigned before its cell initializer runs, for the same
				// parent-reference reason as trRow.
				_tblSummaryTableTrRow2 = outputElement;
				
				// - tblContainer/trRowContent/tdCell1/tblTableContent/trRowAwardInfo/tdCell1/fdsAwardInfoFieldset/tblSummaryTable/trRow2/cells
				_tblSummaryTableTrRow2.Cells = new MVCViewTableCellCollection();

				// Child elements of tblContainer/trRowContent/tdCell1/tblTableContent/trRowAwardInfo/tdCell1/fdsAwardInfoFieldset/tblSummaryTable/trRow2/tdCell2
				
				InitializeSummaryTableRow2Cell2Element();
				_tblSummaryTableTrRow2.Cells.Add(_tblSummaryTableTrRow2TdCell2);
			}
		}
		public virtual void InitializeSummaryTableRow2Cell2Element ()
		{
			if (_tblSummaryTableTrRow2TdCell2 == null)
			{
				_tblSummaryTableTrRow2TdCell2 = new MVCViewTableCell(null)
				{
					  Controller = this,
					  Id = "tblSummaryTable_trRow2_tdCell2",
					  ParentElement = _tblSummaryTableTrRow2
				};

				// Child elements of tblContainer/trRowContent/tdCell1/tblTableContent/trRowAwardInfo/tdCell1/fdsAwardInfoFieldset/tblSummaryTable/trRow2/tdCell2/childElements
				_tblSummaryTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The contracts grid goes into this cell only after its initializer returns, in
				// the same order as the other parent and child pairs above.
				InitializeContractsGridElement();
				_tblSummaryTableTrRow2TdCell2.ChildElements.Add(_grdContractsGrid);
			}
		}
		#endregion // ViewElement Initializations
    }
}
#endregion // Generated MVC View Script class
#pragma warning restore 108, 1591
