#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	public abstract partial class BuyerCatalogDetailsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogDetailsModel>
	{
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCompanyTypeColumnP2GenLotsInfoTableRow1Cell1CompanyTypeSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.QualifiedCntAuthModelValueNode item, int rowIdxCntAuthsGrid)
		{
			// Registers the code group that the span's resource key below is built from. This runs
			// for every outer row, so the same code is offered again on each call.
			this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.PartyType");
			// The resource key is built from PartyType.Value only when item, PartyData and
			// PartyType all carry values; otherwise no key is used. For example, a party type of 3
			// gives the key "Marketplace.Tendering.PartyType.3".
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(((item.HasValue) && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.QualifiedCntAuthModelGenerated)item.Value).PartyData.HasValue) && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.PartyModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.QualifiedCntAuthModelGenerated)item.Value).PartyData.Value).PartyType.HasValue)) ? ("Marketplace.Tendering.PartyType." + ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.PartyModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.QualifiedCntAuthModelGenerated)item.Value).PartyData.Value).PartyType.Value.ToString()) : null)
			{
				// The Id embeds the outer row index so that each authority row gets its own span,
				// for example
				// "tdCompanyTypeColumnP2Gen_tblLotsInfoTable_4_trRow1_tdCell1_spnCompanyTypeSpan"
				// for row 4.
				Controller = this,
				Id = string.Format("tdCompanyTypeColumnP2Gen_tblLotsInfoTable_{0}_trRow1_tdCell1_spnCompanyTypeSpan", rowIdxCntAuthsGrid),
				ParentElement = parent,
			};
			// The text is the PartyType wrapper itself, not a string copy. The guard matches the
			// resource-key guard above, so the key and the text are either both set or both null.
			result.Text = ((item.HasValue) && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.QualifiedCntAuthModelGenerated)item.Value).PartyData.HasValue) && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.PartyModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.QualifiedCntAuthModelGenerated)item.Value).PartyData.Value).PartyType.HasValue) ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.PartyModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.QualifiedCntAuthModelGenerated)item.Value).PartyData.Value).PartyType : null);
			// When the text is a format wrapper, its argument values are written out as JSON in
			// the data-sentencevalues attribute. Each entry has an empty name, and a missing value
			// becomes an empty string. For example, two arguments where the second is missing give
			// [{name:"",value:"a"},{name:"",value:""}].
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				System.Collections.Generic.List<object> unresolved = new System.Collections.Generic.List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formattedText = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in formattedText.Values)
				{
					unresolved.Add(new {
						name = string.Empty,
						value = (val.HasValue) ? val.Value : string.Empty,
					});
				}
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(unresolved);
			}
			return result;
		}
		
		/// <summary>
		/// Builds the second row under an authority entry. The row holds a single cell, named
		/// Cell2, which carries the nested lots grid.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeCompanyTypeColumnP2GenLotsInfoTableRow2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.QualifiedCntAuthModelValueNode item, int rowIdxCntAuthsGrid)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("tdCompanyTypeColumnP2Gen_tblLotsInfoTable_{0}_trRow2", rowIdxCntAuthsGrid),
				ParentElement = parent,
			};
			result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			// The row is passed in as the cell's parent, so the cell's ParentElement points back
			// to this row.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell resultTableRow2Cell2 = InitializeCompanyTypeColumnP2GenLotsInfoTableRow2Cell2Element(result, item, rowIdxCntAuthsGrid);
			result.Cells.Add(resultTableRow2Cell2);
			return result;
		}
		
		/// <summary>
		/// The cell has no text of its own. Its only child is the lots grid, which receives the
		/// same authority item and outer row index.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeCompanyTypeColumnP2GenLotsInfoTableRow2Cell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.QualifiedCntAuthModelValueNode item, int rowIdxCntAuthsGrid)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("tdCompanyTypeColumnP2Gen_tblLotsInfoTable_{0}_trRow2_tdCell2", rowIdxCntAuthsGrid),
				ParentElement = parent,
			};
			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid resultCell2AuthLotsGrid = InitializeAuthLotsGridElement(result, item, rowIdxCntAuthsGrid);
			result.ChildElements.Add(resultCell2AuthLotsGrid);
			return result;
		}
		
		/// <summary>
		/// Builds the nested grid listing the lots of one authority. The grid's Id, header Ids and
		/// cell Ids all start with "grdAuthLotsGrid_{outer index}", which keeps grids in different
		/// authority rows apart.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid InitializeAuthLotsGridElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.QualifiedCntAuthModelValueNode item, int rowIdxCntAuthsGrid)
		{
			// A single empty wrapper is used for both HelpText and Title.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			// ValueNode is a lambda, so LotsDataSource is read each time the grid asks for it
			// rather than once at build time.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid grdAuthLotsGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.BuyerCatalogDetails.grdAuthLotsGrid@")
			{
				Controller = this,
				Id = string.Format("grdAuthLotsGrid_{0}", rowIdxCntAuthsGrid),
				ValueNode = (() => 				{ 					return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.QualifiedCntAuthModelGenerated)item.Value).LotsDataSource; 				}) ,
				CssClass = "FenlalioGrid",
				Width = new System.Web.UI.WebControls.Unit("100%"),
				ParentElement = parent,
				HelpText = emptyHelpText,
				Title = emptyHelpText,
				TableCssClass = "FenlalioGrid",
				IsSelectable = false,
			};
			// The index header has empty text and takes 10% of the width. The name header takes
			// 90%, so the two columns together fill the grid.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn resultthLotIndexColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null)
			{
				Id = (string.Format("grdAuthLotsGrid_{0}", rowIdxCntAuthsGrid) + "_thLotIndexColumn"),
				Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""),
				DisplayOrderBy = false,
				Width = new System.Web.UI.WebControls.Unit("10%"),
			};
			grdAuthLotsGrid.HeaderColumns.Add(resultthLotIndexColumn);
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn resultthLotNameColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogDetails.tdLotNameColumnP2Gen@@")
			{
				Id = (string.Format("grdAuthLotsGrid_{0}", rowIdxCntAuthsGrid) + "_thLotNameColumn"),
				Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description"),
				DisplayOrderBy = false,
				Width = new System.Web.UI.WebControls.Unit("90%"),
			};
			grdAuthLotsGrid.HeaderColumns.Add(resultthLotNameColumn);
			// Called once for each lot to build a row with two columns: an index span and a name
			// span. Each column's HeaderId equals the Id of the matching header above, which ties
			// the cells to their headers. The lot's row index and the outer authority index are
			// both passed on, so span Ids can be told apart across lots and across authorities. A
			// row copies the grid's IsVisible at the moment the row is created.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode> rowAuthLotsGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>((int rowIdxAuthLotsGrid, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode authLotsGridItem) => 			{ 				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow resultRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(grdAuthLotsGrid, rowIdxAuthLotsGrid, null) 				{ 					Controller = this, 				}; 				resultRow.IsVisible = grdAuthLotsGrid.IsVisible; 				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn resultRowlotIndexColumnColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(resultRow, null) 				{ 					Id = (string.Format("grdAuthLotsGrid_{0}", rowIdxCntAuthsGrid) + "td_thLotIndexColumn"), 					HeaderId = (string.Format("grdAuthLotsGrid_{0}", rowIdxCntAuthsGrid) + "_thLotIndexColumn"), 					Width = new System.Web.UI.WebControls.Unit("10%"), 				}; 				resultRow.Columns.Add(resultRowlotIndexColumnColumn); 				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan resultRowlotIndexColumnColumnLotIndexSpan = InitializeAuthLotsGridLotIndexColumnIndexSpanElement(resultRowlotIndexColumnColumn, authLotsGridItem, rowIdxAuthLotsGrid, item, rowIdxCntAuthsGrid); 				resultRowlotIndexColumnColumn.Elements.Add(resultRowlotIndexColumnColumnLotIndexSpan); 				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn resultRowlotNameColumnColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(resultRow, null) 				{ 					Id = (string.Format("grdAuthLotsGrid_{0}", rowIdxCntAuthsGrid) + "td_thLotNameColumn"), 					HeaderId = (string.Format("grdAuthLotsGrid_{0}", rowIdxCntAuthsGrid) + "_thLotNameColumn"), 					Width = new System.Web.UI.WebControls.Unit("90%"), 				}; 				resultRow.Columns.Add(resultRowlotNameColumnColumn); 				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan resultRowthlotNameColumnColumnLotNameSpan = InitializeLotNameColumnP2GenLotNameSpanElement(resultRowlotNameColumnColumn, authLotsGridItem, rowIdxAuthLotsGrid, item, rowIdxCntAuthsGrid); 				resultRowlotNameColumnColumn.Elements.Add(resultRowthlotNameColumnColumnLotNameSpan); 				return resultRow; 			} ) ;
			// The row creator combines the lots data source with the per-lot lambda above. The
			// data source is read here directly, outside the lambda.
			grdAuthLotsGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.LotModel>(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.QualifiedCntAuthModelGenerated)item.Value).LotsDataSource, rowAuthLotsGrid);
			// The HasValue test comes first, so item.Value is only cast once a value is known to
			// exist. A node identifier is attached only when the data source exists and is
			// enabled.
			if ((item.HasValue) && (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.QualifiedCntAuthModelGenerated)item.Value).LotsDataSource, null)) && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.QualifiedCntAuthModelGenerated)item.Value).LotsDataSource.IsEnabled))
			{
				// The identifier is named after the grid Id, for example "grdAuthLotsGrid_2" for
				// outer row 2. This links the model's data source node to this grid.
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.QualifiedCntAuthModelGenerated)item.Value).LotsDataSource)
				{
					Name = string.Format("grdAuthLotsGrid_{0}", rowIdxCntAuthsGrid),
				};
				((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.QualifiedCntAuthModelGenerated)item.Value).LotsDataSource.NodeId = nodeId;
			}
			return grdAuthLotsGrid;
		}
		
		/// <summary>
		/// Creates the span showing the position number of a lot in the nested grid.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAuthLotsGridLotIndexColumnIndexSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement lotIndexColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode authLotsGridItem, int rowIdxAuthLotsGrid, AlneDex.Mvc.Marketplace.Tendering.Models.QualifiedCntAuthModelValueNode item, int rowIdxCntAuthsGrid)
		{
			// Both indices go into the Id, for example
			// "grdAuthLotsGrid_2_tdLotIndexColumn_spnIndexSpan_0" for the first lot of outer row
			// 2.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("grdAuthLotsGrid_{0}_tdLotIndexColumn_spnIndexSpan_{1}", rowIdxCntAuthsGrid, rowIdxAuthLotsGrid),
				ParentElement = lotIndexColumnColumn,
			};
			// The number shown starts at 1, so lot row 0 displays 1 and lot row 4 displays 5.
			result.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper((rowIdxAuthLotsGrid + 1));
			// Same serialization into data-sentencevalues as in the company-type span. It applies
			// only if the text is a format wrapper.
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				System.Collections.Generic.List<object> unresolved = new System.Collections.Generic.List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formattedText = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in formattedText.Values)
				{
					unresolved.Add(new {
						name = string.Empty,
						value = (val.HasValue) ? val.Value : string.Empty,
					});
				}
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(unresolved);
			}
			return result;
		}
		
		/// <summary>
		/// Creates the span showing a lot's name. The Id combines the outer index and the lot
		/// index, for example "tdLotNameColumnP2Gen_2_spnLotNameSpan_3".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeLotNameColumnP2GenLotNameSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement lotNameColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode authLotsGridItem, int rowIdxAuthLotsGrid, AlneDex.Mvc.Marketplace.Tendering.Models.QualifiedCntAuthModelValueNode item, int rowIdxCntAuthsGrid)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tdLotNameColumnP2Gen_{0}_spnLotNameSpan_{1}", rowIdxCntAuthsGrid, rowIdxAuthLotsGrid),
				ParentElement = lotNameColumnColumn,
			};
			// The text is the lot's Name wrapper when both the lot and its name carry values.
			// Otherwise the text is null.
			result.Text = ((authLotsGridItem.HasValue) && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.LotModelGenerated)authLotsGridItem.Value).Name.HasValue) ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.LotModelGenerated)authLotsGridItem.Value).Name : null);
			// Same serialization of format arguments into data-sentencevalues as in the other
			// spans.
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				System.Collections.Generic.List<object> unresolved = new System.Collections.Generic.List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formattedText = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in formattedText.Values)
				{
					unresolved.Add(new {
						name = string.Empty,
						value = (val.HasValue) ? val.Value : string.Empty,
					});
				}
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(unresolved);
			}
			return result;
		}
		
		/// <summary>
		/// Builds row 3 of the main form's main table and stores it in a field. It uses no per-row
		/// index, so the row exists once for the whole form rather than once per authority.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Element()
		{
			// Lazy setup: once the field is set, later calls do nothing. Whatever the first call
			// built is kept, including the parent table field as it stood at that moment.
			if ((this._frmMainFormTblMainTableTrRow3 == null))
			{
				this._frmMainFormTblMainTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3",
					ParentElement = this._frmMainFormTblMainTable,
				};
				this._frmMainFormTblMainTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The cell is read from its field right after this call and added to the row. This
				// call must therefore run before the Add, and the order of the two steps matters.
				this.InitializeMainFormMainTableRow3Cell1Element();
				this._frmMainFormTblMainTableTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1);
			}
		}
	}
}
#pragma warning restore 1591
