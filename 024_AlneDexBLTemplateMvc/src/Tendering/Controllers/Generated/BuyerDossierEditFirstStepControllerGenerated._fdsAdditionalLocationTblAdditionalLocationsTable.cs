/*
 * Builds the additional-locations grid and the second row of its surrounding table for the first
 * step of the buyer dossier edit page, as part of a partial controller class.
 * InitializeAdditionalLocationsGridElement creates a multi-select grid bound to
 * Model.AdditionalLocationsList with a check column and four data columns. It gives the grid a row
 * creator that calls the four per-cell initializers for each list item, passing the item and its
 * row index. The grid is created with the first-row cell field as its parent, so that cell must
 * exist before the grid initializer runs or the grid gets a null parent. Both top-level builders
 * create their element only once per controller instance, then register it by name through
 * AddViewElementInstance.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Newtonsoft.Json;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.Messages;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Themes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;


using Fenlalio.BI.Services.Contracts;

using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Common;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Models;

using AlneDex.Mvc.Marketplace.Core.Models;

using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Services.Contracts;

using AlneDex.Mvc.Community.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Helpers;
using AlneDex.ProcurementProcedureDocuments;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// BuyerDossierEditFirstStepController controller generated class.
    /// </summary>
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
    {
        #region Fields

        /// <summary>
        /// AdditionalLocationTblAdditionalLocationsTable element for JumpSearch
        /// </summary>
        protected MVCViewTable _fdsAdditionalLocationTblAdditionalLocationsTable;

        /// <summary>
        /// First table cell fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1 for jump search.
        /// </summary>
        protected MVCViewTableCell _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1;

        /// <summary>
        /// AdditionalLocationsGrid element for JumpSearch.
        /// </summary>
        protected MVCViewGrid _grdAdditionalLocationsGrid;

        /// <summary>
        /// AdditionalLocationAdditionalLocationsTableRow2 element for JumpSearch
        /// </summary>
        protected MVCViewTableRow _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2;

        /// <summary>
        /// First table cell fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1 for jump search.
        /// </summary>
        protected MVCViewTableCell _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1;

        #endregion

        #region Properties


        #endregion

        #region InitializeAdditionalLocationsGridElement

        /// <summary>
        /// Initializes the Grid element AdditionalLocationsGrid
        /// </summary>
        public virtual void InitializeAdditionalLocationsGridElement()
        {

            // Building only while the field is null means repeated calls reuse the same grid and
            // register it only once.
            if (_grdAdditionalLocationsGrid == null)
            {

                // One empty wrapper is shared by HelpText and Title, so the grid shows neither.
                var emptyLabelValue = new StringValueWrapper("");

                // ValueNode is a lambda, so the grid reads Model.AdditionalLocationsList when it
                // evaluates the node rather than at construction.
                _grdAdditionalLocationsGrid = new MVCViewGrid("BusinessLine.Tendering.BuyerDossierEditFirstStep.grdAdditionalLocationsGrid")
                {
                    Controller = this,
                    Id = "grdAdditionalLocationsGrid",
                    ValueNode = () => Model.AdditionalLocationsList,
                    CssClass = "FenlalioGrid",
                    Width = new System.Web.UI.WebControls.Unit("100%"),
                    ParentElement = _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1,
                    
                    HelpText = emptyLabelValue,
                    Title = emptyLabelValue,
                    
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true,
                };
                // The check column is added first but gets no entry in the row array built below,
                // so each row supplies cells only for the four data columns that follow it.
                MVCViewGridHeaderColumn checkHeaderColumnColumn = new MVCViewGridHeaderColumn("checkHeaderColumn")
                {
                    Id="grdAdditionalLocationsGrid_thCheck",
                    Text = new StringValueWrapper(String.Empty),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("5%"),
                };
                // Header columns render in the order they are added, and the row array below must
                // list its cells in the same order as columns two to five.
                _grdAdditionalLocationsGrid.HeaderColumns.Add(checkHeaderColumnColumn);
                // Each data column object is kept in a local so the row creator can pass it to its
                // cell initializer as that cell's parent element.
                MVCViewGridHeaderColumn orderColumnColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierEditFirstStep.tdOrderColumnP2Gen@")
                {
                    Id="grdAdditionalLocationsGrid_thOrderColumn",
                    Text = new StringValueWrapper("X-Ref"),
                    DisplayOrderBy = false,
                };
                // Order is the second column, holding the running row number.
                _grdAdditionalLocationsGrid.HeaderColumns.Add(orderColumnColumn);
                MVCViewGridHeaderColumn addressColumnColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierEditFirstStep.tdAddressColumnP2Gen@")
                {
                    Id="grdAdditionalLocationsGrid_thAddressColumn",
                    Text = new StringValueWrapper("Address"),
                    DisplayOrderBy = false,
                };
                // Address is the third column, showing the street address of each location.
                _grdAdditionalLocationsGrid.HeaderColumns.Add(addressColumnColumn);
                // Location is the fourth column; its cell initializer sets no text or value node.
                MVCViewGridHeaderColumn locationColumnColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierEditFirstStep.tdLocationColumn@")
                {
                    Id="grdAdditionalLocationsGrid_thLocationColumn",
                    Text = new StringValueWrapper("Location"),
                    DisplayOrderBy = false,
                };
                _grdAdditionalLocationsGrid.HeaderColumns.Add(locationColumnColumn);
                // Unlike the other columns, this header is constructed with a null first argument
                // and an empty caption, so it carries only the per-row details links.
                MVCViewGridHeaderColumn detailsColumnColumn = new MVCViewGridHeaderColumn(null)
                {
                    Id=
                    "grdAdditionalLocationsGrid_thDetailsColumn",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                };
                // This is the fifth and last header column, matching the last entry of the row
                // array.
                _grdAdditionalLocationsGrid.HeaderColumns.Add(detailsColumnColumn);

                // The creator walks Model.AdditionalLocationsList, as read at this moment, and
                // calls the lambda once per item with that item and its row index; the index is
                // what makes every cell Id in a row unique.
                _grdAdditionalLocationsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<LocationModelValueNode, LocationModel>(Model.AdditionalLocationsList, 
                (item, rowIdxAdditionalLocationsGrid) =>
                {
                // Entries follow the header order of the data columns, so reordering columns means
                // reordering this array as well.
                object[] rowElements = new object[]
                {
                InitializeOrderColumnP2GenOrderElement(orderColumnColumn, item, rowIdxAdditionalLocationsGrid),
                InitializeAddressColumnP2GenAddressElement(addressColumnColumn, item, rowIdxAdditionalLocationsGrid),
                InitializeLocationElement(locationColumnColumn, item, rowIdxAdditionalLocationsGrid),
                InitializeDetailsLinkP3GenElement(detailsColumnColumn, item, rowIdxAdditionalLocationsGrid),
                };
                return rowElements;
                });
                // The node identifier is attached only when the list exists and is enabled; a null
                // or disabled list leaves its NodeId untouched.
                if (!ReferenceEquals(Model.AdditionalLocationsList, null) && Model.AdditionalLocationsList.IsEnabled)
                {
                var nodeId = new MVCViewElementNodeIdentifier(Model.AdditionalLocationsList);
                // The name matches the grid's Id, which ties the model node to the grid element.
                nodeId.Name = "grdAdditionalLocationsGrid";
                Model.AdditionalLocationsList.NodeId = nodeId;
                }

                // Registration happens after the columns and row creator are in place, so the
                // registered grid is complete.
                AddViewElementInstance("AdditionalLocationsGrid", _grdAdditionalLocationsGrid);
            }
        }

        #endregion

        #region InitializeOrderColumnP2GenOrderElement

        /// <summary>
        /// Initializes the Label element OrderColumnP2GenOrder
        /// </summary>
        /// <param name="orderColumnColumn">Parent view element instance AdditionalLocationsGrid->orderColumnColumn</param>
        /// <param name="item">Model.AdditionalLocationsList-&gt;item</param>
        /// <param name="rowIdxAdditionalLocationsGrid">Instance index of row in table AdditionalLocationsGrid</param>
        public virtual MVCViewSpan InitializeOrderColumnP2GenOrderElement(MVCViewElement orderColumnColumn, LocationModelValueNode item, int rowIdxAdditionalLocationsGrid)
        {
            // With row index 2, the Id becomes "tdOrderColumnP2Gen_spnOrder_2" and the text shows
            // 3, because the displayed number is the index plus one.
            MVCViewSpan orderColumnP2GenOrderElement = new MVCViewSpan()
            { 
                Controller = this, 
                Id = $"tdOrderColumnP2Gen_spnOrder_{rowIdxAdditionalLocationsGrid}", 
                ParentElement = orderColumnColumn, 
                Text = new IntValueWrapper(rowIdxAdditionalLocationsGrid + 1)
            }; 
            // Only text of type StringFormatValueWrapper gets the extra attribute; any other text
            // type skips this block.
            if (orderColumnP2GenOrderElement.Text is StringFormatValueWrapper orderColumnP2GenOrderElementStringFormatValueWrapper)
            {
                // The list is typed dynamic only so the serializer receives its entries as plain
                // key/value pairs.
                var list = new List<dynamic>();
                foreach (var value in orderColumnP2GenOrderElementStringFormatValueWrapper.Values)
                {
                    // Every entry gets an empty key, and a missing value becomes an empty string,
                    // so the values ["a", missing] become ("", "a") and ("", "").
                    list.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                // The serialized values are stored as an HTML attribute on the span, so a client
                // script can read them without another request.
                orderColumnP2GenOrderElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            // The span is returned to the row creator, which places it in the row array under the
            // order column.
            return orderColumnP2GenOrderElement;
        }

        #endregion

        #region InitializeAddressColumnP2GenAddressElement

        /// <summary>
        /// Initializes the Label element AddressColumnP2GenAddress
        /// </summary>
        /// <param name="addressColumnColumn">Parent view element instance AdditionalLocationsGrid->addressColumnColumn</param>
        /// <param name="item">Model.AdditionalLocationsList-&gt;item</param>
        /// <param name="rowIdxAdditionalLocationsGrid">Instance index of row in table AdditionalLocationsGrid</param>
        public virtual MVCViewSpan InitializeAddressColumnP2GenAddressElement(MVCViewElement addressColumnColumn, LocationModelValueNode item, int rowIdxAdditionalLocationsGrid)
        {
            // The Id carries the row index, for example "tdAddressColumnP2Gen_spnAddress_0" for
            // index 0, so spans in different rows never share an Id.
            MVCViewSpan addressColumnP2GenAddressElement = new MVCViewSpan()
            { 
                Controller = this, 
                Id = $"tdAddressColumnP2Gen_spnAddress_{rowIdxAdditionalLocationsGrid}", 
                ValueNode = () => item.Value.StreetAddress, 
                ParentElement = addressColumnColumn, 
                Text = (item.HasValue && item.Value.StreetAddress.HasValue ? item.Value.StreetAddress : null)
            }; 
            // The same format-value serialization as in the order span applies here, turning each
            // value into an empty-keyed pair.
            if (addressColumnP2GenAddressElement.Text is StringFormatValueWrapper addressColumnP2GenAddressElementStringFormatValueWrapper)
            {
                var list = new List<dynamic>();
                foreach (var value in addressColumnP2GenAddressElementStringFormatValueWrapper.Values)
                {
                    list.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                addressColumnP2GenAddressElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            // The node is tagged only when the item has a value and StreetAddress is non-null and
            // enabled, because each part is dereferenced in turn.
            if (item.HasValue && !ReferenceEquals(item.Value.StreetAddress, null) && item.Value.StreetAddress.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.StreetAddress);
                // The node name repeats the span Id, so each row's address node pairs with the
                // span in that row.
                nodeId.Name=$"tdAddressColumnP2Gen_spnAddress_{rowIdxAdditionalLocationsGrid}";
                item.Value.StreetAddress.NodeId = nodeId;
            }
            // The span is returned to the row creator, which places it under the address column.
            return addressColumnP2GenAddressElement;
        }

        #endregion

        #region InitializeLocationElement

        /// <summary>
        /// Initializes the Label element Location
        /// </summary>
        /// <param name="locationColumnColumn">Parent view element instance AdditionalLocationsGrid->locationColumnColumn</param>
        /// <param name="item">Model.AdditionalLocationsList-&gt;item</param>
        /// <param name="rowIdxAdditionalLocationsGrid">Instance index of row in table AdditionalLocationsGrid</param>
        public virtual MVCViewSpan InitializeLocationElement(MVCViewElement locationColumnColumn, LocationModelValueNode item, int rowIdxAdditionalLocationsGrid)
        {
            // Only the Id, controller and parent are set, so the span's text is whatever
            // MVCViewSpan gives by default.
            MVCViewSpan locationElement = new MVCViewSpan()
            { 
                Controller = this, 
                Id = $"spnLocation_{rowIdxAdditionalLocationsGrid}", 
                ParentElement = locationColumnColumn
            }; 
            // The result of this check depends entirely on that default text, since nothing here
            // assigns Text.
            if (locationElement.Text is StringFormatValueWrapper locationElementStringFormatValueWrapper)
            {
                var list = new List<dynamic>();
                foreach (var value in locationElementStringFormatValueWrapper.Values)
                {
                    list.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                locationElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            // The span is returned to the row creator, which places it under the location column.
            return locationElement;
        }

        #endregion

        #region InitializeDetailsLinkP3GenElement

        /// <summary>
        /// Initializes the Link element DetailsLinkP3Gen
        /// </summary>
        /// <param name="detailsColumnColumn">Parent view element instance AdditionalLocationsGrid->detailsColumnColumn</param>
        /// <param name="item">Model.AdditionalLocationsList-&gt;item</param>
        /// <param name="rowIdxAdditionalLocationsGrid">Instance index of row in table AdditionalLocationsGrid</param>
        public virtual MVCViewLink InitializeDetailsLinkP3GenElement(MVCViewElement detailsColumnColumn, LocationModelValueNode item, int rowIdxAdditionalLocationsGrid)
        {
            // Despite its name, this wrapper holds "Details", and the one instance serves as the
            // link's text, help text and title.
            var emptyLabelValue = new StringValueWrapper("Details");
            // The link Id carries the row index, for example "lnkDetailsLinkP3Gen_1" for index 1,
            // keeping it unique per row.
            MVCViewLink detailsLinkP3GenElement = new MVCViewLink("BusinessLine.Tendering.BuyerDossierEditFirstStep.lnkDetailsLinkP3Gen@")
            { 
                Controller = this, 
                Id = $"lnkDetailsLinkP3Gen_{rowIdxAdditionalLocationsGrid}", 
                ParentElement = detailsColumnColumn, 
                
                Text = emptyLabelValue, 
                HelpText = emptyLabelValue, 
                Title = emptyLabelValue,
                
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            }; 
            // The same format-value serialization as in the spans applies, though here it runs
            // only if the shared wrapper is a StringFormatValueWrapper.
            if (detailsLinkP3GenElement.Text is StringFormatValueWrapper detailsLinkP3GenElementStringFormatValueWrapper)
            {
                var list = new List<dynamic>();
                foreach (var value in detailsLinkP3GenElementStringFormatValueWrapper.Values)
                {
                    list.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                detailsLinkP3GenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            // Clicking opens the View action of LocationEditInMarketplace in the Common area
            // inside the modal "DetailsLinkModal", which can be closed but not by Esc, shows a
            // title and lets the iframe scroll.
            detailsLinkP3GenElement.OnClick
            .Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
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
                Arguments = new MVCViewArgumentCollection 
                {

                new MVCViewArgument {Name = "locationUniqueIdentifier", Value = item.Value.UniqueIdentifier}
                }
            }
            );
            // The controller-action pair passed here matches the trigger's controller and action
            // names, so changing the target page means changing both places.
            GetServiceActionConfiguration(new[] { "LocationEditInMarketplace.View" }, detailsLinkP3GenElement);
            // The link is returned to the row creator, which places it under the details column.
            return detailsLinkP3GenElement;
        }

        #endregion

        #region InitializeAdditionalLocationAdditionalLocationsTableRow2Element

        /// <summary>
        /// Initializes the table row element AdditionalLocationAdditionalLocationsTableRow2 element for JumpSearch.
        /// </summary>
        public virtual void InitializeAdditionalLocationAdditionalLocationsTableRow2Element()
        {

            // As with the grid, the row is built and registered only the first time this method
            // runs.
            if (_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2 == null)
            {

                // The row's parent is the table field as it stands now, so the table element must
                // already be set for the row to attach to it.
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsAdditionalLocation_tblAdditionalLocationsTable_trRow2",
                    ParentElement = _fdsAdditionalLocationTblAdditionalLocationsTable,
                };
                // The cell collection must exist before the cell is added to it.
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2.Cells = new MVCViewTableCellCollection();
                // The cell initializer runs before the add, because the add reads the cell field
                // it prepares.
                InitializeAdditionalLocationAdditionalLocationsTableRow2Cell1Element();
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2.Cells.Add(_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1);

                // The row is registered only after its cell is added, so the registered row
                // already has its contents.
                AddViewElementInstance("AdditionalLocationAdditionalLocationsTableRow2", _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2);
            }
        }

        #endregion
    }
}
