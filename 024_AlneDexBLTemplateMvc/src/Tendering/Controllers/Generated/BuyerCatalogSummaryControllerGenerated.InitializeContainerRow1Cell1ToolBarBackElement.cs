/*
 * Builds, on first use, part of the element tree for the buyer catalog summary view: a back link
 * for the toolbar, then a second container row that nests a cell, a form table, a main row, a
 * cell, a summary widget and a catalog summary table with its rows. Each Initialize method creates
 * its element only while its backing field is null. It gives the element an id and a parent read
 * from the parent's field, then calls each child's initializer and adds that child to its own
 * collection. Calling a parent initializer therefore builds the whole branch beneath it once.
 * Parents must be set before children, since a child run first would take a null ParentElement.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerCatalogSummaryControllerGenerated : BusinessLineControllerBase<BuyerCatalogSummaryModel>
	{
		/// <summary>
		/// Creates the toolbar back link once. Its parent is read from the toolbar field, so the
		/// toolbar must already exist for the link to be attached to it.
		/// </summary>
		public virtual void InitializeContainerRow1Cell1ToolBarBackElement()
		{
            if (this._tblContainerTrRow1TdCell1TbToolBarLnkBack == null)
			{
				// A single wrapper instance is shared by HelpText and Title, so both show the same
				// text.
				StringValueWrapper helpText = new StringValueWrapper("Back");
				
                this._tblContainerTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogSummary.nullBrowser")
				{
					Controller = this,
					Id = "tblContainer_trRow1_tdCell1_tbToolBar_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tblContainerTrRow1TdCell1TbToolBar,
					HelpText = helpText,
					Title = helpText,
					Text = new StringBuilderValueWrapper{Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") })},
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
				};

				// When the link text is a format wrapper, its values are collected for the client.
				// Each value becomes an object with an empty Id and the value, or an empty string
				// when the value is absent. For example, values "Back" and one without a value
				// give [{Id:"",Value:"Back"},{Id:"",Value:""}].
				if(_tblContainerTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> lstValues = new List<object>();
					var objText = _tblContainerTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
				    foreach (var sentenceValue in objText.Values)
				    {
				        lstValues.Add(new
				        {
				            Id = string.Empty,
				            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
				        });
				    }
				    // The list is serialized by the JSON helper into the data-sentencevalues
				    // attribute on the rendered link.
				    _tblContainerTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lstValues);
				}
				// The redirect target is supplied through a lambda, so PreviousContextUrl is read
				// from the model each time the trigger invokes it, not copied when the link is
				// built.
				_tblContainerTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger{Controller = this, Referer = ()=> this.Model.PreviousContextUrl});
			}
		}

		/// <summary>
		/// Starts the second container row under _tblContainer and builds its single cell through
		/// the chain below.
		/// </summary>
		public virtual void InitializeContainerRow2Element()
		{
            if (this._tblContainerTrRow2 == null)
			{
                this._tblContainerTrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblContainer_trRow2",
					ParentElement = _tblContainer
				};
				// The cell collection is created before the child initializer runs, because the
				// following Add needs it.
				_tblContainerTrRow2.Cells = new MVCViewTableCellCollection();
				// If the cell field is already set, its initializer does nothing and the existing
				// cell, with its earlier parent, is the one added here.
				this.InitializeContainerRow2Cell1Element();
				_tblContainerTrRow2.Cells.Add(_tblContainerTrRow2TdCell1);
			}
		}

		public virtual void InitializeContainerRow2Cell1Element()
		{
            if (this._tblContainerTrRow2TdCell1 == null)
			{
                this._tblContainerTrRow2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblContainer_trRow2_tdCell1",
					ParentElement = _tblContainerTrRow2
				};
				// A fresh child collection is assigned before the form table is built and added to
				// it.
				this._tblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeContainerRow2Cell1FormElement();
				_tblContainerTrRow2TdCell1.ChildElements.Add(_tblContainerTrRow2TdCell1TblForm);
			}
		}

		public virtual void InitializeContainerRow2Cell1FormElement()
		{
            if (this._tblContainerTrRow2TdCell1TblForm == null)
			{
                this._tblContainerTrRow2TdCell1TblForm = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblContainer_trRow2_tdCell1_tblForm",
					CssClass = "Form",
					ParentElement = _tblContainerTrRow2TdCell1
				};
				// The form table gets its own child collection, which will hold only the main row.
				this._tblContainerTrRow2TdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeContainerRow2Cell1FormMainElement();
				_tblContainerTrRow2TdCell1TblForm.ChildElements.Add(_tblContainerTrRow2TdCell1TblFormTrMain);
			}
		}

		public virtual void InitializeContainerRow2Cell1FormMainElement()
		{
            if (this._tblContainerTrRow2TdCell1TblFormTrMain == null)
			{
                this._tblContainerTrRow2TdCell1TblFormTrMain = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblContainer_trRow2_tdCell1_tblForm_trMain",
					ParentElement = _tblContainerTrRow2TdCell1TblForm
				};
				// The main row holds one cell, which in turn hosts the summary widget.
				_tblContainerTrRow2TdCell1TblFormTrMain.Cells = new MVCViewTableCellCollection();
				this.InitializeContainerRow2Cell1FormMainCell1Element();
				_tblContainerTrRow2TdCell1TblFormTrMain.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrMainTdCell1);
			}
		}

		public virtual void InitializeContainerRow2Cell1FormMainCell1Element()
		{
            if (this._tblContainerTrRow2TdCell1TblFormTrMainTdCell1 == null)
			{
                this._tblContainerTrRow2TdCell1TblFormTrMainTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblContainer_trRow2_tdCell1_tblForm_trMain_tdCell1",
					ParentElement = _tblContainerTrRow2TdCell1TblFormTrMain
				};
				this._tblContainerTrRow2TdCell1TblFormTrMainTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeSummaryInfoElement();
				_tblContainerTrRow2TdCell1TblFormTrMainTdCell1.ChildElements.Add(_sumSummaryInfo);
			}
		}

		/// <summary>
		/// Creates the summary widget that frames the catalog summary table, using one text for
		/// help, title and widget title.
		/// </summary>
		public virtual void InitializeSummaryInfoElement()
		{
            if (this._sumSummaryInfo == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("Contract Summary Info");
                this._sumSummaryInfo = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerCatalogSummary.sumSummaryInfo")
				{
					Controller = this,
					Id = "sumSummaryInfo",
					ParentElement = _tblContainerTrRow2TdCell1TblFormTrMainTdCell1,
					HelpText = helpText,
					Title = helpText
				};
				_sumSummaryInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// WidgetTitle is a separate wrapper with the same text, so it can change without
				// changing Title or HelpText.
				this._sumSummaryInfo.WidgetTitle = new StringValueWrapper("Contract Summary Info");
				// The elevator is off and the title is shown. The content starts open and opens in
				// the Content position.
				this._sumSummaryInfo.UseElevator = BooleanValueWrapper.FALSE;
				this._sumSummaryInfo.ShowTitle = BooleanValueWrapper.TRUE;
				this._sumSummaryInfo.ContentStartsClosed = new BooleanValueWrapper(false);
				this._sumSummaryInfo.OpenContentPosition = SummaryWidgetOpenContentPosition.Content;
				this.InitializeSummaryInfoCatalogSummaryElement();
				_sumSummaryInfo.ChildElements.Add(_sumSummaryInfoTblCatalogSummary);
			}
		}

		/// <summary>
		/// Creates the catalog summary table inside the widget and fills it with rows.
		/// </summary>
		public virtual void InitializeSummaryInfoCatalogSummaryElement()
		{
            if (this._sumSummaryInfoTblCatalogSummary == null)
			{
                this._sumSummaryInfoTblCatalogSummary = new MVCViewTable(null)
				{
					Controller = this,
					Id = "sumSummaryInfo_tblCatalogSummary",
					CssClass = "Form",
					ParentElement = _sumSummaryInfo
				};
				this._sumSummaryInfoTblCatalogSummary.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The order of these calls fixes the order of ChildElements: rows 1, 2, 3, 4 and
				// 6, the first separator, row 7, then the second separator. Each row is built
				// before it is added, so reordering a pair moves that row in the table.
				this.InitializeSummaryInfoCatalogSummaryRow1Element();
				_sumSummaryInfoTblCatalogSummary.ChildElements.Add(_sumSummaryInfoTblCatalogSummaryTrRow1);
				this.InitializeSummaryInfoCatalogSummaryRow2Element();
				_sumSummaryInfoTblCatalogSummary.ChildElements.Add(_sumSummaryInfoTblCatalogSummaryTrRow2);
				this.InitializeSummaryInfoCatalogSummaryRow3Element();
				_sumSummaryInfoTblCatalogSummary.ChildElements.Add(_sumSummaryInfoTblCatalogSummaryTrRow3);
				this.InitializeSummaryInfoCatalogSummaryRow4Element();
				_sumSummaryInfoTblCatalogSummary.ChildElements.Add(_sumSummaryInfoTblCatalogSummaryTrRow4);
				this.InitializeSummaryInfoCatalogSummaryRow6Element();
				_sumSummaryInfoTblCatalogSummary.ChildElements.Add(_sumSummaryInfoTblCatalogSummaryTrRow6);
				this.InitializeSummaryInfoCatalogSummarySeparatorRowElement();
				_sumSummaryInfoTblCatalogSummary.ChildElements.Add(_sumSummaryInfoTblCatalogSummaryTrSeparatorRow);
				this.InitializeSummaryInfoCatalogSummaryRow7Element();
				_sumSummaryInfoTblCatalogSummary.ChildElements.Add(_sumSummaryInfoTblCatalogSummaryTrRow7);
				this.InitializeSummaryInfoCatalogSummarySeparatorRow2Element();
				_sumSummaryInfoTblCatalogSummary.ChildElements.Add(_sumSummaryInfoTblCatalogSummaryTrSeparatorRow2);
			}
		}

		/// <summary>
		/// Row 1 holds two cells, the label cell first and the second cell after it, in the order
		/// they are added.
		/// </summary>
		public virtual void InitializeSummaryInfoCatalogSummaryRow1Element()
		{
            if (this._sumSummaryInfoTblCatalogSummaryTrRow1 == null)
			{
                this._sumSummaryInfoTblCatalogSummaryTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "sumSummaryInfo_tblCatalogSummary_trRow1",
					ParentElement = _sumSummaryInfoTblCatalogSummary
				};
				_sumSummaryInfoTblCatalogSummaryTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeSummaryInfoCatalogSummaryRow1Cell1Element();
				_sumSummaryInfoTblCatalogSummaryTrRow1.Cells.Add(_sumSummaryInfoTblCatalogSummaryTrRow1TdCell1);
				this.InitializeSummaryInfoCatalogSummaryRow1Cell2Element();
				_sumSummaryInfoTblCatalogSummaryTrRow1.Cells.Add(_sumSummaryInfoTblCatalogSummaryTrRow1TdCell2);
			}
		}

		/// <summary>
		/// The cell's Label CSS class styles it as the label column. Its only child is the contract
		/// identifier element, built by its own initializer just before it is added.
		/// </summary>
		public virtual void InitializeSummaryInfoCatalogSummaryRow1Cell1Element()
		{
            if (this._sumSummaryInfoTblCatalogSummaryTrRow1TdCell1 == null)
			{
                this._sumSummaryInfoTblCatalogSummaryTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "sumSummaryInfo_tblCatalogSummary_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _sumSummaryInfoTblCatalogSummaryTrRow1
				};
				this._sumSummaryInfoTblCatalogSummaryTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeContractUniqueIdentifierGenElement();
				_sumSummaryInfoTblCatalogSummaryTrRow1TdCell1.ChildElements.Add(_lblContractUniqueIdentifierGen);
			}
		}
	}
}
