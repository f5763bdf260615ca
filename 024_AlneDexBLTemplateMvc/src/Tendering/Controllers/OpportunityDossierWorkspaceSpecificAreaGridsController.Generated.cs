/*
 * Builds the view elements of an e-auctions area: a no-results div holding a message span, and a
 * grid bound to Model.EAuctions whose rows are built per item. Each Initialize method creates its
 * element only when its backing field is null, so later calls reuse the same instance. The div
 * initializer calls the span initializer and adopts the span as its child. The grid initializer
 * adds header columns, then a row creator that builds each row's cells by calling per-cell
 * initializers with the column, item and row index. Visibility delegates read Model.EAuctions
 * whenever visibility is evaluated, so the div shows only when EAuctions has no value and the grid
 * only when it has one.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	namespace Generated
	{
		/// <summary>
		/// Controller class for BusinessLine>Tendering>OpportunityDossierWorkspaceSpecificAreaGrids
		/// </summary>
		public abstract partial class OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel>
		{
            /// <summary>
            /// Builds the placeholder div shown when there are no e-auctions. Its parent is
            /// whatever _divEAuctionsContent holds at the moment of the call, so initializing the
            /// content div first decides whether a parent is set.
            /// </summary>
            public virtual void InitializeEAuctionsNoResultsDivElement()
			{
				// The null check makes repeated calls cheap and keeps a single div instance across
				// calls.
				if (_divEAuctionsNoResultsDiv == null)
				{
					_divEAuctionsNoResultsDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
					{
						Controller = this,
						Id ="divEAuctionsNoResultsDiv",
						CssClass = "WorkspaceDetailGridNoResults",
	                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
	                    {
	                      // Evaluated on demand rather than at construction, so the div follows
	                      // the model's state at render time and is the exact inverse of the
	                      // grid's HasValue test.
	                      return !Model.EAuctions.HasValue;
	                    }),
						ParentElement = _divEAuctionsContent
					};
					// The child collection must exist before the span is added below.
					_divEAuctionsNoResultsDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					// The div field is already assigned at this point, which the span initializer
					// reads as its ParentElement; calling it before the assignment would leave the
					// span without a parent.
					InitializeEAuctionsNoResultsElement();
					// If the span was created earlier by a direct call, that existing instance is
					// added here and keeps the ParentElement it was given then.
					_divEAuctionsNoResultsDiv.ChildElements.Add(_spnEAuctionsNoResults);
				}
			}
			
			/// <summary>
			/// Builds the "No EAuctions" message span, created once and reused.
			/// </summary>
			public virtual void InitializeEAuctionsNoResultsElement()
			{
				if (_spnEAuctionsNoResults == null)
				{
                    // One wrapper instance serves as help text, title and visible text, so all
                    // three always show the same string.
                    var spnEAuctionsNoResultsText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No EAuctions");

					_spnEAuctionsNoResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.spnEAuctionsNoResults")
					{
						Controller = this,
						Id ="spnEAuctionsNoResults",
						ParentElement = _divEAuctionsNoResultsDiv,
                        HelpText = spnEAuctionsNoResultsText, 
                        Title = spnEAuctionsNoResultsText, 
						Text = spnEAuctionsNoResultsText
					};

					// Runs only when the span's text wrapper is a format wrapper, and is skipped
					// otherwise. It turns each format value into an object with an empty id and
					// the value, or an empty string when the value is absent. For example, values
					// "A" and absent become [{id:"", value:"A"}, {id:"", value:""}]. That list is
					// stored, serialized by JsonHelper, in the data-sentencevalues attribute.
					if (_spnEAuctionsNoResults.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var sentenceValues = new System.Collections.Generic.List<object>();
						var stringFormatValueWrapper = _spnEAuctionsNoResults.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach (var sentenceValue in stringFormatValueWrapper.Values)
						{
							sentenceValues.Add(new
							{
								id = string.Empty,
								value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
							});
						}
						_spnEAuctionsNoResults.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
				}
			}

			/// <summary>
			/// Builds the e-auctions grid once, with its header columns, its per-item row builder
			/// and its node identifier.
			/// </summary>
			public virtual void InitializeEAuctionsElement()
			{
				// Declared outside the lazy block and assigned only at the null check further
				// down.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Eauctions.Models.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> rowCreatorMethod = null;
				if (_grdEAuctions == null)
				{
					// An empty tooltip, shared by the grid's help text and title.
					var tooltipText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

					_grdEAuctions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.grdEAuctions")
					{
						Controller = this,
						Id ="grdEAuctions",
						ValueNode = () => Model.EAuctions, 
						CssClass = "GridContainer_2",
	                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
	                    {
	                      // The grid shows whenever EAuctions has a value, even with no rows. For
	                      // example, a ChildNodesCount of 0 gives !(0 < 0), which is true, so the
	                      // grid stays visible, and only a negative count hides it.
	                      return Model.EAuctions.HasValue && !(Model.EAuctions.Value.ChildNodesCount < 0);
	                    }),
						ParentElement = _divEAuctionsContent,
						HelpText = tooltipText, 
						Title = tooltipText,
						TableCssClass = "FenlalioGrid_2",
						IsSelectable = false
					};

					// Headers are added in the order Reference, Creation Date, Start date, End
					// date, State. Each row adds its cells in the same order, and each cell's
					// HeaderId matches a header Id here. Only the Reference column has a width
					// (20%), which the row cell repeats.
					var grdEAuctions_HeaderColumn_EAuctionReference = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.tdEAuctionReferenceCol@")
					{
						Id = "grdEAuctions_thEAuctionReference",
						Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((string)"Reference"),
						DisplayOrderBy = false,
						Width = new System.Web.UI.WebControls.Unit("20%"),
					};
					_grdEAuctions.HeaderColumns.Add(grdEAuctions_HeaderColumn_EAuctionReference);

					var grdEAuctions_HeaderColumn_EAuctionCreatedDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.tdEAuctionCreatedDateCol@")
					{
						Id = "grdEAuctions_thEAuctionCreatedDate",
						Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((string)"Creation Date"),
						DisplayOrderBy = false,
					};
					_grdEAuctions.HeaderColumns.Add(grdEAuctions_HeaderColumn_EAuctionCreatedDate);

					var grdEAuctions_HeaderColumn_EAuctionStartDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.tdEAuctionStartDateCol@")
					{
						Id = "grdEAuctions_thEAuctionStartDate",
						Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((string)"Start date"),
						DisplayOrderBy = false,
					};
					_grdEAuctions.HeaderColumns.Add(grdEAuctions_HeaderColumn_EAuctionStartDate);

					var grdEAuctions_HeaderColumn_EAuctionEndDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.tdEAuctionEndDateCol@")
					{
						Id = "grdEAuctions_thEAuctionEndDate",
						Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((string)"End date"),
						DisplayOrderBy = false,
					};
					_grdEAuctions.HeaderColumns.Add(grdEAuctions_HeaderColumn_EAuctionEndDate);

					var grdEAuctions_HeaderColumn_EAuctionState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.tdEAuctionStateCol@")
					{
						Id = "grdEAuctions_thEAuctionState",
						Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((string)"State"),
						DisplayOrderBy = false,
					};
					_grdEAuctions.HeaderColumns.Add(grdEAuctions_HeaderColumn_EAuctionState);

					// The row builder receives the row index and the item. It builds one row with
					// one cell per header and fills each cell through an initializer that gets the
					// cell, the item and the index.
					if (rowCreatorMethod == null)
							rowCreatorMethod = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Eauctions.Models.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>((int rowIdxEAuctions, AlneDex.Mvc.Marketplace.Eauctions.Models.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item) => {
								var row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdEAuctions, rowIdxEAuctions, null)
								{
									Controller = this,
									IsVisible = _grdEAuctions.IsVisible
								};
								var row_col_EAuctionReference = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null)
								{
									Id = "grdEAuctionstd_thEAuctionReference",
									HeaderId = "grdEAuctions_thEAuctionReference",
									Width =  new System.Web.UI.WebControls.Unit("20%"),
								};
								row.Columns.Add(row_col_EAuctionReference);
								// The Reference cell holds two elements, the view link and then
								// the new-tab link, in that order.
								var row_col_EAuctionReference_elem_EAuctionViewLink_New = InitializeEAuctionViewLinkNewElement(row_col_EAuctionReference, item, rowIdxEAuctions);
								row_col_EAuctionReference.Elements.Add(row_col_EAuctionReference_elem_EAuctionViewLink_New);
								var row_col_EAuctionReference_elem_EAuctionViewLink_NewTab = InitializeEAuctionViewLinkNewTabElement(row_col_EAuctionReference, item, rowIdxEAuctions);
								row_col_EAuctionReference.Elements.Add(row_col_EAuctionReference_elem_EAuctionViewLink_NewTab);
	
								var row_col_EAuctionCreatedDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null)
								{
									Id = "grdEAuctionstd_thEAuctionCreatedDate",
									HeaderId = "grdEAuctions_thEAuctionCreatedDate"
								};
								row.Columns.Add(row_col_EAuctionCreatedDate);
								var row_col_EAuctionCreatedDate_elem_EAuctionCreatedDate = InitializeEAuctionCreatedDateElement(row_col_EAuctionCreatedDate, item, rowIdxEAuctions);
								row_col_EAuctionCreatedDate.Elements.Add(row_col_EAuctionCreatedDate_elem_EAuctionCreatedDate);
								var row_col_EAuctionStartDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null)
								{
									Id = "grdEAuctionstd_thEAuctionStartDate",
									HeaderId = "grdEAuctions_thEAuctionStartDate"
								};
								row.Columns.Add(row_col_EAuctionStartDate);
								var row_col_EAuctionStartDate_elem_EAuctionStartDate = InitializeEAuctionStartDateElement(row_col_EAuctionStartDate, item, rowIdxEAuctions);
								row_col_EAuctionStartDate.Elements.Add(row_col_EAuctionStartDate_elem_EAuctionStartDate);
								var row_col_EAuctionEndDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null)
								{
									Id = "grdEAuctionstd_thEAuctionEndDate",
									HeaderId = "grdEAuctions_thEAuctionEndDate"
								};
								row.Columns.Add(row_col_EAuctionEndDate);
								var row_col_EAuctionEndDate_elem_EAuctionEndDate = InitializeEAuctionEndDateElement(row_col_EAuctionEndDate, item, rowIdxEAuctions);
								row_col_EAuctionEndDate.Elements.Add(row_col_EAuctionEndDate_elem_EAuctionEndDate);
								var row_col_EAuctionState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null)
								{
									Id = "grdEAuctionstd_thEAuctionState",
									HeaderId = "grdEAuctions_thEAuctionState"
								};
								row.Columns.Add(row_col_EAuctionState);
								// The State cell holds the state element and then the no-state
								// warning element. Both are added for every row.
								var row_col_EAuctionState_elem_EAuctionState = InitializeEAuctionstateElement(row_col_EAuctionState, item, rowIdxEAuctions);
								row_col_EAuctionState.Elements.Add(row_col_EAuctionState_elem_EAuctionState);
								var row_col_EAuctionState_elem_WarningNoState = InitializeWarningNoStateElement(row_col_EAuctionState, item, rowIdxEAuctions);
								row_col_EAuctionState.Elements.Add(row_col_EAuctionState_elem_WarningNoState);

								return row;
							});
					// Pairs the EAuctions collection node with the row builder so the grid can
					// produce one row per item.
					_grdEAuctions.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Eauctions.Models.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Eauctions.Models.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel>(
						Model.EAuctions,
						rowCreatorMethod
					);
					// The node identifier is set only when EAuctions is present and enabled. It is
					// named "grdEAuctions" to match the grid's Id.
					if (!object.ReferenceEquals(Model.EAuctions, null) && Model.EAuctions.IsEnabled)
					{
						var grdEAuctionsNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.EAuctions);
						grdEAuctionsNodeIdentifier.Name = "grdEAuctions";
						Model.EAuctions.NodeId = grdEAuctionsNodeIdentifier;
					}
				}
			}
		}
	}
}
#pragma warning restore 1591
