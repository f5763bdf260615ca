/*
 * Builds part of the view element tree for the opportunity dossier work area: a read-only contract
 * creation date box for each award contract row, and a Receipts summary widget for each widget
 * row. Each Initialize method creates one element, sets this controller and the given parent on
 * it, and calls the next method down to build its children. The Receipts chain runs row, cell,
 * summary widget, table, repeater, then one table row with one cell for each receipt. The row
 * indices passed down are formatted into every element id, so a region repeated across widget rows
 * gets distinct ids. An enabled model value node is also given a node identifier named after its
 * element.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;

    using Fenlalio.CommonLibrary.Expressions;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.TreeModel;
    using Fenlalio.CommonLibrary.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Validations;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Widgets;

    using Fenlalio.CommonLibrary.Performance;
    using Fenlalio.BI.MvcLib.Controllers;
    using Fenlalio.BI.Common;
    using AlneDex.Archive.Client;
    using AlneDex.CommonBusiness.Mvc;
    using Fenlalio.Translator;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.EntitiesBase.MetaModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Commands;
    using Fenlalio.CommonLibrary.Services.Contracts.Queries;
    using AlneDex.CommonBusiness.Common;
    using Newtonsoft.Json;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    /// <summary>
    /// Controller class for Edit and View actions of OpportunityDossierWorkArea.
    /// </summary>
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel> {

        #region ViewElements Creation
    		
        /// <summary>
        /// Initializes the ContractCreationDateGen element.
        /// </summary>
        /// <param name="item">The current iteration item.</param>
        /// <param name="rowIdxWidgets">The row index.</param>
        /// <param name="rowIdxAwardContracts">The row index.</param>
        /// <param name="parent">The parent element.</param>
        /// <returns>The element initialized.</returns>
        public virtual MVCViewDateTimeBox InitializeContractCreationDateGenElement(MVCViewElement parent, GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNode awardContractsItem, int rowIdxAwardContracts, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // One empty-string wrapper is shared by HelpText and Title, so the box shows neither.
            StringValueWrapper strEmptyAsWrapper = new StringValueWrapper(string.Empty);

    		// Id and Name put the widget row index first, then the contract row index: widget row
    		// 2, contract row 0 gives "dtmbContractCreationDateGen_2_0". ValueNode is a lambda, so
    		// the node is read when it is invoked, while Value takes the node as it is now.
    		// IsEnabled is false, so the box only displays the date.
    		MVCViewDateTimeBox mvcViewDtimeBox1 = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkArea.dtmbContractCreationDateGen@@") {
                Controller = this,
                Id = string.Format("dtmbContractCreationDateGen_{0}_{1}", rowIdxWidgets, rowIdxAwardContracts),
                Name = string.Format("dtmbContractCreationDateGen_{0}_{1}", rowIdxWidgets, rowIdxAwardContracts),
                ValueNode = () => awardContractsItem.Value.CreationDate,
    			IsEnabled = false,
                ParentElement = parent,
                HelpText = strEmptyAsWrapper,
                Title = strEmptyAsWrapper,
                Value = awardContractsItem.Value.CreationDate,
    		};
            // This is set after construction because ValidateWorkingHours takes the box itself as
            // an argument, together with the key "awardContractsItem_CreationDate".
            mvcViewDtimeBox1.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(mvcViewDtimeBox1, "awardContractsItem_CreationDate"));
    		
    		// A node identifier is assigned only when the contract item has a value and its
    		// CreationDate node exists and is enabled. In every other case the node keeps whatever
    		// NodeId it already had.
    		if (awardContractsItem.HasValue && awardContractsItem.Value.CreationDate != null && awardContractsItem.Value.CreationDate.IsEnabled) {
                MVCViewElementNodeIdentifier nid1 = new MVCViewElementNodeIdentifier(awardContractsItem.Value.CreationDate);
                // The name adds "_txt_" and so differs from the box Id: for widget row 2, contract
                // row 0 it is "dtmbContractCreationDateGen_txt_2_0".
                nid1.Name = string.Format("dtmbContractCreationDateGen_txt_{0}_{1}", rowIdxWidgets, rowIdxAwardContracts);
                awardContractsItem.Value.CreationDate.NodeId = nid1;
            }
    		return mvcViewDtimeBox1;
        }

        /// <summary>
        /// Initializes the WidgetReceipts element.
        /// </summary>
        /// <param name="item">The current iteration item.</param>
        /// <param name="rowIdxWidgets">The row index.</param>
        /// <param name="parent">The parent element.</param>
        /// <returns>The element initialized.</returns>
        public virtual MVCViewTableRow InitializeWidgetReceiptsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            
            // The row Id depends only on the widget row index, for example "trWidgetReceipts_3".
            // Every cell and widget id below extends this one.
            MVCViewTableRow mvcViewTRow1 = new MVCViewTableRow(null) {
                Controller = this,
                Id = string.Format("trWidgetReceipts_{0}", rowIdxWidgets),
                ParentElement = parent,
    		};

    		// The Cells collection is assigned here, before anything is added to it.
    		mvcViewTRow1.Cells = new MVCViewTableCellCollection();
            // The new row is passed as the parent, so the cell's ParentElement points back to it.
            MVCViewTableCell cell1 = this.InitializeWidgetReceiptsCell1Element(mvcViewTRow1,item, rowIdxWidgets);
                mvcViewTRow1.Cells.Add(cell1);
    		return mvcViewTRow1;

        }

        /// <summary>
        /// Initializes the WidgetReceiptsCell1 element.
        /// </summary>
        /// <param name="item">The current iteration item.</param>
        /// <param name="rowIdxWidgets">The row index.</param>
        /// <param name="parent">The parent element.</param>
        /// <returns>The element initialized.</returns>
        public virtual MVCViewTableCell InitializeWidgetReceiptsCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            
            // The cell Id is the row Id plus "_tdCell1", for example "trWidgetReceipts_3_tdCell1".
            MVCViewTableCell mvcViewTCell1 = new MVCViewTableCell(null) {
                Controller = this,
                Id = string.Format("trWidgetReceipts_{0}_tdCell1", rowIdxWidgets),
                ParentElement = parent,
    		};

    		// The child collection is created before the summary widget is added to it. The widget
    		// is this cell's only child.
    		mvcViewTCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSummaryWidget sumReceipts1 = this.InitializeWidgetReceiptsCell1ReceiptsElement(mvcViewTCell1,item, rowIdxWidgets);
                
                mvcViewTCell1.ChildElements.Add(sumReceipts1);
    		return mvcViewTCell1;

        }

        /// <summary>
        /// Initializes the WidgetReceiptsCell1Receipts element.
        /// </summary>
        /// <param name="item">The current iteration item.</param>
        /// <param name="rowIdxWidgets">The row index.</param>
        /// <param name="parent">The parent element.</param>
        /// <returns>The element initialized.</returns>
        public virtual MVCViewSummaryWidget InitializeWidgetReceiptsCell1ReceiptsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // Despite its name, this wrapper holds "Receipts", so HelpText and Title both read
            // "Receipts".
            StringValueWrapper strEmptyAsWrapper = new StringValueWrapper("Receipts");
            
            // The widget is fixed at 300 pixels wide. Its Id extends the cell Id with
            // "_sumReceipts".
            MVCViewSummaryWidget mvcViewSumW1 = new MVCViewSummaryWidget("BusinessLine.Tendering.OpportunityDossierWorkArea.trWidgetReceipts@_tdCell1_sumReceipts") {
                Controller = this,
                Id = string.Format("trWidgetReceipts_{0}_tdCell1_sumReceipts", rowIdxWidgets),
    			Width = new System.Web.UI.WebControls.Unit("300px"),
                ParentElement = parent,
                HelpText = strEmptyAsWrapper,
                Title = strEmptyAsWrapper,
    		};

    		// The child collection must exist before the receipts table is added at the end of
    		// this method.
    		mvcViewSumW1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The widget shows its title and opens below its header with its content open at
            // first. The elevator is turned off.
            mvcViewSumW1.WidgetTitle = new StringValueWrapper("Receipts");
            mvcViewSumW1.UseElevator = BooleanValueWrapper.FALSE;
            mvcViewSumW1.ShowTitle = BooleanValueWrapper.TRUE;
            mvcViewSumW1.ContentStartsClosed = new BooleanValueWrapper(false);
            mvcViewSumW1.OpenContentPosition = SummaryWidgetOpenContentPosition.BELOW_HEADER;
            // The See more link redirects to the Index action of ReceiptManagement in AREA_NAME
            // with four arguments. pPI is the current PPI's UniqueIdentifier, receiptSide is 1,
            // and displayAdvancedParams and searchExecuted are both true. Model.CurrentPPI.Value
            // is read while the widget is built, not when the link is clicked.
            mvcViewSumW1.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "ReceiptManagement", ActionName = "Index" ,
                                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument {  
                            Name = "pPI", Value = Model.CurrentPPI.Value.UniqueIdentifier}, new MVCViewArgument {  
                            Name = "receiptSide", Value = new Int32ValueNode(1)}, new MVCViewArgument {  
                            Name = "displayAdvancedParams", Value = new BooleanValueWrapper(true)}, new MVCViewArgument {  
                            Name = "searchExecuted", Value = new BooleanValueWrapper(true)})
                        });
    		// This passes the same controller and action pair as the redirect target, together
    		// with the SeeMore element, after the trigger has already been added to it.
    		this.GetServiceActionConfiguration(new [] {"ReceiptManagement.Index"}, mvcViewSumW1.SeeMore);
                // The receipts list table is the widget's only child.
                MVCViewTable viewTable1 = this.InitializeWidgetReceiptsCell1ReceiptsReceiptsListElement(mvcViewSumW1,item, rowIdxWidgets);
                
                mvcViewSumW1.ChildElements.Add(viewTable1);
    		return mvcViewSumW1;

        }

        /// <summary>
        /// Initializes the WidgetReceiptsCell1ReceiptsReceiptsList element.
        /// </summary>
        /// <param name="item">The current iteration item.</param>
        /// <param name="rowIdxWidgets">The row index.</param>
        /// <param name="parent">The parent element.</param>
        /// <returns>The element initialized.</returns>
        public virtual MVCViewTable InitializeWidgetReceiptsCell1ReceiptsReceiptsListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            
            // The table uses the "PaddingTable" CSS class. Its Id extends the widget Id with
            // "_tblReceiptsList".
            MVCViewTable mvcViewT1 = new MVCViewTable(null) {
                Controller = this,
                Id = string.Format("trWidgetReceipts_{0}_tdCell1_sumReceipts_tblReceiptsList", rowIdxWidgets),
                CssClass = "PaddingTable",
                ParentElement = parent,
    		};

    		mvcViewT1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewRepeater rptReceiptsList1 = this.InitializeWidgetReceiptsCell1ReceiptsReceiptsListReceiptsListElement(mvcViewT1,item, rowIdxWidgets);
                
                mvcViewT1.ChildElements.Add(rptReceiptsList1);
    		return mvcViewT1;

        }

        /// <summary>
        /// Initializes the WidgetReceiptsCell1ReceiptsReceiptsListReceiptsList element.
        /// </summary>
        /// <param name="item">The current iteration item.</param>
        /// <param name="rowIdxWidgets">The row index.</param>
        /// <param name="parent">The parent element.</param>
        /// <returns>The element initialized.</returns>
        public virtual MVCViewRepeater InitializeWidgetReceiptsCell1ReceiptsReceiptsListReceiptsListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            
            // The repeater is bound to Model.Receipts through a lambda. Its Id carries only the
            // widget row index, and each receipt's index shows up first in the ids of the rows
            // built below.
            MVCViewRepeater rptReceiptsList1 = new MVCViewRepeater(null) {
                Controller = this,
                Id = string.Format("trWidgetReceipts_{0}_tdCell1_sumReceipts_tblReceiptsList_rptReceiptsList", rowIdxWidgets),
    			ValueNode = () => Model.Receipts,
                ParentElement = parent,
    		};
    		
    		// The delegate is called once per receipt with that receipt's index and value node.
    		// Each call builds one repeater element holding one item, and that item holds one
    		// table row.
    		MVCViewRepeaterElementCreator<SupplierReceiptSearchQueryResultSetModelValueNode> viewsCreator1 = new MVCViewRepeaterElementCreator<SupplierReceiptSearchQueryResultSetModelValueNode>(
    			(rowIdxReceiptsList, receiptsListItem) => {
    				// The repeater element records its owning repeater and the receipt index.
    				MVCViewRepeaterElement rptReceiptsListItem = new MVCViewRepeaterElement(rptReceiptsList1, rowIdxReceiptsList, null){ Controller = this };
    			
    				// The item's ParentElement is set to the repeater element, so the row built
    				// next has a parent chain that leads up to the repeater.
    				MVCViewRepeaterElementItem itemReceiptsList = new MVCViewRepeaterElementItem(rptReceiptsListItem, null) {ParentElement = rptReceiptsListItem};
    				rptReceiptsListItem.Items.Add(itemReceiptsList);
    				
    				// The receipt index and node are passed along with the outer widget item and
    				// its index, so the row Id can encode both indices.
    				MVCViewTableRow trRow11 = this.InitializeWidgetReceiptsCell1ReceiptsReceiptsListReceiptsListElementsRow1Element(itemReceiptsList, receiptsListItem, rowIdxReceiptsList, item, rowIdxWidgets);
    					itemReceiptsList.Elements.Add(trRow11);
    					
    				return rptReceiptsListItem;
    		});
    		// The element creator pairs Model.Receipts with the per-receipt delegate. Its type
    		// arguments are the receipt value node type and its model type.
    		rptReceiptsList1.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<SupplierReceiptSearchQueryResultSetModelValueNode, SupplierReceiptSearchQueryResultSetModel>(Model.Receipts, viewsCreator1);
    		// Object.ReferenceEquals is a plain null test that ignores any overloaded == operator.
    		// The node identifier is assigned only when Receipts exists and is enabled, and its
    		// name equals the repeater Id.
    		if (!Object.ReferenceEquals(Model.Receipts, null) && Model.Receipts.IsEnabled) {
                MVCViewElementNodeIdentifier nid1 = new MVCViewElementNodeIdentifier(Model.Receipts);
                nid1.Name = string.Format("trWidgetReceipts_{0}_tdCell1_sumReceipts_tblReceiptsList_rptReceiptsList", rowIdxWidgets);
                Model.Receipts.NodeId = nid1;
            }
    		
    		return rptReceiptsList1;

        }

        /// <summary>
        /// Initializes the WidgetReceiptsCell1ReceiptsReceiptsListReceiptsListElementsRow1 element.
        /// </summary>
        /// <param name="item">The current iteration item.</param>
        /// <param name="rowIdxWidgets">The row index.</param>
        /// <param name="rowIdxReceiptsList">The row index.</param>
        /// <param name="parent">The parent element.</param>
        /// <returns>The element initialized.</returns>
        public virtual MVCViewTableRow InitializeWidgetReceiptsCell1ReceiptsReceiptsListReceiptsListElementsRow1Element(MVCViewElement parent, SupplierReceiptSearchQueryResultSetModelValueNode receiptsListItem, int rowIdxReceiptsList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            
            // The row Id formats the widget row index first and the receipt index last. Widget row
            // 1 and receipt 4 give
            // "trWidgetReceipts_1_tdCell1_sumReceipts_tblReceiptsList_rptReceiptsList_rpteElements_trRow1_4".
            MVCViewTableRow mvcViewTRow11 = new MVCViewTableRow(null) {
                Controller = this,
                Id = string.Format("trWidgetReceipts_{0}_tdCell1_sumReceipts_tblReceiptsList_rptReceiptsList_rpteElements_trRow1_{1}", rowIdxWidgets, rowIdxReceiptsList),
                ParentElement = parent,
    		};

    		// The Cells collection is assigned before the single cell is added.
    		mvcViewTRow11.Cells = new MVCViewTableCellCollection();
            // The cell builder receives the same receipt and widget arguments, with this row as
            // its parent.
            MVCViewTableCell cell1 = this.InitializeWidgetReceiptsCell1ReceiptsReceiptsListReceiptsListElementsRow1Cell1Element(mvcViewTRow11,receiptsListItem, rowIdxReceiptsList, item, rowIdxWidgets);
                mvcViewTRow11.Cells.Add(cell1);
    		return mvcViewTRow11;

        }
        #endregion ViewElements Creation
    }
}
