/*
 * Builds part of a certificate display's view tree: two table rows under the certificate drivers
 * table, one holding a "Drivers:" label and one holding a grid of the current certificate's
 * drivers. Each Initialize method first checks its backing field and does nothing if it is already
 * set. Otherwise it creates the element with Controller set to this and ParentElement read from
 * the enclosing element's field. It stores the element in its own field, calls the child's
 * Initialize method, then adds the child's field to its collection. Grid rows are built per driver
 * item by a delegate that fills five columns, each through its own value-element method.
 */
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using Fenlalio.Receiver.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.MetaModels;
using System.Collections.Generic;
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<RecognizedCertificateDisplayModel>
    {
        
        // Binding Container Element section:        
        
        public virtual void InitializeCertificateDriversDivCertificateDriversTableRow2Element()
        {
            // The null check means a second call neither rebuilds the row nor adds its cell twice.
            // The table field used as ParentElement is read at this moment, so if it is still null
            // the row keeps a null parent.
            if (_divCertificateDriversDivTblCertificateDriversTableTrRow2 == null)
            {
                var divCertificateDriversDivCertificateDriversTableRow2Element = 
                    new MVCViewTableRow(null)                    
                    { 
                        Controller = this,
                        Id="divCertificateDriversDiv_tblCertificateDriversTable_trRow2",
                        ParentElement = _divCertificateDriversDivTblCertificateDriversTable
                    };
                divCertificateDriversDivCertificateDriversTableRow2Element.Cells = 
                    new MVCViewTableCellCollection();
                // The field is set before the cell is initialized because the cell reads this
                // field for its ParentElement. Moving this assignment below the next call would
                // give a newly built cell a null parent.
                _divCertificateDriversDivTblCertificateDriversTableTrRow2 = divCertificateDriversDivCertificateDriversTableRow2Element;
                InitializeCertificateDriversDivCertificateDriversTableRow2Cell1Element();
                // If the cell was already initialized before this row existed, the guard in its
                // method skips it, so it is added here with the null parent it was built with.
                divCertificateDriversDivCertificateDriversTableRow2Element.Cells.Add(_divCertificateDriversDivTblCertificateDriversTableTrRow2TdCell1);
            }
        }
        
        public virtual void InitializeCertificateDriversDivCertificateDriversTableRow2Cell1Element()
        {
            // A second call leaves the existing cell and its single label untouched.
            if (_divCertificateDriversDivTblCertificateDriversTableTrRow2TdCell1 == null)
            {
                var divCertificateDriversDivCertificateDriversTableRow2Cell1Element = 
                    new MVCViewTableCell(null)                    
                    { 
                        Controller = this,
                        Id="divCertificateDriversDiv_tblCertificateDriversTable_trRow2_tdCell1",
                        ParentElement = _divCertificateDriversDivTblCertificateDriversTableTrRow2
                    };
                divCertificateDriversDivCertificateDriversTableRow2Cell1Element.ChildElements = 
                    new MVCViewElementCollection<MVCViewElement>();
                // The label reads this field as its parent, so the assignment has to come before
                // InitializeDriversGenElement.
                _divCertificateDriversDivTblCertificateDriversTableTrRow2TdCell1 = divCertificateDriversDivCertificateDriversTableRow2Cell1Element;
                InitializeDriversGenElement();
                divCertificateDriversDivCertificateDriversTableRow2Cell1Element.ChildElements.Add(_lblDriversGen);
            }
        }
        
        public virtual void InitializeDriversGenElement()
        {
            if (_lblDriversGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Drivers:" string.
                StringValueWrapper staticText = new StringValueWrapper("Drivers:");

                var driversGenElement = 
                    //Normal label element:                    
                    new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.lblDriversGen")                    
                    { 
                        Controller = this,
                        Id="lblDriversGen",
                        ParentElement = _divCertificateDriversDivTblCertificateDriversTableTrRow2TdCell1,
                        HelpText = staticText,
                        Title = staticText,
                        Text = staticText,
                    };
                    // The label is stored before the attribute step below, so the field is already
                    // set when that step runs.
                    _lblDriversGen = driversGenElement;
                    
                    // Only when the text is a format wrapper does each format value become an
                    // entry with an empty id. A value with no content becomes an empty string. For
                    // values "a" and one without a value, the list is
                    // [{id:"",value:"a"},{id:"",value:""}]. The list is serialized into the
                    // data-sentencevalues HTML attribute.
                    if(driversGenElement.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper textValues = driversGenElement.Text as StringFormatValueWrapper;
                        foreach(var sValue in textValues.Values)
                        {
                            sentenceValues.Add(new { id = string.Empty, value = sValue.HasValue ? sValue.Value : string.Empty });
                        }
                        driversGenElement.Attributes["data-sentencevalues"] 
                            = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
            }
        }
        
        /// <summary>
        /// Row 3 follows the same pattern as row 2, but its single cell holds the drivers grid
        /// instead of a label.
        /// </summary>
        public virtual void InitializeCertificateDriversDivCertificateDriversTableRow3Element()
        {
            if (_divCertificateDriversDivTblCertificateDriversTableTrRow3 == null)
            {
                var divCertificateDriversDivCertificateDriversTableRow3Element = 
                    new MVCViewTableRow(null)                    
                    { 
                        Controller = this,
                        Id="divCertificateDriversDiv_tblCertificateDriversTable_trRow3",
                        ParentElement = _divCertificateDriversDivTblCertificateDriversTable
                    };
                divCertificateDriversDivCertificateDriversTableRow3Element.Cells = 
                    new MVCViewTableCellCollection();
                // Set before the cell is built so the cell's ParentElement is this row rather than
                // null.
                _divCertificateDriversDivTblCertificateDriversTableTrRow3 = divCertificateDriversDivCertificateDriversTableRow3Element;
                InitializeCertificateDriversDivCertificateDriversTableRow3Cell1Element();
                divCertificateDriversDivCertificateDriversTableRow3Element.Cells.Add(_divCertificateDriversDivTblCertificateDriversTableTrRow3TdCell1);
            }
        }
        
        public virtual void InitializeCertificateDriversDivCertificateDriversTableRow3Cell1Element()
        {
            if (_divCertificateDriversDivTblCertificateDriversTableTrRow3TdCell1 == null)
            {
                var divCertificateDriversDivCertificateDriversTableRow3Cell1Element = 
                    new MVCViewTableCell(null)                    
                    { 
                        Controller = this,
                        Id="divCertificateDriversDiv_tblCertificateDriversTable_trRow3_tdCell1",
                        ParentElement = _divCertificateDriversDivTblCertificateDriversTableTrRow3
                    };
                divCertificateDriversDivCertificateDriversTableRow3Cell1Element.ChildElements = 
                    new MVCViewElementCollection<MVCViewElement>();
                // The grid reads this field as its parent, so it is assigned before
                // InitializeDriversElement runs.
                _divCertificateDriversDivTblCertificateDriversTableTrRow3TdCell1 = divCertificateDriversDivCertificateDriversTableRow3Cell1Element;
                InitializeDriversElement();
                divCertificateDriversDivCertificateDriversTableRow3Cell1Element.ChildElements.Add(_grdDrivers);
            }
        }
        
        public virtual void InitializeDriversElement()
        {
            if (_grdDrivers == null)
            {
                // The empty wrapper is shared by the grid's HelpText and Title.
                StringValueWrapper staticText = new StringValueWrapper("");

                // ValueNode is a lambda, so the Drivers node is looked up from the model each time
                // it is evaluated. The RowCreator below is instead given the Drivers node as it is
                // at build time.
                var driversElement = 
                    //Grid Element Handling
                    //Master grid header element:                    
                    new MVCViewGrid("Community.Certificatekb.RecognizedCertificateDisplay.grdDrivers")
                    { 
                        Controller = this,
                        Id="grdDrivers",
                        ValueNode = () => Model.CurrentRecognizedCertificate.Value.Drivers,
                        ParentElement = _divCertificateDriversDivTblCertificateDriversTableTrRow3TdCell1,
                        HelpText = staticText,
                        Title = staticText,
                        TableCssClass="FenlalioGrid",
                        IsSelectable=false,
                    };
                    _grdDrivers = driversElement;

                    // Header columns are added in this order: driver, location, operating system,
                    // manual password, pkcs11. Each Id here is what a row column's HeaderId points
                    // to. DisplayOrderBy is false on every column.
                    var driverNameGridCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateDisplay.tdDriverNameColP2Gen@"){Id="grdDrivers_thDriverNameCol", Text = new StringValueWrapper("Driver"),DisplayOrderBy = false };
                    driversElement.HeaderColumns.Add(driverNameGridCol);
                    var locationGridCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateDisplay.tdLocationColP2Gen@"){Id="grdDrivers_thLocationCol", Text = new StringValueWrapper("Location"),DisplayOrderBy = false };
                    driversElement.HeaderColumns.Add(locationGridCol);
                    var oSGridCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateDisplay.tdOSColP2Gen@"){Id="grdDrivers_thOSCol", Text = new StringValueWrapper("Operating System"),DisplayOrderBy = false };
                    driversElement.HeaderColumns.Add(oSGridCol);
                    var mPGridCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateDisplay.tdMPColP2Gen@"){Id="grdDrivers_thMPCol", Text = new StringValueWrapper("Manual Password"),DisplayOrderBy = false };
                    driversElement.HeaderColumns.Add(mPGridCol);
                    var pkcsGridCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateDisplay.tdPkcsGen@"){Id="grdDrivers_thPkcsCol", Text = new StringValueWrapper("Use pkcs11"),DisplayOrderBy = false };
                    driversElement.HeaderColumns.Add(pkcsGridCol);

                    // The delegate receives the row index and the driver item and returns a
                    // complete row. It is handed to the rows creator below, which supplies both
                    // arguments.
                    MVCViewGridRowCreator<CertificateDriversModelValueNode> driversGridRowCreator = new MVCViewGridRowCreator<CertificateDriversModelValueNode>(
                        (rowIdxDrivers, item) => {
                            // IsVisible is copied from the grid when each row is created, so
                            // changing the grid's visibility later does not change rows that
                            // already exist.
                            var driversGridRow = new MVCViewGridRow(_grdDrivers, rowIdxDrivers, null)
                            {
                                Controller = this,
                                IsVisible = _grdDrivers.IsVisible
                            };
                            
                            // Column Ids carry no row index, so every row reuses the same five
                            // column Ids. The spans inside the columns are made distinct per row
                            // by the index passed to the value-element methods.
                            var driverNameGridColumn = new MVCViewGridColumn(driversGridRow, null) { Id="grdDriverstd_thDriverNameCol", HeaderId="grdDrivers_thDriverNameCol"};
                            driversGridRow.Columns.Add(driverNameGridColumn);
                            // The value element is built with the column as its parent before
                            // being added to the column's Elements.
                            var driverNameGridColumnValueText = InitializeDriverNameColP2GenDriverNameColValueElement(driverNameGridColumn, item, rowIdxDrivers);
                            driverNameGridColumn.Elements.Add(driverNameGridColumnValueText );                        
                            // The columns are added in the same order as the header columns, and
                            // each HeaderId names the matching header Id.
                            var locationGridColumn = new MVCViewGridColumn(driversGridRow, null) { Id="grdDriverstd_thLocationCol", HeaderId="grdDrivers_thLocationCol"};
                            driversGridRow.Columns.Add(locationGridColumn);
                            var locationGridColumnValueText = InitializeLocationColP2GenLocationColValueElement(locationGridColumn, item, rowIdxDrivers);
                            locationGridColumn.Elements.Add(locationGridColumnValueText );                        
                            var oSGridColumn = new MVCViewGridColumn(driversGridRow, null) { Id="grdDriverstd_thOSCol", HeaderId="grdDrivers_thOSCol"};
                            driversGridRow.Columns.Add(oSGridColumn);
                            var oSGridColumnValueText = InitializeOSColP2GenOSColValueElement(oSGridColumn, item, rowIdxDrivers);
                            oSGridColumn.Elements.Add(oSGridColumnValueText );                        
                            var mPGridColumn = new MVCViewGridColumn(driversGridRow, null) { Id="grdDriverstd_thMPCol", HeaderId="grdDrivers_thMPCol"};
                            driversGridRow.Columns.Add(mPGridColumn);
                            var mPGridColumnValueText = InitializeMPColP2GenMPColValueElement(mPGridColumn, item, rowIdxDrivers);
                            mPGridColumn.Elements.Add(mPGridColumnValueText );                        
                            var pkcsGridColumn = new MVCViewGridColumn(driversGridRow, null) { Id="grdDriverstd_thPkcsCol", HeaderId="grdDrivers_thPkcsCol"};
                            driversGridRow.Columns.Add(pkcsGridColumn);
                            // The pkcs11 column follows the same pattern; its factory gets the
                            // column, the item and the row index.
                            var pkcsGridColumnValueText = InitializePkcsGenPkcsColValueElement(pkcsGridColumn, item, rowIdxDrivers);
                            pkcsGridColumn.Elements.Add(pkcsGridColumnValueText );                        
                            return driversGridRow;
                        }
                    );

                    // The Drivers node is read here, once, when the grid is first built, and
                    // passed in as the collection the rows are created from.
                    driversElement.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CertificateDriversModelValueNode, CertificateDriversModel>(
                        Model.CurrentRecognizedCertificate.Value.Drivers,
                        driversGridRowCreator
                    );

                    // A NodeId is attached only when the certificate has a value and its Drivers
                    // node is non-null and enabled. The identifier's name "grdDrivers" matches the
                    // grid's Id.
                    if(Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.Drivers != null && Model.CurrentRecognizedCertificate.Value.Drivers.IsEnabled)
                    {
                        Model.CurrentRecognizedCertificate.Value.Drivers.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.Drivers) {
                            Name = "grdDrivers",
                        };
                    }
            }
        }
        
        /// <summary>
        /// Builds a new span on every call, with no caching field. The row index makes the Id
        /// unique per row; for row 2 it is "tdDriverNameColP2Gen_spnDriverNameColValue_2".
        /// </summary>
        public virtual MVCViewSpan InitializeDriverNameColP2GenDriverNameColValueElement(MVCViewElement driverNameColColumn, CertificateDriversModelValueNode item, int rowIdxDrivers)
        {
            // ValueNode captures the item, so the Name node is read from that item whenever the
            // lambda runs.
            var driverNameColP2GenGeneratedValueElemElement = 
            new MVCViewSpan(null)
                    { 
                        Controller = this,
                        Id = $"tdDriverNameColP2Gen_spnDriverNameColValue_{rowIdxDrivers}",
                        ValueNode = () => item.Value.Name,
                        ParentElement = driverNameColColumn
                    };
                    // Text is the item's Name node when both the item and the name have values.
                    // Otherwise it is null, so an empty driver row shows no name text.
                    driverNameColP2GenGeneratedValueElemElement.Text =
                        (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;

                    // A null Text fails the type test, so the sentence-values attribute is only
                    // added for a name that is a format wrapper.
                    if(driverNameColP2GenGeneratedValueElemElement.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper textValues = driverNameColP2GenGeneratedValueElemElement.Text as StringFormatValueWrapper;
                        foreach(var sValue in textValues.Values)
                        {
                            // Missing format values become empty strings, so the serialized list
                            // always has one entry per format value.
                            sentenceValues.Add(new { id = string.Empty, value = sValue.HasValue ? sValue.Value : string.Empty });
                        }
                        driverNameColP2GenGeneratedValueElemElement.Attributes["data-sentencevalues"] 
                            = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                    
                    // The Name node gets an identifier only when the item has a value and its Name
                    // is non-null and enabled. The identifier's name equals the span's Id for this
                    // row index.
                    if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
                    {
                        item.Value.Name.NodeId = new MVCViewElementNodeIdentifier(item.Value.Name) {
                            Name = $"tdDriverNameColP2Gen_spnDriverNameColValue_{rowIdxDrivers}",
                        };
                    }
                
                // The span is handed back to the row creator, which adds it to the driver column's
                // Elements.
                return driverNameColP2GenGeneratedValueElemElement;
        }
    }
}
