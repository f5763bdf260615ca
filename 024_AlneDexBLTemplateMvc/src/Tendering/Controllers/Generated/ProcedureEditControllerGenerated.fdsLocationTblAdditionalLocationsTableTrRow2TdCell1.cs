/*
 * Builds part of the additional-locations table on the procedure edit page. Per-row initializers
 * create an address span, a location span and a details link whose ids end in the grid row index.
 * Lazy initializers assemble the second table row: the row creates its single cell, the cell
 * creates a button-line div, and the div adds the remove-selected and add-location buttons. Each
 * lazy step runs only while its field is null, attaches the child to its parent's collection and
 * registers the new element with AddViewElementInstance, so repeated calls reuse the same
 * instances.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Mvc.Community.Common.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    #endregion

    /// <summary>
    /// Represents a controller consiting of user interface elements designed for <see cref="ProcedureEditModel"/>
    /// 
    /// </summary>	
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Set once by InitializeAdditionalLocationAdditionalLocationsTableRow2Cell1Element; it is
        /// both the guard for that method and the parent given to the button-line div.
        /// </summary>
        protected MVCViewTableCell _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1;
        /// <summary>
        /// Set once by
        /// InitializeAdditionalLocationAdditionalLocationsTableRow2Cell1ButtonLineElement, which
        /// also fills its child collection with the two button fields below.
        /// </summary>
        protected MVCViewDiv _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine;
        /// <summary>
        /// Read right after InitializeRemoveSelectedAdditionalLocationsGenElement runs and added to
        /// the button-line div as it stands at that moment.
        /// </summary>
        protected MVCViewButton _btnRemoveSelectedAdditionalLocationsGen;
        /// <summary>
        /// Read right after InitializeAddLocationGenElement runs and added to the button-line div
        /// after the remove button, so it renders second.
        /// </summary>
        protected MVCViewButton _btnAddLocationGen;

        /// <summary>
        /// The initializer of the span element located at (BusinessLine.UserInterface.Tree.Child.Domains.Procedures.ProcedureEdit/fdsAdditionalLocation.tblAdditionalLocationsTable.trRow2.tdCell1.divButtonLine.btnAddLocation@).
        /// </summary>
        /// <param name="addressColumnColumn"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxAdditionalLocationsGrid"></param>
        /// <returns></returns>
        public virtual MVCViewSpan InitializeAddressColumnP2GenAddressElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement addressColumnColumn, AlneDex.Mvc.Community.Common.Models.LocationModelValueNode item, global::System.Int32 rowIdxAdditionalLocationsGrid)
        {
            // Text is filled only when the item has a value and its street address has a value;
            // otherwise it stays null and the span is empty. ValueNode is a lambda, so item.Value
            // is read when it is invoked, not here. For row index 3 the id is
            // "tdAddressColumnP2Gen_spnAddress_3".
            var tdAddressColumnP2GenSpnAddressElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = @"tdAddressColumnP2Gen_spnAddress_" + rowIdxAdditionalLocationsGrid,
                ValueNode = () => item.Value.StreetAddress,
                ParentElement = addressColumnColumn,
                Text = item.HasValue && item.Value.StreetAddress.HasValue ? item.Value.StreetAddress : null,
            };
            // Only a format wrapper carries separate values; plain text skips this block and gets
            // no data-sentencevalues attribute.
            if (tdAddressColumnP2GenSpnAddressElement.Text is StringFormatValueWrapper)
            {
                var sentenceWithDataValues = new List<object>();
                var swrText = tdAddressColumnP2GenSpnAddressElement.Text as StringFormatValueWrapper;
                // Each value becomes an entry with an empty type; a value that has none is written
                // as an empty string, so the list keeps one entry per wrapper value.
                foreach (var str in swrText.Values)
                    sentenceWithDataValues.Add(new { type = string.Empty, value = str.HasValue ? str.Value : string.Empty });
                tdAddressColumnP2GenSpnAddressElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWithDataValues);
            }
            // This check tests StreetAddress against null and IsEnabled, not HasValue, so a node
            // id can be set even when the span text stayed null.
            if (item.HasValue && item.Value.StreetAddress != null && item.Value.StreetAddress.IsEnabled)
            {
                var nodeIdentifierForCmsText = new MVCViewElementNodeIdentifier(item.Value.StreetAddress);
                // The node identifier gets the same name as the span id, so the value node and the
                // span for a row carry the same identifier, for example
                // "tdAddressColumnP2Gen_spnAddress_3" for row 3.
                nodeIdentifierForCmsText.Name = "tdAddressColumnP2Gen_spnAddress_" + rowIdxAdditionalLocationsGrid;
                item.Value.StreetAddress.NodeId = nodeIdentifierForCmsText;
            }
            return tdAddressColumnP2GenSpnAddressElement;
        }
        /// <summary>
        /// The initializer of the span element located at (BusinessLine.UserInterface.Tree.Child.Domains.Procedures.ProcedureEdit/fdsAdditionalLocation.tblAdditionalLocationsTable.trRow2.tdCell1.divButtonLine.btnAddLocation@).
        /// </summary>
        /// <param name="countryColumnColumn"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxAdditionalLocationsGrid"></param>
        /// <returns></returns>
        public virtual MVCViewSpan InitializeLocationElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement countryColumnColumn, AlneDex.Mvc.Community.Common.Models.LocationModelValueNode item, global::System.Int32 rowIdxAdditionalLocationsGrid)
        {
            // Only the controller, id and parent are set here; for row index 0 the id is
            // "spnLocation_0".
            var spnLocationElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = @"spnLocation_" + rowIdxAdditionalLocationsGrid,
                ParentElement = countryColumnColumn,
            };
            // Text is not assigned in the initializer above, so this block acts only if the span's
            // Text already holds a format wrapper when it is checked.
            if (spnLocationElement.Text is StringFormatValueWrapper)
            {
                var sentenceWithDataValues = new List<object>();
                var swrText = spnLocationElement.Text as StringFormatValueWrapper;
                foreach (var str in swrText.Values)
                    sentenceWithDataValues.Add(new { type = string.Empty, value = str.HasValue ? str.Value : string.Empty });
                spnLocationElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWithDataValues);
            }
            return spnLocationElement;
        }
        /// <summary>
        /// The initializer of the link element located at (BusinessLine.UserInterface.Tree.Child.Domains.Procedures.ProcedureEdit/fdsAdditionalLocation.tblAdditionalLocationsTable.trRow2.tdCell1.divButtonLine.btnAddLocation@).
        /// </summary>
        /// <param name="detailsColumnColumn"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxAdditionalLocationsGrid"></param>
        /// <returns></returns>
        public virtual MVCViewLink InitializeDetailsLinkP3GenElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailsColumnColumn, AlneDex.Mvc.Community.Common.Models.LocationModelValueNode item, global::System.Int32 rowIdxAdditionalLocationsGrid)
        {
            // One wrapper is shared by help text, title and text, so all three show the same
            // "Details" string.
            var detailsString = new StringValueWrapper(@"Details");
            // The resource key is passed to the constructor while the id adds the row index, for
            // example "lnkDetailsLinkP3Gen_2" for row 2; OpenInNewWindow is a delegate that
            // returns false, and the click handler below opens the details in a modal dialog
            // instead.
            var lnkDetailsLinkP3GenElement = new MVCViewLink(@"BusinessLine.Tendering.ProcedureEdit.lnkDetailsLinkP3Gen@")
            {
                Controller = this,
                Id = @"lnkDetailsLinkP3Gen_" + rowIdxAdditionalLocationsGrid,
                ParentElement = detailsColumnColumn,
                HelpText = detailsString,
                Title = detailsString,
                Text = detailsString,
                OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => false),
            };
            // Text is a plain string wrapper here, so this block runs only if Text holds a format
            // wrapper when it is checked.
            if (lnkDetailsLinkP3GenElement.Text is StringFormatValueWrapper)
            {
                var sentenceWithDataValues = new List<object>();
                var swrText = lnkDetailsLinkP3GenElement.Text as StringFormatValueWrapper;
                foreach (var str in swrText.Values)
                    sentenceWithDataValues.Add(new { type = string.Empty, value = str.HasValue ? str.Value : string.Empty });
                lnkDetailsLinkP3GenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWithDataValues);
            }
            // A click opens the View action of the LocationEditInMarketplace controller in the
            // Common area inside the dialog "DetailsLinkModal", with the escape key close turned
            // off, the title shown, and scrolling given to the inner frame instead of the dialog.
            lnkDetailsLinkP3GenElement.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
            {
                ModalDialogId = "DetailsLinkModal",
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = "Common",
                ControllerName = "LocationEditInMarketplace",
                ActionName = "View",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                { new MVCViewArgument()
                {
                    // item.Value is read with no HasValue check, so this initializer must be given
                    // an item that holds a value; the location's unique identifier is the only
                    // argument passed to the View action.
                    Name = @"locationUniqueIdentifier", Value = item.Value.UniqueIdentifier
                }
                 , }),
            }
            );
            // The key handed to GetServiceActionConfiguration is the trigger's ControllerName and
            // ActionName joined by a dot, passed together with the link element.
            GetServiceActionConfiguration(new List<string>
            {
            "LocationEditInMarketplace.View"
            }
            , lnkDetailsLinkP3GenElement);
            return lnkDetailsLinkP3GenElement;
        }
        /// <summary>
        /// The initializer of the table row element located at (BusinessLine.UserInterface.Tree.Child.Domains.Procedures.ProcedureEdit/fdsAdditionalLocation.tblAdditionalLocationsTable.trRow2@).
        /// </summary>
        public virtual void InitializeAdditionalLocationAdditionalLocationsTableRow2Element()
        {
            // Builds the row only on the first call; later calls return at once, leaving the
            // existing row and its cells untouched.
            if (_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2 == null)
            {
                // Instantiation of the element located at (BusinessLine.UserInterface.Tree.Child.Domains.Procedures.ProcedureEdit/fdsAdditionalLocation.tblAdditionalLocationsTable.trRow2@).
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"fdsAdditionalLocation_tblAdditionalLocationsTable_trRow2",
                    ParentElement = _fdsAdditionalLocationTblAdditionalLocationsTable,
                };
                // The collection must exist before the cell is added two lines below.
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2.Cells = new MVCViewTableCellCollection();
                // Initialization of the element located at (BusinessLine.UserInterface.Tree.Child.Domains.Procedures.ProcedureEdit/fdsAdditionalLocation.tblAdditionalLocationsTable.trRow2.tdCell1@).
                InitializeAdditionalLocationAdditionalLocationsTableRow2Cell1Element();
                // The cell initializer reads this row field as the cell's parent, so it must run
                // after the row is assigned above; calling it first would leave the cell with a
                // null parent that this guarded method never corrects.
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2.Cells.Add(_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1);
                // Registers the finished row, with its cell already attached, under the key
                // "AdditionalLocationAdditionalLocationsTableRow2".
                AddViewElementInstance(@"AdditionalLocationAdditionalLocationsTableRow2", _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2);
            }
        }

        /// <summary>
        /// The initializer of the table cell element located at (BusinessLine.UserInterface.Tree.Child.Domains.Procedures.ProcedureEdit/fdsAdditionalLocation.tblAdditionalLocationsTable.trRow2.tdCell1@).
        /// </summary>
        public virtual void InitializeAdditionalLocationAdditionalLocationsTableRow2Cell1Element()
        {
            // Same lazy guard as the row; if the cell already exists, it is not rebuilt and its
            // buttons are not added again.
            if (_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1 == null)
            {
                // Instantiation of the element located at (BusinessLine.UserInterface.Tree.Child.Domains.Procedures.ProcedureEdit/fdsAdditionalLocation.tblAdditionalLocationsTable.trRow2.tdCell1@).
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsAdditionalLocation_tblAdditionalLocationsTable_trRow2_tdCell1",
                    ParentElement = _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2,
                };
                // Created before the button-line initializer runs so the div can be added right
                // after it.
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialization of the element located at (BusinessLine.UserInterface.Tree.Child.Domains.Procedures.ProcedureEdit/fdsAdditionalLocation.tblAdditionalLocationsTable.trRow2.tdCell1.divButtonLine@).
                InitializeAdditionalLocationAdditionalLocationsTableRow2Cell1ButtonLineElement();
                // The div takes this cell as its parent when it is created, so the cell field must
                // be assigned before the div initializer runs, as it is here.
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1.ChildElements.Add(_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine);
                // Registered only after its child div is attached, so the registered cell is
                // complete.
                AddViewElementInstance(@"AdditionalLocationAdditionalLocationsTableRow2Cell1", _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// The initializer of the div element located at (BusinessLine.UserInterface.Tree.Child.Domains.Procedures.ProcedureEdit/fdsAdditionalLocation.tblAdditionalLocationsTable.trRow2.tdCell1.divButtonLine@).
        /// </summary>
        public virtual void InitializeAdditionalLocationAdditionalLocationsTableRow2Cell1ButtonLineElement()
        {
            // Builds the div only on the first call; the FenlalioButtonLine CSS class styles the
            // button row.
            if (_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine == null)
            {
                // Instantiation of the element located at (BusinessLine.UserInterface.Tree.Child.Domains.Procedures.ProcedureEdit/fdsAdditionalLocation.tblAdditionalLocationsTable.trRow2.tdCell1.divButtonLine@).
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = @"fdsAdditionalLocation_tblAdditionalLocationsTable_trRow2_tdCell1_divButtonLine",
                    CssClass = @"FenlalioButtonLine",
                    ParentElement = _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1,
                };
                // The child collection must exist before either button is added.
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialization of the element located at (BusinessLine.UserInterface.Tree.Child.Domains.Procedures.ProcedureEdit/fdsAdditionalLocation.tblAdditionalLocationsTable.trRow2.tdCell1.divButtonLine.btnRemoveSelectedAdditionalLocationsGen@).
                InitializeRemoveSelectedAdditionalLocationsGenElement();
                // The field is added as it stands after its initializer returns, and this remove
                // button renders first in the line.
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine.ChildElements.Add(_btnRemoveSelectedAdditionalLocationsGen);
                // Initialization of the element located at (BusinessLine.UserInterface.Tree.Child.Domains.Procedures.ProcedureEdit/fdsAdditionalLocation.tblAdditionalLocationsTable.trRow2.tdCell1.divButtonLine.btnAddLocation@).
                InitializeAddLocationGenElement();
                // The add-location button is added second, after the remove button.
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine.ChildElements.Add(_btnAddLocationGen);
                // Registered last, after both buttons are in its child collection.
                AddViewElementInstance(@"AdditionalLocationAdditionalLocationsTableRow2Cell1ButtonLine", _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine);
            }
        }
    }
}
