/*
 * Builds part of the view element tree for the buyer catalog edit screen: a validation cell in the
 * summary table, a container holding an included categorization sub-view, and a lots fieldset
 * whose table has one cell holding a selectable grid of the catalog's lots. Each Initialize method
 * creates its element only while its backing field is null, then initializes each child and adds
 * it to the ChildElements or Cells collection. Calling an outer method therefore builds its whole
 * subtree once, and later calls change nothing. A child reads its ParentElement from the parent's
 * field when it is created, so parents must be assigned before their children are initialized. The
 * lot name span is built separately for each grid row.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Types;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using Fenlalio.CommonLibrary.Services.Contracts.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Html;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Server;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Client;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;

#endregion
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Controller
	/// <summary>
	/// Generated Controller BuyerCatalogEditControllerGenerated
	/// </summary>
	public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<BuyerCatalogEditModel>
	{
		#region Elements Initialization

		public virtual void InitializeCatalogSummaryCatalogSummaryRow8Cell3Element()
		{
			// The null check makes repeated calls leave the existing cell and its settings
			// untouched.
			if (this._fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell3 == null)
			{
				// The cell has no children of its own; its parent is whatever the row field holds
				// at this moment.
				this._fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell3 = new MVCViewTableCell() { Controller = this, Id = "fdsCatalogSummary_tblCatalogSummary_trRow8_tdCell3", CssClass = "Validation", ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow8 };
			}
		}

		public virtual void InitializeCategorizatinContainerElement()
		{
			if (this._divCategorizatinContainer == null)
			{
				this._divCategorizatinContainer = new MVCViewDiv() { Controller = this, Id = "divCategorizatinContainer", CssClass = "FullWidth", ParentElement = _stpCatalogSummaryInfo };
				// The collection must exist before the Add below, because a new element's
				// ChildElements is not created here.
				this._divCategorizatinContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The container field is already assigned above, so the include created here gets
				// the container as its ParentElement.
				this.InitializeCategorizationElement();
				
				this._divCategorizatinContainer.ChildElements.Add(this._incCategorization);
			}
		}

		public virtual void InitializeCategorizationElement()
		{
			if (this._incCategorization == null)
			{
				this._incCategorization = new MVCViewInclude<CategorizationEditController, CategorizationEditModel, BuyerCatalogEditModel>("") { Controller = this, Id = "incCategorization", Name="incCategorization", ParentElement = _divCategorizatinContainer, RenderElementId="RenderElement" };
				// The creator is constructed with the Model as it is when this method runs and
				// supplies the included categorization view's model.
				this._incCategorization.ModelCreator = new BuyerCatalogEditCategorizationModelCreator(Model) as IMVCIncludeModelCreator<CategorizationEditController, CategorizationEditModel, BuyerCatalogEditModel>;
			}
		}

		public virtual void InitializeCatalogLotsListElement()
		{
			if (this._fdsCatalogLotsList == null)
			{
				// One wrapper is shared by HelpText, Title and Legend, so all three show the same
				// text.
				var lots = new StringValueWrapper("Lots");
				// IsVisible is a delegate, so it is evaluated from the current perspective each
				// time it is read; while the perspective equals CreateBuyerCatalog, Equals is true
				// and the fieldset is hidden.
				this._fdsCatalogLotsList = new MVCViewFieldSet("BusinessLine.Tendering.BuyerCatalogEdit.fdsCatalogLotsList") { Controller = this, Id = "fdsCatalogLotsList", IsVisible=(new DelegateValueWrapper<bool?>(() => !object.Equals(Model.CurrentPerspective, BuyerCatalogEditPerspectiveEnum.CreateBuyerCatalog))), ParentElement = _stpCatalogSummaryInfo, HelpText = lots, Title = lots, Legend = lots, SentenceCode = "BusinessLine.Tendering.BuyerCatalogEdit.fdsCatalogLotsList.ScreenElementHelpText" };
				this._fdsCatalogLotsList.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The content table is added before the add-lots area, which fixes their order in
				// ChildElements.
				this.InitializeCatalogLotsListLotsContentTableElement();
				
				this._fdsCatalogLotsList.ChildElements.Add(this._fdsCatalogLotsListTblLotsContentTable);

				this.InitializeCatalogLotsListAddLotsAreaElement();
				
				this._fdsCatalogLotsList.ChildElements.Add(this._fdsCatalogLotsListDivAddLotsArea);

			}
		}

		public virtual void InitializeCatalogLotsListLotsContentTableElement()
		{
			if (this._fdsCatalogLotsListTblLotsContentTable == null)
			{
				// The table has a single row whose single cell holds the lots grid.
				this._fdsCatalogLotsListTblLotsContentTable = new MVCViewTable() { Controller = this, Id = "fdsCatalogLotsList_tblLotsContentTable", CssClass = "Form", ParentElement = _fdsCatalogLotsList };
				this._fdsCatalogLotsListTblLotsContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeCatalogLotsListLotsContentTableRow1Element();
				
				this._fdsCatalogLotsListTblLotsContentTable.ChildElements.Add(this._fdsCatalogLotsListTblLotsContentTableTrRow1);

			}
		}

		public virtual void InitializeCatalogLotsListLotsContentTableRow1Element()
		{
			if (this._fdsCatalogLotsListTblLotsContentTableTrRow1 == null)
			{
				this._fdsCatalogLotsListTblLotsContentTableTrRow1 = new MVCViewTableRow() { Controller = this, Id = "fdsCatalogLotsList_tblLotsContentTable_trRow1", ParentElement = _fdsCatalogLotsListTblLotsContentTable };
				// Rows keep their cells in Cells rather than ChildElements, so the cell is added
				// there.
				_fdsCatalogLotsListTblLotsContentTableTrRow1.Cells = new MVCViewTableCellCollection();

				this.InitializeCatalogLotsListLotsContentTableRow1Cell1Element();
				
				_fdsCatalogLotsListTblLotsContentTableTrRow1.Cells.Add(_fdsCatalogLotsListTblLotsContentTableTrRow1TdCell1);
			}
		}

		public virtual void InitializeCatalogLotsListLotsContentTableRow1Cell1Element()
		{
			if (this._fdsCatalogLotsListTblLotsContentTableTrRow1TdCell1 == null)
			{
				this._fdsCatalogLotsListTblLotsContentTableTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "fdsCatalogLotsList_tblLotsContentTable_trRow1_tdCell1", ParentElement = _fdsCatalogLotsListTblLotsContentTableTrRow1 };
				this._fdsCatalogLotsListTblLotsContentTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeCatalogLotsGridElement();
				
				this._fdsCatalogLotsListTblLotsContentTableTrRow1TdCell1.ChildElements.Add(this._grdCatalogLotsGrid);
			}
		}

		public virtual void InitializeCatalogLotsGridElement()
		{
			if (this._grdCatalogLotsGrid == null)
			{
				// An empty wrapper is shared by HelpText and Title, so the grid shows neither
				// text.
				var gridEmptyHelpText = new StringValueWrapper("");
				// ValueNode is a function, so the lots node is read from the Model each time it is
				// called rather than here; rows can be selected, several at once.
				this._grdCatalogLotsGrid = new MVCViewGrid("BusinessLine.Tendering.BuyerCatalogEdit.grdCatalogLotsGrid") { Controller = this, Id = "grdCatalogLotsGrid", ValueNode = (new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => { return Model.CurrentCatalog.Value.Lots; })), CssClass = "FenlalioGrid", ParentElement = _fdsCatalogLotsListTblLotsContentTableTrRow1TdCell1, HelpText = gridEmptyHelpText, Title = gridEmptyHelpText, TableCssClass = "FenlalioGrid", IsSelectable = true, IsMultiSelection = true };

					// Six header columns are added in display order: a 5% wide check column with
					// no text, then name, main category, type, and two untitled edit columns.
					var checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn") { Id = "grdCatalogLotsGrid_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("5%"), };
					this._grdCatalogLotsGrid.HeaderColumns.Add(checkHeaderColumn);
					var lotNameColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogEdit.tdLotNameColumnP2Gen@") { Id = "grdCatalogLotsGrid_thLotNameColumn", Text = new StringValueWrapper("Name"), DisplayOrderBy = false,  };
					this._grdCatalogLotsGrid.HeaderColumns.Add(lotNameColumn);
					var lotCategoryColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogEdit.tdLotCategoryColumnP2Gen@") { Id = "grdCatalogLotsGrid_thLotCategoryColumn", Text = new StringValueWrapper("Main Category"), DisplayOrderBy = false,  };
					this._grdCatalogLotsGrid.HeaderColumns.Add(lotCategoryColumn);
					var lotTypeColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogEdit.tdLotTypeColumnP2Gen@") { Id = "grdCatalogLotsGrid_thLotTypeColumn", Text = new StringValueWrapper("Type"), DisplayOrderBy = false,  };
					this._grdCatalogLotsGrid.HeaderColumns.Add(lotTypeColumn);
					// The two edit columns take no sentence code and show empty header text.
					var lotItemsEditColumn = new MVCViewGridHeaderColumn() { Id = "grdCatalogLotsGrid_thLotItemsEditColumn", Text = new StringValueWrapper(""), DisplayOrderBy = false,  };
					this._grdCatalogLotsGrid.HeaderColumns.Add(lotItemsEditColumn);
					var lotEditColumn = new MVCViewGridHeaderColumn() { Id = "grdCatalogLotsGrid_thLotEditColumn", Text = new StringValueWrapper(""), DisplayOrderBy = false,  };
					this._grdCatalogLotsGrid.HeaderColumns.Add(lotEditColumn);
					// CreateCatalogLotsGridRow is called for each lot node to build that lot's
					// row.
					MVCViewGridRowCreator<LotModelValueNode> rowCreator = new MVCViewGridRowCreator<LotModelValueNode>(this.CreateCatalogLotsGridRow);
					// Unlike ValueNode, the lots collection is read from the Model right away and
					// stored in the row creator.
					this._grdCatalogLotsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<LotModelValueNode, LotModel>(Model.CurrentCatalog.Value.Lots, rowCreator);
	// Only when the catalog has a value and its lots node exists and is enabled does the node
	// receive an identifier named after the grid, linking the collection to this grid.
	if(Model.CurrentCatalog.HasValue && !ReferenceEquals(Model.CurrentCatalog.Value.Lots, null) && Model.CurrentCatalog.Value.Lots.IsEnabled)
					{
						var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.Lots);
						nodeId.Name = "grdCatalogLotsGrid";
						Model.CurrentCatalog.Value.Lots.NodeId = nodeId;
					}
			}
		}

		/// <summary>
		/// Creates the name span for one grid row; its Id ends with the row index, so row 2 gives
		/// "tdLotNameColumnP2Gen_spnLotNameSpan_2" and Ids stay distinct across rows.
		/// </summary>
		public virtual MVCViewSpan InitializeLotNameColumnP2GenLotNameSpanElement(MVCViewElement lotNameColumnColumn, LotModelValueNode item, int rowIdxCatalogLotsGrid)
		{
			var spnLotNameSpan = new MVCViewSpan() { Controller = this, Id = string.Format("tdLotNameColumnP2Gen_spnLotNameSpan_{0}", rowIdxCatalogLotsGrid), ParentElement = lotNameColumnColumn};
			// Text stays null when the row has no lot or the lot has no name value.
			spnLotNameSpan.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
			// A format wrapper carries placeholder values, which are passed on as a
			// data-sentencevalues attribute.
			if(spnLotNameSpan.Text is StringFormatValueWrapper)
			{
				var strBuilder = new List<object>();
				var strFrmte= spnLotNameSpan.Text as StringFormatValueWrapper;
				foreach (var wrapper in strFrmte.Values)
				{
					// Each value becomes an entry with an empty name; a value that is not set
					// becomes an empty string, so values "A" and an unset one give two entries
					// with values "A" and "".
					strBuilder.Add(new
					{
						name = string.Empty,
						value = wrapper.HasValue ? wrapper.Value : string.Empty
					});
				}
				spnLotNameSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(strBuilder);
			}
			// The span is not added to any collection here; the caller places it in the row's name
			// column.
			return spnLotNameSpan;
		}

		#endregion


	}
	#endregion
}
