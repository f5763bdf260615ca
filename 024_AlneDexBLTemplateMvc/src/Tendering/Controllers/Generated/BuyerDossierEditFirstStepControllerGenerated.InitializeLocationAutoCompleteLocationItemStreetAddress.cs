/*
 * Builds part of the view element tree for the buyer dossier edit screen: a street address span
 * for each row of an autocomplete location list, and a lazily created chain of table rows, cells,
 * an include and a fieldset under the same-address-of-operation table and the additional locations
 * section. Each parameterless Initialize method builds its element only while the backing field is
 * null, sets Controller and ParentElement, and calls its child's initializer before adding that
 * child field to its own collection. It then registers itself with AddViewElementInstance under a
 * fixed key. Because ParentElement copies whatever the parent field holds at creation, parent
 * fields should be set before their children are built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Collections.Generic;
    
    
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel>
    {
        
        /// <summary>
        /// Unlike the other initializers, this one has no backing field and no null guard, so every
        /// call returns a new span. The row index keeps the Id unique within the list: row 2 gives
        /// "lkpDossierLocation_acplAutoCompleteLocation_spnItemStreetAddress_2". ValueNode is a
        /// lambda, so it reads item.Value.StreetAddress each time it is invoked, not when the span
        /// is built.
        /// </summary>
        public virtual MVCViewSpan InitializeDossierLocationAutoCompleteLocationItemStreetAddressElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, LocationModelValueNode item, int rowIdxAutoCompleteLocation)
        {
            MVCViewSpan element = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("lkpDossierLocation_acplAutoCompleteLocation_spnItemStreetAddress_{0}", rowIdxAutoCompleteLocation),
                ValueNode = () => item.Value.StreetAddress,
                ParentElement = parent
            };
            // Text is the StreetAddress wrapper only when both the item and its StreetAddress
            // carry a value. Otherwise it is null, and the "is" test below is then false, so no
            // sentence-values attribute is written.
            element.Text = (item.HasValue && item.Value.StreetAddress.HasValue) ? (IValueWrapper<string>)item.Value.StreetAddress : null;
            // A format wrapper's component values are copied into a JSON list for the client. Each
            // entry gets an empty Key, and a component without a value becomes an empty string.
            // For components "Main St" and one with no value, the list is [{Key:"",Value:"Main
            // St"},{Key:"",Value:""}].
            if ((element.Text is StringFormatValueWrapper))
    		{
    		
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = (element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> itm in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = (itm.HasValue ? itm.Value : string.Empty) });
                }
                // The list is serialized through the HTML-attribute helper because it is stored in
                // an element attribute, not in script.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
            }
        
            // Unlike the Text check above, this test guards against a null StreetAddress and needs
            // the node to be enabled, not to carry a value. A disabled or missing address leaves
            // its NodeId untouched.
            if((item.HasValue && !(object.ReferenceEquals(item.Value.StreetAddress, null)) && (item.Value.StreetAddress.IsEnabled)))
    		{
    		
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.StreetAddress);
                // The node name is built from the same format string and row index as the span's
                // Id, so the model node and the rendered span share one identifier for each row.
                nodeId.Name = string.Format("lkpDossierLocation_acplAutoCompleteLocation_spnItemStreetAddress_{0}", rowIdxAutoCompleteLocation);
                item.Value.StreetAddress.NodeId = nodeId;
            }
            return element;
        }
        
        /// <summary>
        /// The third cell of row 2 carries only the "Validation" CSS class. It gets no child
        /// elements and no column span, and it is not added to the row's Cells here, so the code
        /// that builds row 2 must add it.
        /// </summary>
        public virtual void InitializeSameAddressOfOperationDetailsTableRow2Cell3Element()
        {
            if((_tblSameAddressOfOperationDetailsTableTrRow2TdCell3 == null))
    		{
    		
                _tblSameAddressOfOperationDetailsTableTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblSameAddressOfOperationDetailsTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblSameAddressOfOperationDetailsTableTrRow2
                };
                this.AddViewElementInstance("SameAddressOfOperationDetailsTableRow2Cell3", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)_tblSameAddressOfOperationDetailsTableTrRow2TdCell3);
            }
        }
        
        /// <summary>
        /// Row 3 holds a single cell. That cell's initializer runs before the Add, so the field
        /// being added is already set on the first build.
        /// </summary>
        public virtual void InitializeSameAddressOfOperationDetailsTableRow3Element()
        {
            if((_tblSameAddressOfOperationDetailsTableTrRow3 == null))
    		{
    		
                _tblSameAddressOfOperationDetailsTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblSameAddressOfOperationDetailsTable_trRow3",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblSameAddressOfOperationDetailsTable
                };
                _tblSameAddressOfOperationDetailsTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeSameAddressOfOperationDetailsTableRow3Cell1Element();
                _tblSameAddressOfOperationDetailsTableTrRow3.Cells.Add(_tblSameAddressOfOperationDetailsTableTrRow3TdCell1);
                this.AddViewElementInstance("SameAddressOfOperationDetailsTableRow3", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)_tblSameAddressOfOperationDetailsTableTrRow3);
            }
        }
        
        /// <summary>
        /// The cell spans three columns and wraps the dossier location include. ColumnSpan is
        /// assigned in the initializer and again after the child is added, both with 3, so a change
        /// must be made in both places or the second one wins.
        /// </summary>
        public virtual void InitializeSameAddressOfOperationDetailsTableRow3Cell1Element()
        {
            if((_tblSameAddressOfOperationDetailsTableTrRow3TdCell1 == null))
    		{
    		
                _tblSameAddressOfOperationDetailsTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblSameAddressOfOperationDetailsTable_trRow3_tdCell1",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblSameAddressOfOperationDetailsTableTrRow3,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
                };
                _tblSameAddressOfOperationDetailsTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The include must be created before the next line reads its field. Otherwise a
                // null would be added to ChildElements.
                InitializeSameAddressOfOperationDetailsTableRow3Cell1DossierLocationDetailsElement();
                _tblSameAddressOfOperationDetailsTableTrRow3TdCell1.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails);
                _tblSameAddressOfOperationDetailsTableTrRow3TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                this.AddViewElementInstance("SameAddressOfOperationDetailsTableRow3Cell1", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)_tblSameAddressOfOperationDetailsTableTrRow3TdCell1);
            }
        }
        
        /// <summary>
        /// Embeds another controller/model pair inside this screen's model. The empty constructor
        /// argument and RenderElementId "ContentTable" are passed as they stand; Id and Name use
        /// the same path-shaped string.
        /// </summary>
        public virtual void InitializeSameAddressOfOperationDetailsTableRow3Cell1DossierLocationDetailsElement()
        {
            if((_tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails == null))
    		{
    		
                _tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.Mvc.Marketplace.Common.Controllers.LocationEditInMarketplaceController, AlneDex.Mvc.Marketplace.Common.Models.LocationEditInMarketplaceModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel>("")
                {
                    Controller = this,
                    Id = "tblSameAddressOfOperationDetailsTable_trRow3_tdCell1_incDossierLocationDetails",
                    Name = "tblSameAddressOfOperationDetailsTable_trRow3_tdCell1_incDossierLocationDetails",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblSameAddressOfOperationDetailsTableTrRow3TdCell1,
                    RenderElementId = "ContentTable"
                };
                // The model creator receives the Model object current at the first initialization.
                // Later calls return early, so a Model replaced afterwards is not handed to a new
                // creator.
                _tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails.ModelCreator = new BuyerDossierEditFirstStepDossierLocationDetailsModelCreator(this.Model);
                this.AddViewElementInstance("SameAddressOfOperationDetailsTableRow3Cell1DossierLocationDetails", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)_tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails);
            }
        }
        
        /// <summary>
        /// Row 5 follows the same pattern as row 3, holding one cell. Its parent is the same table
        /// field, so both rows point at one parent instance.
        /// </summary>
        public virtual void InitializeSameAddressOfOperationDetailsTableRow5Element()
        {
            if((_tblSameAddressOfOperationDetailsTableTrRow5 == null))
    		{
    		
                _tblSameAddressOfOperationDetailsTableTrRow5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblSameAddressOfOperationDetailsTable_trRow5",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblSameAddressOfOperationDetailsTable
                };
                _tblSameAddressOfOperationDetailsTableTrRow5.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeSameAddressOfOperationDetailsTableRow5Cell1Element();
                _tblSameAddressOfOperationDetailsTableTrRow5.Cells.Add(_tblSameAddressOfOperationDetailsTableTrRow5TdCell1);
                this.AddViewElementInstance("SameAddressOfOperationDetailsTableRow5", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)_tblSameAddressOfOperationDetailsTableTrRow5);
            }
        }
        
        /// <summary>
        /// The single cell of row 5 spans three columns and contains the additional locations
        /// fieldset. ColumnSpan is set twice with the same value, as in row 3's cell.
        /// </summary>
        public virtual void InitializeSameAddressOfOperationDetailsTableRow5Cell1Element()
        {
            if((_tblSameAddressOfOperationDetailsTableTrRow5TdCell1 == null))
    		{
    		
                _tblSameAddressOfOperationDetailsTableTrRow5TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblSameAddressOfOperationDetailsTable_trRow5_tdCell1",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblSameAddressOfOperationDetailsTableTrRow5,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
                };
                _tblSameAddressOfOperationDetailsTableTrRow5TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The fieldset's initializer reads this cell's field as its ParentElement, which
                // is why this cell is assigned before the call.
                InitializeAdditionalLocationElement();
                _tblSameAddressOfOperationDetailsTableTrRow5TdCell1.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_fdsAdditionalLocation);
                _tblSameAddressOfOperationDetailsTableTrRow5TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                this.AddViewElementInstance("SameAddressOfOperationDetailsTableRow5Cell1", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)_tblSameAddressOfOperationDetailsTableTrRow5TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the "Additional Locations" fieldset. Its constructor takes a sentence key, and
        /// SentenceCode holds a separate help-text key ending in ".ScreenElementHelpText".
        /// </summary>
        public virtual void InitializeAdditionalLocationElement()
        {
            if((_fdsAdditionalLocation == null))
    		{
    		
                // One StringValueWrapper instance serves as HelpText, Title and Legend. Changing
                // the wrapper's value would therefore change all three at once.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper headerText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Additional Locations");
                _fdsAdditionalLocation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.BuyerDossierEditFirstStep.fdsAdditionalLocation")
                {
                    Controller = this,
                    Id = "fdsAdditionalLocation",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblSameAddressOfOperationDetailsTableTrRow5TdCell1,
                    HelpText = headerText,
                    Title = headerText,
                    Legend = headerText,
                    SentenceCode = "BusinessLine.Tendering.BuyerDossierEditFirstStep.fdsAdditionalLocation.ScreenElementHelpText"
                };
                _fdsAdditionalLocation.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeAdditionalLocationAdditionalLocationsTableElement();
                _fdsAdditionalLocation.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_fdsAdditionalLocationTblAdditionalLocationsTable);
                this.AddViewElementInstance("AdditionalLocation", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)_fdsAdditionalLocation);
            }
        }
        
        /// <summary>
        /// The table spans 100% of its container and lists row 1 before row 2 in ChildElements.
        /// Each row is added right after its initializer runs, so their order in the collection
        /// matches the order of these calls.
        /// </summary>
        public virtual void InitializeAdditionalLocationAdditionalLocationsTableElement()
        {
            if((_fdsAdditionalLocationTblAdditionalLocationsTable == null))
    		{
    		
                // Width uses System.Web's Unit type, which parses "100%" as a percentage unit, not
                // as pixels.
                _fdsAdditionalLocationTblAdditionalLocationsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsAdditionalLocation_tblAdditionalLocationsTable",
                    Width = new System.Web.UI.WebControls.Unit("100%"),
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_fdsAdditionalLocation
                };
                _fdsAdditionalLocationTblAdditionalLocationsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeAdditionalLocationAdditionalLocationsTableRow1Element();
                _fdsAdditionalLocationTblAdditionalLocationsTable.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1);
                InitializeAdditionalLocationAdditionalLocationsTableRow2Element();
                _fdsAdditionalLocationTblAdditionalLocationsTable.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2);
                this.AddViewElementInstance("AdditionalLocationAdditionalLocationsTable", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)_fdsAdditionalLocationTblAdditionalLocationsTable);
            }
        }
        
        /// <summary>
        /// The first row of the additional locations table holds one cell, which in turn holds the
        /// grid.
        /// </summary>
        public virtual void InitializeAdditionalLocationAdditionalLocationsTableRow1Element()
        {
            if((_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1 == null))
    		{
    		
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsAdditionalLocation_tblAdditionalLocationsTable_trRow1",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_fdsAdditionalLocationTblAdditionalLocationsTable
                };
                // Cells is given a fresh collection only on the first build. Later calls return
                // early and keep the collection they already have.
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeAdditionalLocationAdditionalLocationsTableRow1Cell1Element();
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1.Cells.Add(_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1);
                this.AddViewElementInstance("AdditionalLocationAdditionalLocationsTableRow1", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1);
            }
        }
        
        /// <summary>
        /// The cell has no column span, unlike the cells in rows 3 and 5. Its only child is the
        /// additional locations grid, whose initializer runs before the field is added.
        /// </summary>
        public virtual void InitializeAdditionalLocationAdditionalLocationsTableRow1Cell1Element()
        {
            if((_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1 == null))
    		{
    		
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsAdditionalLocation_tblAdditionalLocationsTable_trRow1_tdCell1",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1
                };
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeAdditionalLocationsGridElement();
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_grdAdditionalLocationsGrid);
                // The registration key follows the same pattern as the others, naming the section,
                // table, row and cell without the element-type prefixes used in the Ids.
                this.AddViewElementInstance("AdditionalLocationAdditionalLocationsTableRow1Cell1", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1);
            }
        }
    }
}
