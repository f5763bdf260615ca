/*
 * Builds, for one widget row of the buyer work area, the view-element tree that lists suppliers
 * interested in replying. The tree starts with a repeater bound to
 * Model.SuppliersInterestedInReplyingList, and its per-row factory produces a nested row, cell,
 * table, row, cell and div; the div holds a company link, a line break and a date box. Control
 * runs top-down: each builder creates its element with Controller set to this and ParentElement
 * set to the caller's element, fills its child collection by calling the next builder with itself
 * as parent, then returns the element. Every builder below the repeater receives the list item,
 * its row index, the widget item and the widget row index, and the indices are formatted into each
 * element Id so ids stay distinct across widget rows and list rows. All builders are virtual, so a
 * derived controller can replace any level of the tree.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ToolBars;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.ServiceModel;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Newtonsoft.Json.Linq;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.BusinessItemLibrary;
using AlneDex.Mvc.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region BuyerWorkAreaControllerGenerated 
	
	public abstract partial class BuyerWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
	{
		/// <summary>
		/// Entry point for the list under widget row rowIdxWidgets. The repeater's ParentElement is
		/// set to parent, but this method does not add the repeater to any collection of parent;
		/// the caller receives it as the return value.
		/// </summary>
		public virtual MVCViewRepeater InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The repeater Id carries only the widget row index; for example, rowIdxWidgets 2
			// yields
			// trWidgetSuppliersInterestedInReplying_2_tdCell1_..._rptSuppliersInterestedInReplyingList.
			// ValueNode is a lambda, so Model.SuppliersInterestedInReplyingList is read each time
			// the delegate is invoked rather than once here.
			var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingList = new MVCViewRepeater(null)
			                            {
			                            	Controller = this,
				                            Id = "trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_divPadding_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList".FormatStr(rowIdxWidgets),
                                            ValueNode = () => { return Model.SuppliersInterestedInReplyingList; },
				                            ParentElement = parent
                                        };

		    // Row factory: the creator is given the list node and a lambda that builds one
		    // MVCViewRepeaterElement for each list row index and item passed to it. The lambda
		    // captures the repeater variable, the outer item and rowIdxWidgets, so every generated
		    // row refers back to this repeater and carries its widget row.
		    var elementCreator = new MVCViewRepeaterValueNodeElementsCreator<
		            AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode,
		            AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModel>
		        (Model.SuppliersInterestedInReplyingList,
		            (rowIdxSuppliersInterestedInReplyingList, suppliersInterestedInReplyingListItem) =>
		                {
		                     // Each repeater element is constructed with the owning repeater and
		                     // the list row index, and gets Controller set to this like every
		                     // other element in the tree.
		                     return
		                         new MVCViewRepeaterElement(
		                             trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingList,
		                             rowIdxSuppliersInterestedInReplyingList)
		                             {
                                         Controller = this,
		                             }.With(rule =>
		                             {
		                                // One element item wraps the row content. Both its
		                                // constructor argument and its ParentElement are the
		                                // repeater element, so the item is linked upward before
		                                // any content is built.
		                                var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElement =
		                                        new MVCViewRepeaterElementItem(rule)
		                                        {
		                                            ParentElement = rule
		                                        };
		                                // The item is registered in the repeater element's Items
		                                // before its Elements are filled, so the row builder on
		                                // the next line runs with the item already placed under
		                                // its parent.
		                                rule.Items.Add(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElement);
		                                // Builds the content row with the item as parent,
		                                // forwarding the list item, the list row index, the widget
		                                // item and the widget row index. These four values are
		                                // passed unchanged to every builder below.
		                                trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElement.Elements.Add(InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Element(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElement, suppliersInterestedInReplyingListItem, rowIdxSuppliersInterestedInReplyingList, item, rowIdxWidgets));
                                    });
		                }
		        )
		    {
		    };

            // The repeater variable was assigned before the creator was constructed, so the
            // reference captured by the factory lambda points at this repeater. This assignment
            // attaches the factory to it.
            trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingList.ElementCreator = elementCreator;
		    
            // The node id is assigned only when the list exists and IsEnabled is true. For a null
            // or disabled list, NodeId is left as it was, and the repeater is still returned.
            if (!ReferenceEquals(Model.SuppliersInterestedInReplyingList, null) && Model.SuppliersInterestedInReplyingList.IsEnabled)
            {
                // The name uses the same template and index as the repeater Id, so for
                // rowIdxWidgets 2 both end in _2_..._rptSuppliersInterestedInReplyingList. Editing
                // one string without the other makes the node name and the element Id diverge.
                // Each call assigns a new identifier, replacing any earlier one.
                Model.SuppliersInterestedInReplyingList.NodeId = new MVCViewElementNodeIdentifier(Model.SuppliersInterestedInReplyingList)
                {
                    //Set the name for the repater node id in conditioned element group
                    Name = "trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_divPadding_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList".FormatStr(rowIdxWidgets)
                };
            }
            
		    // This is the same instance the factory lambda captured, so rows created through the
		    // creator point at the element the caller holds.
		    return trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingList;
		}

		/// <summary>
		/// Builds the single content row of one list entry. rowIdxSuppliersInterestedInReplyingList
		/// joins rowIdxWidgets in the Id, so rows under the same widget row stay distinct.
		/// </summary>
		public virtual MVCViewTableRow InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode suppliersInterestedInReplyingListItem, int rowIdxSuppliersInterestedInReplyingList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{

			// The {0} slot takes the widget row index and {1} the list row index; for widget row 0
			// and list row 3 the Id ends in _rpteElements_trRow1_3.
			var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1Element = new MVCViewTableRow(null)
                                                                                                    {
				                                                                                        Controller = this,
				                                                                                        Id = "trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_divPadding_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList_rpteElements_trRow1_{1}".FormatStr(rowIdxWidgets, rowIdxSuppliersInterestedInReplyingList),
				                                                                                        ParentElement = parent
                                                                                        }.With(rule => {
                                                                                            // A row holds its cells in Cells rather than
                                                                                            // ChildElements. The collection is created fresh
                                                                                            // here so the add below has a target.
                                                                                            rule.Cells = new MVCViewTableCellCollection();

					                                                                        // The row passes itself as the cell's parent, which
					                                                                        // keeps the ParentElement chain unbroken from the
					                                                                        // wrapper div back to the repeater.
					                                                                        var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1Element = InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1Element(rule, suppliersInterestedInReplyingListItem, rowIdxSuppliersInterestedInReplyingList, item, rowIdxWidgets);
					                                                                        // Only one cell is added, so this row always has
					                                                                        // exactly one column.
					                                                                        rule.Cells.Add(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1Element);
                                                                                        });
 
 			// The repeater element item places this returned row in its Elements.
 			return trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1Element;
 		}
 		
		/// <summary>
		/// Builds the single cell of the content row; its only content is a nested table.
		/// </summary>
		public virtual MVCViewTableCell InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode suppliersInterestedInReplyingListItem, int rowIdxSuppliersInterestedInReplyingList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{

			// The Id extends the row Id with _tdCell1 and uses the same two indices, so it is
			// unique wherever its row is unique.
			var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1Element = new MVCViewTableCell(null)
                                                                                                  	                          {
				                                                                                                  		        Controller = this,
				                                                                                                  		        Id = "trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_divPadding_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList_rpteElements_trRow1_{1}_tdCell1".FormatStr(rowIdxWidgets, rowIdxSuppliersInterestedInReplyingList),
				                                                                                                  		        ParentElement = parent
                                                                                                  	                          }.With(rule => {
                                                                                                          		                  // A cell takes its content in ChildElements. A new
                                                                                                          		                  // collection is created here before the table is
                                                                                                          		                  // added.
                                                                                                          		                  rule.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					                                                                                                          // The inner table is built with this cell as its
					                                                                                                          // parent, and the four forwarded arguments are
					                                                                                                          // passed on again.
					                                                                                                          var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElement = InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingElement(rule, suppliersInterestedInReplyingListItem, rowIdxSuppliersInterestedInReplyingList, item, rowIdxWidgets);
					                                                                                                          // The table is the cell's only child.
					                                                                                                          rule.ChildElements.Add(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElement);
                                                                                                                  });
 
 			// The row builder adds this returned cell to its Cells collection.
 			return trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1Element;
 		}
 		
		/// <summary>
		/// Builds the table inside the content cell. Unlike a row, the table receives its row
		/// through ChildElements.
		/// </summary>
		public virtual MVCViewTable InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode suppliersInterestedInReplyingListItem, int rowIdxSuppliersInterestedInReplyingList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{

			// The Id appends _tblTableSuppliersInterestedInReplying; both indices still come
			// straight from the arguments.
			var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElement = new MVCViewTable(null)
                                                                                          	                 {
				                                                                                          		Controller = this,
				                                                                                          		Id = "trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_divPadding_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterestedInReplying".FormatStr(rowIdxWidgets, rowIdxSuppliersInterestedInReplyingList),
				                                                                                          		ParentElement = parent
                                                                                          	                 }.With(rule => {
                                                                                                  		         // Table contents live in ChildElements, so the row
                                                                                                  		         // below goes here rather than into a Cells
                                                                                                  		         // collection.
                                                                                                  		         rule.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					                                                                                                  // The inner row gets the table as its parent.
					                                                                                                  var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElementTrRow1Element = InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Element(rule, suppliersInterestedInReplyingListItem, rowIdxSuppliersInterestedInReplyingList, item, rowIdxWidgets);
					                                                                                                  rule.ChildElements.Add(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElementTrRow1Element);
                                                                                                          });
 
 			return trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElement;
 		}
 		
		/// <summary>
		/// Builds the one row of the inner table. Its Id repeats the trRow1 segment after the table
		/// segment, so it differs from the outer content row's Id under the same indices.
		/// </summary>
		public virtual MVCViewTableRow InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode suppliersInterestedInReplyingListItem, int rowIdxSuppliersInterestedInReplyingList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{

			// For widget row 1 and list row 0, the Id has _1_ after the leading segment,
			// _trRow1_0_ further on, and ends in _tblTableSuppliersInterestedInReplying_trRow1.
			var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElementTrRow1Element = new MVCViewTableRow(null)
                                                                                                                         	         {
				                                                                                                                 		Controller = this,
				                                                                                                                 		Id = "trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_divPadding_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterestedInReplying_trRow1".FormatStr(rowIdxWidgets, rowIdxSuppliersInterestedInReplyingList),
				                                                                                                                 		ParentElement = parent
                                                                                                                         	 }.With(rule => {
                                                                                                                         		 // As with the outer row, the cell goes into a
                                                                                                                         		 // freshly created Cells collection.
                                                                                                                         		 rule.Cells = new MVCViewTableCellCollection();

					                                                                                                                 // Builds the single cell that holds the wrapper div,
					                                                                                                                 // with this row as parent.
					                                                                                                                 var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElementTrRow1ElementTdCell1Element = InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1Element(rule, suppliersInterestedInReplyingListItem, rowIdxSuppliersInterestedInReplyingList, item, rowIdxWidgets);
					                                                                                                                 // One cell only, so the inner table is also a single
					                                                                                                                 // column.
					                                                                                                                 rule.Cells.Add(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElementTrRow1ElementTdCell1Element);
                                                                                                                         });
 
 			return trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElementTrRow1Element;
 		}
 		
		/// <summary>
		/// Builds the inner cell whose only child is the wrapper div.
		/// </summary>
		public virtual MVCViewTableCell InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode suppliersInterestedInReplyingListItem, int rowIdxSuppliersInterestedInReplyingList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{

			// The Id ends in _trRow1_tdCell1 after the table segment, which keeps it apart from
			// the outer _trRow1_{1}_tdCell1 Id.
			var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElementTrRow1ElementTdCell1Element = new MVCViewTableCell(null)
                                                                                                                                   	                           {
				                                                                                                                                   	Controller = this,
				                                                                                                                                   	Id = "trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_divPadding_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterestedInReplying_trRow1_tdCell1".FormatStr(rowIdxWidgets, rowIdxSuppliersInterestedInReplyingList),
				                                                                                                                                   	ParentElement = parent
                                                                                                                                   	                           }.With(rule => {
                                                                                                                                           	                       // A fresh child collection is created before the
                                                                                                                                           	                       // wrapper div is added.
                                                                                                                                           	                       rule.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					                                                                                                                                   	// The wrapper div is built with this cell as its
					                                                                                                                                   	// parent.
					                                                                                                                                   	var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElementTrRow1ElementTdCell1ElementDivElement = InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1SuppliersInterestedInReplyingWrapperElement(rule, suppliersInterestedInReplyingListItem, rowIdxSuppliersInterestedInReplyingList, item, rowIdxWidgets);
					                                                                                                                                   	rule.ChildElements.Add(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElementTrRow1ElementTdCell1ElementDivElement);
                                                                                                                                           });
 
 			// The inner row builder adds this returned cell to its Cells.
 			return trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElementTrRow1ElementTdCell1Element;
 		}
 		
		/// <summary>
		/// Builds the div that holds the visible content of one supplier entry: a company link, a
		/// line break and a date box. Each child is built by its own virtual method with the div as
		/// parent.
		/// </summary>
		public virtual MVCViewDiv InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1SuppliersInterestedInReplyingWrapperElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode suppliersInterestedInReplyingListItem, int rowIdxSuppliersInterestedInReplyingList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{

			// The Id ends in _divSuppliersInterestedInReplyingWrapper. With widget row 0 and list
			// row 5, the middle reads _rpteElements_trRow1_5_tdCell1.
			var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElementTrRow1ElementTdCell1ElementDivElement = new MVCViewDiv(null)
                                                                                                                                                                                                                                                         	 {
				                                                                                                                                                                                                                                                 	Controller = this,
				                                                                                                                                                                                                                                                 	Id = "trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_divPadding_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterestedInReplying_trRow1_tdCell1_divSuppliersInterestedInReplyingWrapper".FormatStr(rowIdxWidgets, rowIdxSuppliersInterestedInReplyingList),
				                                                                                                                                                                                                                                                 	ParentElement = parent
                                                                                                                                                                                                                                                         	 }.With(rule => {
                                                                                                                                                                                                                                                         		// The inline style fixes the wrapper at 280px wide
                                                                                                                                                                                                                                                         		// and lets long unbroken text break inside it, so
                                                                                                                                                                                                                                                         		// the text wraps within that width instead of
                                                                                                                                                                                                                                                         		// widening the column. The key and the value are
                                                                                                                                                                                                                                                         		// each passed as a StringValueWrapper.
                                                                                                                                                                                                                                                         		rule.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper ( "word-wrap:break-word; width:280px" );

						                                                                                                                                                                                                                                 // The child collection is created after the style
						                                                                                                                                                                                                                                 // attribute is set and before the three children are
						                                                                                                                                                                                                                                 // added.
						                                                                                                                                                                                                                                 rule.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					                                                                                                                                                                                                                                 	// The first child is the company link, built with
					                                                                                                                                                                                                                                 	// the div as parent and the same forwarded
					                                                                                                                                                                                                                                 	// arguments.
					                                                                                                                                                                                                                                 	var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElementTrRow1ElementTdCell1ElementDivElementLinkCompanyElement = InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1SuppliersInterestedInReplyingWrapperCompanyLinkElement(rule, suppliersInterestedInReplyingListItem, rowIdxSuppliersInterestedInReplyingList, item, rowIdxWidgets);
					                                                                                                                                                                                                                                 	rule.ChildElements.Add(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElementTrRow1ElementTdCell1ElementDivElementLinkCompanyElement);
					                                                                                                                                                                                                                                 	// The second child is the br0 element, which sits
					                                                                                                                                                                                                                                 	// between the link and the date box in the child
					                                                                                                                                                                                                                                 	// list.
					                                                                                                                                                                                                                                 	var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElementTrRow1ElementTdCell1ElementDivElementbr0Element = InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1SuppliersInterestedInReplyingWrapperbr0Element(rule, suppliersInterestedInReplyingListItem, rowIdxSuppliersInterestedInReplyingList, item, rowIdxWidgets);
					                                                                                                                                                                                                                                 	rule.ChildElements.Add(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElementTrRow1ElementTdCell1ElementDivElementbr0Element);
					                                                                                                                                                                                                                 	// The third child is built by
					                                                                                                                                                                                                                 	// InitializeDateInterestedInReplyBoxElement, which
					                                                                                                                                                                                                                 	// takes the same five arguments as the other two
					                                                                                                                                                                                                                 	// child builders.
					                                                                                                                                                                                                                 	var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElementTrRow1ElementTdCell1ElementDivElementDateInterestedInReplyBoxElement = InitializeDateInterestedInReplyBoxElement(rule, suppliersInterestedInReplyingListItem, rowIdxSuppliersInterestedInReplyingList, item, rowIdxWidgets);
					                                                                                                                                                                                                                                 	rule.ChildElements.Add(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElementTrRow1ElementTdCell1ElementDivElementDateInterestedInReplyBoxElement);
                                                                                                                                                                                                                                                         });
 
 			// The inner cell builder adds this returned div as its only child, which completes one
 			// list entry's subtree.
 			return trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingDivPaddingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRpteElementsElementTrRow1ElementTdCell1ElementTableElementTrRow1ElementTdCell1ElementDivElement;
 		}
 	}

	#endregion
}
