/*
 * Builds, on first use, the view elements for a read-only two-column grid of procurement contracts
 * on the receipt display, plus one row of the action and document information table.
 * InitializePCGP2GenElement creates the grid and its Name and Description header columns. It also
 * sets a row creator that builds, for each item of Model.ProcurementContracts, a row whose two
 * cells get spans from the two span initializers. Each span initializer gives its span an Id
 * carrying the row index, binds its value node and copies the text when present. It then stamps a
 * matching node identifier onto the model node. Each element initializer first checks its backing
 * field for null, so a second call keeps the element already built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;


using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.EventArguments;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;


using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using AlneDex.CommonBusiness.Models;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Common; 

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        /// <summary>
        /// Initializes grdPCGP2Gen element
        /// </summary>
        public virtual void InitializePCGP2GenElement()
        {
            // Lazy creation: nothing below runs once the field is set, so edits here only affect
            // the first build of the grid.
            if (this._grdPCGP2Gen == null)
            {
                // One wrapper object serves as both HelpText and Title, so both start as the same
                // empty text.
                StringValueWrapper pCG2HelpText = new StringValueWrapper("");
                // The row lambda reads _grdPCGP2Gen through this alias when a row is built, which
                // is after the assignment below has run.
                var localElement = this;
                // ValueNode is a delegate, so the grid reads Model.ProcurementContracts each time
                // it evaluates it. ParentElement, by contrast, takes the fieldset cell field as it
                // is now; if that field is still null, the grid gets a null parent.
                this._grdPCGP2Gen = new MVCViewGrid("BusinessLine.Tendering.ReceiptDisplay.grdPCGP2Gen")
                {
                    Controller = this,
                    Id = @"grdPCGP2Gen",
                    ValueNode = new Func<INode>(() => this.Model.ProcurementContracts),
                    ParentElement = this._fdsPCFSP2GenTblPCFSTTrPCFSTR1TdPCFSTC1,
                    HelpText = pCG2HelpText,
                    Title = pCG2HelpText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };
                var localItem = this.Model.ProcurementContracts.Value;
                // Header Ids here are what row cells point back to through their HeaderId, and
                // ordering display is turned off for the column.
                var localColumn0 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdPCNameColP2Gen@")
                {
                    Id = @"grdPCGP2Gen_thPCNameCol",
                    Text = new StringValueWrapper("Name"),
                    DisplayOrderBy = false,
                };
                // Header add order sets column order and must match the order in which row cells
                // are added in the row creator.
                this._grdPCGP2Gen.HeaderColumns.Add(localColumn0);
                var localColumn1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdPCDescriptionColP2Gen@")
                {
                    Id = @"grdPCGP2Gen_thPCDescriptionCol",
                    Text = new StringValueWrapper("Description"),
                    DisplayOrderBy = false,
                };
                this._grdPCGP2Gen.HeaderColumns.Add(localColumn1);
                // The creator is handed the collection node and a callback that it calls with a
                // row index and an item. The index flows into every span Id, so each row's
                // elements stay distinct; for example, row 2 gets tdPCNameColP2Gen_spnPCName_2.
                this._grdPCGP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<FenlalioReceiptAttachmentModelValueNode, FenlalioReceiptAttachmentModel>(this.Model.ProcurementContracts, (rowIdxPCG, item) =>
                {
                    // The row's owner is read through localElement at the time the callback runs,
                    // not when the creator is set up.
                    var localRow = new MVCViewGridRow(localElement._grdPCGP2Gen, rowIdxPCG, null)
                    {
                        Controller = this,
                    };
                    // Row visibility is taken from the grid's IsVisible as it stands when the row
                    // is built.
                    localRow.IsVisible = this._grdPCGP2Gen.IsVisible;
                    // HeaderId ties this cell to the Name header column added above.
                    var localRowColumn0 = new MVCViewGridColumn(localRow, null)
                    {
                        Id = @"grdPCGP2Gentd_thPCNameCol",
                        HeaderId = @"grdPCGP2Gen_thPCNameCol",
                    };
                    localRow.Columns.Add(localRowColumn0);
                    // The span comes from an overridable initializer, so a derived controller can
                    // change how a Name cell is rendered without touching the row layout.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan pCNameColSpan = this.InitializePCNameColP2GenPCNameElement(localRowColumn0, item, rowIdxPCG);
                    localRowColumn0.Elements.Add(pCNameColSpan);
                    var localRowColumn1 = new MVCViewGridColumn(localRow, null)
                    {
                        Id = @"grdPCGP2Gentd_thPCDescriptionCol",
                        HeaderId = @"grdPCGP2Gen_thPCDescriptionCol",
                    };
                    localRow.Columns.Add(localRowColumn1);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan pCDescriptionColSpan = this.InitializePCDescriptionColP2GenPCDescriptionElement(localRowColumn1, item, rowIdxPCG);
                    localRowColumn1.Elements.Add(pCDescriptionColSpan);
                    return localRow;
                });
                // The collection node gets an identifier named after the grid Id only when the
                // node exists and is enabled; a disabled node is left without one.
                if (!ReferenceEquals(this.Model.ProcurementContracts, null) && this.Model.ProcurementContracts.IsEnabled)
                {
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ProcurementContracts);
                    nodeIdentifier.Name = "grdPCGP2Gen";
                    this.Model.ProcurementContracts.NodeId = nodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Initializes pCNameColSpan element
        /// </summary>
        public virtual MVCViewSpan InitializePCNameColP2GenPCNameElement(MVCViewElement pCNameColColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxPCG)
        {
            // The span has no wrapper of its own at construction; its parent and text are set on
            // the lines below.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            result.Controller = this;
            result.Id = string.Format(@"tdPCNameColP2Gen_spnPCName_{0}", rowIdxPCG);
            result.ValueNode = new Func<INode>(() => item.Value.Name);
            result.ParentElement = pCNameColColumn;
            // Text is null when the item has no value or its Name has no value, so such rows show
            // an empty span.
            result.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // For formatted text, each format value becomes an entry with an empty Sentence in the
            // data-sentencevalues attribute. For example, values "A" and one without a value
            // serialize as two entries whose Values are "A" and an empty string.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var localList = new List<object>();
                StringFormatValueWrapper formatValueWrapper = result.Text as StringFormatValueWrapper;

                // Values without a value are written as empty strings, so the list keeps one entry
                // per format value in order.
                foreach(var value in formatValueWrapper.Values)
                    localList.Add(new {Sentence = string.Empty, Value = value.HasValue ? value.Value : string.Empty});

                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localList);
            }
            // The identifier name equals the span Id, which links this row's Name node back to
            // this row's span; disabled or missing nodes get none.
            if (item.HasValue && !ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled)
            {
                var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                nodeIdentifier.Name = string.Format(@"tdPCNameColP2Gen_spnPCName_{0}", rowIdxPCG);
                item.Value.Name.NodeId = nodeIdentifier;
            }
            return result;
        }
        /// <summary>
        /// Initializes pCDescriptionColSpan element
        /// </summary>
        public virtual MVCViewSpan InitializePCDescriptionColP2GenPCDescriptionElement(MVCViewElement pCDescriptionColColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxPCG)
        {
            // Follows the Name initializer step for step, but reads the Description member and
            // uses spnPCDescription Ids.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            result.Controller = this;
            result.Id = string.Format(@"tdPCDescriptionColP2Gen_spnPCDescription_{0}", rowIdxPCG);
            result.ValueNode = new Func<INode>(() => item.Value.Description);
            result.ParentElement = pCDescriptionColColumn;
            // Null text leaves the Description span empty when the item or its Description has no
            // value.
            result.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            // Same serialization of format values into data-sentencevalues as for the Name span.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var localList = new List<object>();
                StringFormatValueWrapper formatValueWrapper = result.Text as StringFormatValueWrapper;

                foreach(var value in formatValueWrapper.Values)
                    localList.Add(new {Sentence = string.Empty, Value = value.HasValue ? value.Value : string.Empty});

                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localList);
            }
            // Links the Description node to this row's span Id, but only for a present, enabled
            // node.
            if (item.HasValue && !ReferenceEquals(item.Value.Description, null) && item.Value.Description.IsEnabled)
            {
                var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description);
                nodeIdentifier.Name = string.Format(@"tdPCDescriptionColP2Gen_spnPCDescription_{0}", rowIdxPCG);
                item.Value.Description.NodeId = nodeIdentifier;
            }
            return result;
        }
        /// <summary>
        /// Initializes fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11AD element
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11ADElement()
        {
            // Lazy creation: the row and its cell are built only on the first call.
            if (this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AD == null)
            {
                var localElement = this;
                // IsVisible is a delegate, so HasAttestationDocuments is read each time visibility
                // is evaluated, and the row shows only while that flag is true.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AD = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11AD",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(()=>(System.Nullable<System.Boolean>)this.Model.HasAttestationDocuments.Value.Value),
                    ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation,
                };
                // A fresh cell collection is assigned before any cell is added, so Add below has a
                // collection to write into.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AD.Cells = new MVCViewTableCellCollection();
                // The cell initializer runs before the Add on the next line, which reads the cell
                // field after this call.
                this.InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11ADTableActionAndDocumentInformationRow10Cell1ADElement();
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AD.Cells.Add(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ADTdTableActionAndDocumentInformationRow10Cell1AD);
            }
        }
    }
}
