/*
 * Builds the view elements of the opportunity detail page that show, for each lot, a read-only
 * yes/no answer on limiting replies to small companies, and a nested chain of row, cell, field
 * set, table, row, cell and grid that lists the buyer dossier's commercial agreements. The per-lot
 * methods create new elements on every call and put the repeater row index into each Id and Name.
 * The commercial agreement methods keep each element in a field and create it only while that
 * field is null. Each parent calls its child's initializer before adding the child's field to its
 * own collection. Where a model node is enabled, a node identifier carrying the element's Name is
 * attached to that node, which ties the model value to its view element.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Extensions;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        /// <summary>
        /// Returns a new cell on every call rather than caching it, so each lot row gets its own
        /// instance; for row index 2 the Id becomes "tdlotLimitToSME_2".
        /// </summary>
        public virtual MVCViewTableCell InitializelotLimitToSMEElement(MVCViewElement parent, ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
        	// The IsVisible delegate runs each time visibility is read. It yields true only when
        	// the notice's by-lot flag is non-null, has a value and that value is true. The &&
        	// chain stops before the inner Value is read when the flag is null or empty, so such a
        	// notice hides the cell.
        	var vwTableCellNew = new MVCViewTableCell(null)
        	{
        		Controller = this,
        		Id = string.Format("tdlotLimitToSME_{0}", rowIdxLotsRepeater),	
        		IsVisible = new DelegateValueWrapper<bool?>(delegate { return this.Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot != null && this.Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot.HasValue && this.Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot.Value.Value; }),	
        		ParentElement = parent,	

        		ChildElements = new MVCViewElementCollection<MVCViewElement>()
        	};
        	
        	// The radio group is built with the new cell as its parent, so its ParentElement
        	// matches the collection it is added to on the next line.
        	var foChildRadioButtonGroup = InitializeLotLimitRepliesToSmallCompaniesElement(vwTableCellNew, item, rowIdxLotsRepeater);
        	vwTableCellNew.ChildElements.Add(foChildRadioButtonGroup);

        	// The caller receives the cell with its one child already attached.
        	return vwTableCellNew;
        }
        
        /// <summary>
        /// Builds a disabled radio group for one lot, bound to that lot's
        /// LimitRepliesToSmallCompanies node; the row index keeps Id and Name distinct across lots.
        /// </summary>
        public virtual MVCViewRadioButtonGroup InitializeLotLimitRepliesToSmallCompaniesElement(MVCViewElement parent, ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {        
            // One wrapper instance serves as both HelpText and Title, so the two always show the
            // same text, here empty.
            var radioButtonHelpText = new StringValueWrapper("");
    	    
            // ValueNode is a delegate, so the lot's node is read when the group asks for its
            // value, not when the group is built; IsEnabled = false makes the control
            // display-only.
            var rdbgLotLimitRepliesToSmallCompanies = new MVCViewRadioButtonGroup("Community.Tendering.OpportunityDetail.rdbgLotLimitRepliesToSmallCompanies@FalseText")
            {
                Controller = this,
            	Id = string.Format("rdbgLotLimitRepliesToSmallCompanies_{0}", rowIdxLotsRepeater),	

            	Name = string.Format("rdbgLotLimitRepliesToSmallCompanies_{0}", rowIdxLotsRepeater),	
            	ValueNode = delegate { return item.Value.LimitRepliesToSmallCompanies; }, 

	            IsEnabled = false,
	            ParentElement = parent,
	            HelpText = radioButtonHelpText,
	            Title = radioButtonHelpText,
            };
            
            // The item creator pairs the "Yes" and "No" labels with the TrueText and FalseText
            // sentence codes. It receives the node instance directly, captured at this point,
            // unlike the ValueNode delegate above.
            rdbgLotLimitRepliesToSmallCompanies.ItemCreator = new MVCViewRadioButtonBooleanCreator(rdbgLotLimitRepliesToSmallCompanies, item.Value.LimitRepliesToSmallCompanies, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Tendering.OpportunityDetail.rdbgLotLimitRepliesToSmallCompanies@TrueText", "Community.Tendering.OpportunityDetail.rdbgLotLimitRepliesToSmallCompanies@FalseText");

            // A NodeId is assigned only when the lot has a value, its node is non-null and the
            // node is enabled; in every other case the node's NodeId is left as it was. The null
            // check must come before IsEnabled so that IsEnabled is never read on a null node.
            if (item.HasValue && !ReferenceEquals(item.Value.LimitRepliesToSmallCompanies, null) && item.Value.LimitRepliesToSmallCompanies.IsEnabled)
            {            
            	var lotLimitRepliesToSmallCompaniesModelIdentifier = new MVCViewElementNodeIdentifier(item.Value.LimitRepliesToSmallCompanies);
                // The identifier's Name equals the radio group's Name, for example
                // "rdbgLotLimitRepliesToSmallCompanies_0" for the first lot, which links the
                // posted field to this model node.
                lotLimitRepliesToSmallCompaniesModelIdentifier.Name = string.Format("rdbgLotLimitRepliesToSmallCompanies_{0}", rowIdxLotsRepeater);                            
                item.Value.LimitRepliesToSmallCompanies.NodeId = lotLimitRepliesToSmallCompaniesModelIdentifier;
            }

       		return rdbgLotLimitRepliesToSmallCompanies;
        }									
        
        /// <summary>
        /// Lazily creates the commercial agreements row; once the field is set, later calls do
        /// nothing. The row's delegate shows it only while the commercial agreements node has at
        /// least one child node, and it is evaluated again each time visibility is read.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentRowBuyerDossierCommercialAgreementsElement()
        {
            if (this._tblContainerTrRowContentTdCell1TblTableContentTrRowBuyerDossierCommercialAgreements == null)
            {
        	    this._tblContainerTrRowContentTdCell1TblTableContentTrRowBuyerDossierCommercialAgreements = new MVCViewTableRow(null)
        	    {
        		    Controller = this,
        		    Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowBuyerDossierCommercialAgreements",   	
        		    IsVisible = new DelegateValueWrapper<bool?>(delegate { return this.Model.BuyerDossierCommercialAgreements.Value.ChildNodesCount > 0; }),	
        		    ParentElement = _tblContainerTrRowContentTdCell1TblTableContent	
        	    };
            	
            	// The Cells collection has to exist before the cell is added below.
            	this._tblContainerTrRowContentTdCell1TblTableContentTrRowBuyerDossierCommercialAgreements.Cells = new MVCViewTableCellCollection();
            	
                // Must run before the Add on the next step, because it fills the cell field that
                // Add reads; if that field was already set, the existing cell is reused.
                InitializeContainerRowContentCell1TableContentRowBuyerDossierCommercialAgreementsCell1Element();
                
            	_tblContainerTrRowContentTdCell1TblTableContentTrRowBuyerDossierCommercialAgreements.Cells.Add(_tblContainerTrRowContentTdCell1TblTableContentTrRowBuyerDossierCommercialAgreementsTdCell1);
            }
        }
        
        /// <summary>
        /// Lazily creates the row's only cell, with the row field as parent; the row must be
        /// created first or ParentElement stays null.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentRowBuyerDossierCommercialAgreementsCell1Element()
        {
            if (this._tblContainerTrRowContentTdCell1TblTableContentTrRowBuyerDossierCommercialAgreementsTdCell1 == null)
            {
        	    this._tblContainerTrRowContentTdCell1TblTableContentTrRowBuyerDossierCommercialAgreementsTdCell1 = new MVCViewTableCell(null)
        	    {
        		    Controller = this,
        		    Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowBuyerDossierCommercialAgreements_tdCell1",   	
        		    ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowBuyerDossierCommercialAgreements	
        	    };
            	
            	this._tblContainerTrRowContentTdCell1TblTableContentTrRowBuyerDossierCommercialAgreementsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            	
                // Creates the field set, if it does not exist yet, before it is added as this
                // cell's child.
                InitializeBuyerDossierCommercialAgreementsFieldSetP2GenElement();
            	
            	_tblContainerTrRowContentTdCell1TblTableContentTrRowBuyerDossierCommercialAgreementsTdCell1.ChildElements.Add(_fdsBuyerDossierCommercialAgreementsFieldSetP2Gen);
            }
        }

        /// <summary>
        /// Lazily creates the field set that frames the agreements table. The legend text and the
        /// sentence code are given separately, and the sentence code equals the constructor's
        /// resource key.
        /// </summary>
        public virtual void InitializeBuyerDossierCommercialAgreementsFieldSetP2GenElement()
        {
            if (this._fdsBuyerDossierCommercialAgreementsFieldSetP2Gen == null)
            {
        	    this._fdsBuyerDossierCommercialAgreementsFieldSetP2Gen = new MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsBuyerDossierCommercialAgreementsFieldSetP2Gen")
        	    {
        		    Controller = this,
        		    Id = "fdsBuyerDossierCommercialAgreementsFieldSetP2Gen",   	
        		    Legend = new StringValueWrapper("Commercial Agreements"),	
        		    ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowBuyerDossierCommercialAgreementsTdCell1,
	                SentenceCode = "Community.Tendering.OpportunityDetail.fdsBuyerDossierCommercialAgreementsFieldSetP2Gen"	
        	    };
            	
            	this._fdsBuyerDossierCommercialAgreementsFieldSetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            	
                // Fills the table field so the Add below does not receive null.
                InitializeBuyerDossierCommercialAgreementsTableElement();
            	
            	_fdsBuyerDossierCommercialAgreementsFieldSetP2Gen.ChildElements.Add(_tblBuyerDossierCommercialAgreementsTable);
            }
        }
        
        /// <summary>
        /// Lazily creates the agreements table with the "FormContainer" CSS class, parented to the
        /// field set.
        /// </summary>
        public virtual void InitializeBuyerDossierCommercialAgreementsTableElement()
        {
            if (this._tblBuyerDossierCommercialAgreementsTable == null)
            {
        	    this._tblBuyerDossierCommercialAgreementsTable = new MVCViewTable(null)
        	    {
        		    Controller = this,
        		    Id = "tblBuyerDossierCommercialAgreementsTable",   	
        		    CssClass = "FormContainer",	
        		    ParentElement = _fdsBuyerDossierCommercialAgreementsFieldSetP2Gen	
        	    };
            	
            	this._tblBuyerDossierCommercialAgreementsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            	
                InitializeBuyerDossierCommercialAgreementsTableRow1Element();
            	
            	_tblBuyerDossierCommercialAgreementsTable.ChildElements.Add(_tblBuyerDossierCommercialAgreementsTableTrRow1);
            }
        }
        
        /// <summary>
        /// Lazily creates the table's single row; its one cell is built and added below.
        /// </summary>
        public virtual void InitializeBuyerDossierCommercialAgreementsTableRow1Element()
        {
            if (this._tblBuyerDossierCommercialAgreementsTableTrRow1 == null)
            {
        	    this._tblBuyerDossierCommercialAgreementsTableTrRow1 = new MVCViewTableRow(null)
        	    {
        		    Controller = this,
        		    Id = "tblBuyerDossierCommercialAgreementsTable_trRow1",   	
        		    ParentElement = _tblBuyerDossierCommercialAgreementsTable	
        	    };
            	
            	this._tblBuyerDossierCommercialAgreementsTableTrRow1.Cells = new MVCViewTableCellCollection();
            	
                InitializeBuyerDossierCommercialAgreementsTableRow1Cell1Element();
            	
            	_tblBuyerDossierCommercialAgreementsTableTrRow1.Cells.Add(_tblBuyerDossierCommercialAgreementsTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Lazily creates the cell that holds the grid, spanning three columns.
        /// </summary>
        public virtual void InitializeBuyerDossierCommercialAgreementsTableRow1Cell1Element()
        {
            if (this._tblBuyerDossierCommercialAgreementsTableTrRow1TdCell1 == null)
            {
        	    this._tblBuyerDossierCommercialAgreementsTableTrRow1TdCell1 = new MVCViewTableCell(null)
        	    {
        		    Controller = this,
        		    Id = "tblBuyerDossierCommercialAgreementsTable_trRow1_tdCell1",   	
        		    ParentElement = _tblBuyerDossierCommercialAgreementsTableTrRow1,
        		    ColumnSpan = new IntValueWrapper(3)
        	    };
            	
            	this._tblBuyerDossierCommercialAgreementsTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            	
                // The grid is created with this cell as its parent, so the cell field has to be
                // set before this call.
                InitializeCommercialAgreementGridElement();
            	
            	_tblBuyerDossierCommercialAgreementsTableTrRow1TdCell1.ChildElements.Add(_grdCommercialAgreementGrid);
           	    // ColumnSpan is assigned 3 again after the grid is initialized; any span set on
           	    // this cell in between is overwritten with 3.
           	    _tblBuyerDossierCommercialAgreementsTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Lazily creates the read-only, non-selectable grid bound through a delegate to the
        /// model's commercial agreements node, with a single Description column.
        /// </summary>
        public virtual void InitializeCommercialAgreementGridElement()
        {
            if (this._grdCommercialAgreementGrid == null)
            {
            	// As with the radio group, one empty wrapper is shared by HelpText and Title.
            	var gridHelpText = new StringValueWrapper("");
        	    this._grdCommercialAgreementGrid = new MVCViewGrid("Community.Tendering.OpportunityDetail.grdCommercialAgreementGrid")
        	    {
        		    Controller = this,
        		    Id = "grdCommercialAgreementGrid",   	
        		    ValueNode = delegate { return this.Model.BuyerDossierCommercialAgreements; },	
        		    ParentElement = _tblBuyerDossierCommercialAgreementsTableTrRow1TdCell1,	
        		    HelpText = gridHelpText,
        		    Title = gridHelpText,
        		    TableCssClass = "FenlalioGrid",
        		    IsSelectable = false
        	    };

            	// The header's Id is the value each row column later gives as its HeaderId, which
            	// is how cells are matched to this header; DisplayOrderBy = false turns off
            	// ordering on it.
            	var columnHeaderCommercialAgreementDescription = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdColumnCommercialAgreementDescriptionP2Gen@")
            	{
            		Id = "grdCommercialAgreementGrid_thColumnCommercialAgreementDescription",
            		Text = new StringValueWrapper("Description"),
            	    DisplayOrderBy = false,
                };
                this._grdCommercialAgreementGrid.HeaderColumns.Add(columnHeaderCommercialAgreementDescription);

                // Called once per agreement item with its row index. Each row takes the grid's own
                // IsVisible wrapper, so rows follow the grid's visibility, and gets one column
                // whose content element receives the item and the index.
                var commercialAgrementGridRowCreator = new MVCViewGridRowCreator<CommercialAgreementItemModelValueNode>((int rowIdxCommercialAgreementGrid, CommercialAgreementItemModelValueNode item) => 
                {
            	    var rowCommercialAgreementGrid = new MVCViewGridRow(this._grdCommercialAgreementGrid, rowIdxCommercialAgreementGrid, null) 
            	    { 
            		    Controller = this,   
            		    IsVisible = this._grdCommercialAgreementGrid.IsVisible    	
            	    };

            	    var columnCommercialAgreementDescription = new MVCViewGridColumn(rowCommercialAgreementGrid, null)
            	    {
            		    Id = "grdCommercialAgreementGridtd_thColumnCommercialAgreementDescription",
            		    HeaderId = "grdCommercialAgreementGrid_thColumnCommercialAgreementDescription",
            	    };
            	    // The column joins the row before its content is built, and the content
            	    // element takes this column as its parent.
            	    rowCommercialAgreementGrid.Columns.Add(columnCommercialAgreementDescription);
                    var cCommercialAgreementDescriptionSpanIdidx = InitializeColumnCommercialAgreementDescriptionP2GenCommercialAgreementDescriptionElement(columnCommercialAgreementDescription, item, rowIdxCommercialAgreementGrid);
					columnCommercialAgreementDescription.Elements.Add(cCommercialAgreementDescriptionSpanIdidx);
  
            	    return rowCommercialAgreementGrid;
                });
                // The rows creator receives the agreements node as it is at this moment, not
                // through a delegate, together with the lambda that turns each item into a row.
                this._grdCommercialAgreementGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CommercialAgreementItemModelValueNode, CommercialAgreementItemModel>
            	(
        		    this.Model.BuyerDossierCommercialAgreements, 
        		    commercialAgrementGridRowCreator
            	);
            	
                // Same pattern as for the lots: the identifier is attached only when the node
                // exists and is enabled. Its Name "grdCommercialAgreementGrid" equals the grid's
                // Id.
                if(!ReferenceEquals(this.Model.BuyerDossierCommercialAgreements, null) && this.Model.BuyerDossierCommercialAgreements.IsEnabled)
                {
            	    var tableModelIdentifier = new MVCViewElementNodeIdentifier(this.Model.BuyerDossierCommercialAgreements);
                    tableModelIdentifier.Name = "grdCommercialAgreementGrid";                            
                    this.Model.BuyerDossierCommercialAgreements.NodeId = tableModelIdentifier;
                }
            }
        }
    }
}
