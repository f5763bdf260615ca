/*
 * Lazily builds part of the view element tree for the additional-location geo table: the latitude
 * degrees, minutes and seconds text boxes, the table cells that hold the minutes and seconds
 * boxes, the third row of the geo table and that row's first cell, which holds the longitude
 * label. Each Initialize method creates its element only while its backing field is null, then
 * calls the initializers of its children and adds the resulting child instances to its own
 * collection. A parent's field is assigned before its children are initialized, because each child
 * reads that field as its ParentElement. The text boxes bind to this.Model.CurrentLocation and are
 * disabled when the view's perspective is ViewLocation.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Routes;
using Fenlalio.CommonLibrary.MvcLib.Modules;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.DataModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderer;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Contract;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Responses;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Requests;
using AlneDex.BLTemplate.Services.Contracts.Responses;
using AlneDex.ReferenceData.Mvc.Client.Controls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{   
    public abstract partial class ContractNoticeAdditionalLocationViewSupportControllerGenerated : BusinessLineSupportControllerBase<ContractNoticeViewModel>
    {
        #region Methods and Operators
        
        /// <summary>
        /// Provides the initialization for the element txtLatitudeDegressGen>.
        /// </summary>
        public virtual void InitializeLatitudeDegressGenElement()
        {
             // The null check makes this method idempotent, so the element is built once and later
             // calls keep the cached instance along with the IsEnabled and Value it captured at
             // creation.
             if (this._txtLatitudeDegressGen == null)
             {
                 // One wrapper instance serves as both HelpText and Title, so both show the same
                 // empty text.
                 var emptyStringValueWrapper = new StringValueWrapper(string.Empty);
                 // ValueNode is a lambda, so it re-reads this.Model each time it is called, while
                 // Value is read once here; IsEnabled is false only when the perspective equals
                 // ViewLocation (for example, a ViewLocation perspective makes object.Equals true,
                 // which disables the box). ParentElement reads the Row2 cell-2 field, which must
                 // already be set by that cell's initializer.
                 this._txtLatitudeDegressGen = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeAdditionalLocationView.txtLatitudeDegressGen")
                     {
                        Controller = this,
                        Id = "txtLatitudeDegressGen",
                        Name = "txtLatitudeDegressGen",
                        ValueNode = () => this.Model.CurrentLocation.Value.LatitudeDegrees,
                        IsEnabled = !object.Equals(this.Model.CurrentPerspective_ContractNoticeAdditionalLocationView, Models.ContractNoticeViewContractNoticeAdditionalLocationViewPerspectiveEnum.ViewLocation),
                        ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell2,
                        HelpText = emptyStringValueWrapper,
                        Title = emptyStringValueWrapper,
                        Value = this.Model.CurrentLocation.Value.LatitudeDegrees,
                        MaxLength = 100
                     }
                 ;
                 // The model node gets an identifier only when the current location exists, its
                 // LatitudeDegrees node is not null and that node is itself enabled; otherwise the
                 // node keeps whatever NodeId it had.
                 if ((this.Model.CurrentLocation.HasValue && !object.ReferenceEquals(this.Model.CurrentLocation.Value.LatitudeDegrees, null)) && this.Model.CurrentLocation.Value.LatitudeDegrees.IsEnabled)
                 {
                     // The identifier wraps the model node and is named after the text box, tying
                     // the node to the element name "txtLatitudeDegressGen".
                     var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentLocation.Value.LatitudeDegrees);
                     nodeIdentifier.Name = "txtLatitudeDegressGen";
                     this.Model.CurrentLocation.Value.LatitudeDegrees.NodeId = nodeIdentifier;
                 }
                 
             }
        }
        
        /// <summary>
        /// Provides the initialization for the element tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow2_tdCell3>.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Cell3Element()
        {
             // Builds the third cell of the geo table's second row once, with an empty child
             // collection that receives the latitude minutes box.
             if (this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell3 == null)
             {
                 // The cell is stored in its field before the text box is initialized, because the
                 // text box reads that field as its ParentElement.
                 this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell3 = new MVCViewTableCell(null)
                     {
                        Controller = this,
                        Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow2_tdCell3",
                        CssClass = "LocationTableCell",
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                        ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2
                     }
                 ;
                 // If the minutes box already exists, the call does nothing and the existing
                 // instance is what gets added below.
                 InitializeLatitudeMinutesGenElement();
                 // This Add runs only in the same pass that creates the cell's fresh ChildElements
                 // collection, so the box is added once per cell instance.
                 this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell3.ChildElements.Add(this._txtLatitudeMinutesGen);
             }
        }
        
        /// <summary>
        /// Provides the initialization for the element txtLatitudeMinutesGen>.
        /// </summary>
        public virtual void InitializeLatitudeMinutesGenElement()
        {
             // Same once-only pattern as the degrees box, bound to LatitudeMinutes and parented to
             // Row2's third cell.
             if (this._txtLatitudeMinutesGen == null)
             {
                 var emptyStringValueWrapper = new StringValueWrapper(string.Empty);
                 // Value is read at creation while ValueNode reads LatitudeMinutes again on each
                 // call; the box is disabled under the ViewLocation perspective and MaxLength is
                 // set to 100.
                 this._txtLatitudeMinutesGen = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeAdditionalLocationView.txtLatitudeMinutesGen")
                     {
                        Controller = this,
                        Id = "txtLatitudeMinutesGen",
                        Name = "txtLatitudeMinutesGen",
                        ValueNode = () => this.Model.CurrentLocation.Value.LatitudeMinutes,
                        IsEnabled = !object.Equals(this.Model.CurrentPerspective_ContractNoticeAdditionalLocationView, Models.ContractNoticeViewContractNoticeAdditionalLocationViewPerspectiveEnum.ViewLocation),
                        ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell3,
                        HelpText = emptyStringValueWrapper,
                        Title = emptyStringValueWrapper,
                        Value = this.Model.CurrentLocation.Value.LatitudeMinutes,
                        MaxLength = 100
                     }
                 ;
                 // The identifier is attached only when CurrentLocation has a value,
                 // LatitudeMinutes is not null and is enabled.
                 if ((this.Model.CurrentLocation.HasValue && !object.ReferenceEquals(this.Model.CurrentLocation.Value.LatitudeMinutes, null)) && this.Model.CurrentLocation.Value.LatitudeMinutes.IsEnabled)
                 {
                     var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentLocation.Value.LatitudeMinutes);
                     nodeIdentifier.Name = "txtLatitudeMinutesGen";
                     this.Model.CurrentLocation.Value.LatitudeMinutes.NodeId = nodeIdentifier;
                 }
                 
             }
        }
        
        /// <summary>
        /// Provides the initialization for the element tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow2_tdCell4>.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Cell4Element()
        {
             // Builds Row2's fourth cell once, parented to the Row2 field, which therefore has to
             // be initialized before this method runs.
             if (this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell4 == null)
             {
                 this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell4 = new MVCViewTableCell(null)
                     {
                        Controller = this,
                        Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow2_tdCell4",
                        CssClass = "LocationTableCell",
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                        ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2
                     }
                 ;
                 // The seconds box is initialized after the cell field is assigned, so its
                 // ParentElement points at this cell rather than null.
                 InitializeLatitudeSecondsGenElement();
                 this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell4.ChildElements.Add(this._txtLatitudeSecondsGen);
             }
        }
        
        /// <summary>
        /// Provides the initialization for the element txtLatitudeSecondsGen>.
        /// </summary>
        public virtual void InitializeLatitudeSecondsGenElement()
        {
             // Once-only construction of the seconds box, following the same rules as the degrees
             // and minutes boxes.
             if (this._txtLatitudeSecondsGen == null)
             {
                 var emptyStringValueWrapper = new StringValueWrapper(string.Empty);
                 this._txtLatitudeSecondsGen = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeAdditionalLocationView.txtLatitudeSecondsGen")
                     {
                        Controller = this,
                        Id = "txtLatitudeSecondsGen",
                        Name = "txtLatitudeSecondsGen",
                        ValueNode = () => this.Model.CurrentLocation.Value.LatitudeSeconds,
                        IsEnabled = !object.Equals(this.Model.CurrentPerspective_ContractNoticeAdditionalLocationView, Models.ContractNoticeViewContractNoticeAdditionalLocationViewPerspectiveEnum.ViewLocation),
                        ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell4,
                        HelpText = emptyStringValueWrapper,
                        Title = emptyStringValueWrapper,
                        Value = this.Model.CurrentLocation.Value.LatitudeSeconds,
                        MaxLength = 100
                     }
                 ;
                 // The model's LatitudeSeconds node receives a NodeId named
                 // "txtLatitudeSecondsGen" only under the three conditions checked here.
                 if ((this.Model.CurrentLocation.HasValue && !object.ReferenceEquals(this.Model.CurrentLocation.Value.LatitudeSeconds, null)) && this.Model.CurrentLocation.Value.LatitudeSeconds.IsEnabled)
                 {
                     var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentLocation.Value.LatitudeSeconds);
                     nodeIdentifier.Name = "txtLatitudeSecondsGen";
                     this.Model.CurrentLocation.Value.LatitudeSeconds.NodeId = nodeIdentifier;
                 }
                 
             }
        }
        
        /// <summary>
        /// Provides the initialization for the element tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow3>.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Element()
        {
             // Builds the third row of the geo table once, together with its four cells in order.
             if (this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3 == null)
             {
                 // The row's ParentElement is the geo table field, so the table must be
                 // initialized before this method is called.
                 var trGeoLocationTableContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3 = new MVCViewTableRow(null)
                     {
                        Controller = this,
                        Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow3",
                        ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable
                     }
                 ;
                 // The row is stored in its field before any cell is created, since each cell
                 // initializer reads this field as its ParentElement.
                 this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3 = trGeoLocationTableContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3;
                 // The Cells collection is created only with the row, so the four Adds below fill
                 // a fresh collection exactly once.
                 trGeoLocationTableContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3.Cells = new MVCViewTableCellCollection();
                 // Each cell is initialized and then added, so the cells render in the order cell
                 // 1, 2, 3, 4; an already existing cell is added as the cached instance.
                 InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Cell1Element();
                 trGeoLocationTableContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell1);
                 InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Cell2Element();
                 trGeoLocationTableContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell2);
                 InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Cell3Element();
                 trGeoLocationTableContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell3);
                 InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Cell4Element();
                 trGeoLocationTableContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell4);
             }
        }
        
        /// <summary>
        /// Provides the initialization for the element tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow3_tdCell1>.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Cell1Element()
        {
             // Builds the row's first cell once with the "Label" CSS class, which sets it apart
             // from the "LocationTableCell" cells that hold the latitude boxes.
             if (this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell1 == null)
             {
                 // The cell takes the Row3 field as its parent, which the row initializer has set
                 // before calling this method.
                 this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell1 = new MVCViewTableCell(null)
                     {
                        Controller = this,
                        Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow3_tdCell1",
                        CssClass = "Label",
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                        ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3
                     }
                 ;
                 // The longitude label is created after the cell field is assigned and is then
                 // added as the cell's only child.
                 InitializeLongitudeGenElement();
                 this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell1.ChildElements.Add(this._lblLongitudeGen);
             }
        }
        #endregion
    }
    
}
