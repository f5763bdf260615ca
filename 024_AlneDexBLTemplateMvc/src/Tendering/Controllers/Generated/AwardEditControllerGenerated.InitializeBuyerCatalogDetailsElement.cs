/*
 * Builds the buyer catalog grid of the award edit page once per controller instance and registers
 * it under a name. The grid binds to Model.BuyerCatalogDetails and sits under the buyer catalog
 * section fieldset. It gets a fixed row of header columns and a row factory that turns each result
 * item into seven cells, filling each cell from its own initializer. The catalog reference
 * initializer shown here builds a span bound to the item's reference value and tags that value
 * with a per-row node id. Each cell's HeaderId must equal the Id of a header added earlier, so
 * cells line up with headers.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Reflection;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using AlneDex.CommonBusiness.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Workflow;
using System.Web.UI.WebControls;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Tree;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;






using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Tree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Tree;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Workflow;
using AlneDex.BLTemplate.Services.Contracts.Client;
using Fenlalio.CommonLibrary.Common;
using Newtonsoft.Json;
using System.Web;
using AlneDex.Services.Marketplace.Contracts.Client;
using Fenlalio.CommonLibrary.Common;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Breadcrumbs;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using System.Transactions;
using System.ComponentModel;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Mvc;
using AlneDex.Archive.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using Newtonsoft.Json.Linq;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Popups;
using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Breadcrumbs;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common.Models.Expressions;
using Fenlalio.CommonLibrary.Common;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Services.Community.Contracts.Enums;
using AlneDex.BusinessItemLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.DataSheetManager.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Archive.Client.Helpers;
using Fenlalio.CommonLibrary.Search;
using System.Collections.Concurrent;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel> {

        /// <summary>
        /// Creates the grid lazily and builds no rows itself: it hands the row factory and the
        /// collection node to a row creator. Whatever _fdsBuyerCatalogSection holds at call time
        /// becomes the grid's parent.
        /// </summary>
        public virtual void InitializeBuyerCatalogDetailsElement() {
            
            // Later calls find the field set and do nothing, so the grid and its
            // AddViewElementInstance registration are made only once per controller.
            if (this._grdBuyerCatalogDetails == null) {
                // One wrapper serves as both help text and title, so both show the same search
                // hint resource text.
                StringValueWrapper hintTextWrapper = new StringValueWrapper(AwardsResource.AwardBuyerCatalogSearchHint);
                // ValueNode is a lambda, so Model.BuyerCatalogDetails is read each time it is
                // evaluated rather than now. IsSelectable false turns off row selection for this
                // grid.
                this._grdBuyerCatalogDetails = new MVCViewGrid("BusinessLine.Tendering.AwardEdit.grdBuyerCatalogDetails") { Controller = this, Id = "grdBuyerCatalogDetails", ValueNode = () => Model.BuyerCatalogDetails, ParentElement = this._fdsBuyerCatalogSection, HelpText = hintTextWrapper, Title = hintTextWrapper, TableCssClass = "FenlalioGrid", IsSelectable = false  };
                // Header Ids such as grdBuyerCatalogDetails_thCatalogReferenceCol are the keys
                // that cell HeaderIds point to. Header texts are literal strings, not resource
                // lookups, and DisplayOrderBy false turns off sorting on every column.
                this._grdBuyerCatalogDetails.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdCatalogReferenceColP2Gen@") { Id = "grdBuyerCatalogDetails_thCatalogReferenceCol", Text = new StringValueWrapper("CatalogRef."), DisplayOrderBy = false });
                this._grdBuyerCatalogDetails.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdTitleColP2Gen@") { Id = "grdBuyerCatalogDetails_thTitleCol", Text = new StringValueWrapper("Title"), DisplayOrderBy = false });
                this._grdBuyerCatalogDetails.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdMainCategoryColP2Gen@") { Id = "grdBuyerCatalogDetails_thMainCategoryCol", Text = new StringValueWrapper("Main Category"), DisplayOrderBy = false });
                this._grdBuyerCatalogDetails.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdCatalogTypeColP2Gen@") { Id = "grdBuyerCatalogDetails_thCatalogTypeCol", Text = new StringValueWrapper("Catalog Type"), DisplayOrderBy = false });
                this._grdBuyerCatalogDetails.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdStateColP2Gen@") { Id = "grdBuyerCatalogDetails_thStateCol", Text = new StringValueWrapper("Base State"), DisplayOrderBy = false });
            
                // The two action columns have a null key and empty text and are 5% wide. The
                // matching cells below repeat that width.
                this._grdBuyerCatalogDetails.HeaderColumns.Add(new MVCViewGridHeaderColumn((string)null) { Id = "grdBuyerCatalogDetails_thViewCatalogCol", Text = new StringValueWrapper(""), DisplayOrderBy = false, Width=new Unit("5%") });
                this._grdBuyerCatalogDetails.HeaderColumns.Add(new MVCViewGridHeaderColumn((string)null) { Id = "grdBuyerCatalogDetails_thEditCatalogCol", Text = new StringValueWrapper(""), DisplayOrderBy = false, Width=new Unit("5%") });
                
            
                // Row factory taking the row index and the item node. It builds one cell per
                // header, in the same order as the headers, and passes the index to each cell
                // initializer. For row 2, the reference span gets the id
                // tdCatalogReferenceColP2Gen_spnCatalogReference_2, which keeps element ids unique
                // across rows.
                System.Func<int, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow> instance = (rowIdxBuyerCatalogDetails, item) => {

                
                // The row takes the grid's visibility value at the moment the row is built and
                // stays tied to the grid as its owner.
                MVCViewGridRow _RowItem = new MVCViewGridRow(this._grdBuyerCatalogDetails, rowIdxBuyerCatalogDetails, (string)null) { Controller=this, IsVisible=this._grdBuyerCatalogDetails.IsVisible };

                
                // Cell ids are "grdBuyerCatalogDetailstd_" plus the header's suffix. HeaderId must
                // match the header Id exactly, or the cell has no header to align with.
                MVCViewGridColumn _ColumnItem = new MVCViewGridColumn(_RowItem, (string)null);
                _ColumnItem.Id = "grdBuyerCatalogDetailstd_thCatalogReferenceCol";
                _ColumnItem.HeaderId = "grdBuyerCatalogDetails_thCatalogReferenceCol";
                _RowItem.Columns.Add(_ColumnItem);

                // The initializer gets the cell as parent plus the item and the index, and returns
                // the element placed in the cell.
                _ColumnItem.Elements.Add(this.InitializeCatalogReferenceColP2GenCatalogReferenceElement(_ColumnItem, item, rowIdxBuyerCatalogDetails));
                
                // Reusing _ColumnItem starts a fresh cell. The previous cell has already been
                // added to Columns and stays there.
                _ColumnItem = new MVCViewGridColumn(_RowItem, (string)null);
                _ColumnItem.Id = "grdBuyerCatalogDetailstd_thTitleCol";
                _ColumnItem.HeaderId = "grdBuyerCatalogDetails_thTitleCol";
                _RowItem.Columns.Add(_ColumnItem);

                _ColumnItem.Elements.Add(this.InitializeTitleColP2GenTitleElement(_ColumnItem, item, rowIdxBuyerCatalogDetails));
                
                _ColumnItem = new MVCViewGridColumn(_RowItem, (string)null);
                _ColumnItem.Id = "grdBuyerCatalogDetailstd_thMainCategoryCol";
                _ColumnItem.HeaderId = "grdBuyerCatalogDetails_thMainCategoryCol";
                _RowItem.Columns.Add(_ColumnItem);

                _ColumnItem.Elements.Add(this.InitializeMainCategoryColP2GenMainCategoryInfoElement(_ColumnItem, item, rowIdxBuyerCatalogDetails));
                
                _ColumnItem = new MVCViewGridColumn(_RowItem, (string)null);
                _ColumnItem.Id = "grdBuyerCatalogDetailstd_thCatalogTypeCol";
                _ColumnItem.HeaderId = "grdBuyerCatalogDetails_thCatalogTypeCol";
                _RowItem.Columns.Add(_ColumnItem);

                _ColumnItem.Elements.Add(this.InitializeCatalogTypeColP2GenCatalogTypeElement(_ColumnItem, item, rowIdxBuyerCatalogDetails));
                
                _ColumnItem = new MVCViewGridColumn(_RowItem, (string)null);
                _ColumnItem.Id = "grdBuyerCatalogDetailstd_thStateCol";
                _ColumnItem.HeaderId = "grdBuyerCatalogDetails_thStateCol";
                _RowItem.Columns.Add(_ColumnItem);

                _ColumnItem.Elements.Add(this.InitializeStateColP2GenStateElement(_ColumnItem, item, rowIdxBuyerCatalogDetails));
                
            
                // The cell width repeats the header's 5% so the action column stays narrow in
                // every row.
                _ColumnItem = new MVCViewGridColumn(_RowItem, (string)null);
                _ColumnItem.Id = "grdBuyerCatalogDetailstd_thViewCatalogCol";
                _ColumnItem.HeaderId = "grdBuyerCatalogDetails_thViewCatalogCol";
                _ColumnItem.Width = new Unit("5%");
                _RowItem.Columns.Add(_ColumnItem);

                // View and edit cells use the P3 initializers; the data cells above use the P2
                // ones.
                _ColumnItem.Elements.Add(this.InitializeViewCatalogP3GenElement(_ColumnItem, item, rowIdxBuyerCatalogDetails));
                
                _ColumnItem = new MVCViewGridColumn(_RowItem, (string)null);
                _ColumnItem.Id = "grdBuyerCatalogDetailstd_thEditCatalogCol";
                _ColumnItem.HeaderId = "grdBuyerCatalogDetails_thEditCatalogCol";
                _ColumnItem.Width = new Unit("5%");
                _RowItem.Columns.Add(_ColumnItem);

                _ColumnItem.Elements.Add(this.InitializeEditCatalogP3GenElement(_ColumnItem, item, rowIdxBuyerCatalogDetails));
                
                    // The finished row is returned to whoever calls the factory, with all seven
                    // cells filled.
                    return _RowItem;
                };
                // Unlike ValueNode, this passes the node as it is now, so the creator keeps that
                // reference even if Model.BuyerCatalogDetails is later replaced.
                _grdBuyerCatalogDetails.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModel>(Model.BuyerCatalogDetails, instance);
            
                // Only an existing, enabled collection node is tagged with an identifier named
                // after the grid; a null or disabled node is left without one.
                if (!ReferenceEquals(Model.BuyerCatalogDetails, null) && Model.BuyerCatalogDetails.IsEnabled)
                {
                    var _elementId = new MVCViewElementNodeIdentifier(Model.BuyerCatalogDetails) { Name = "grdBuyerCatalogDetails" };
                    Model.BuyerCatalogDetails.NodeId = _elementId;
                }

                // Registered under the model property name "BuyerCatalogDetails", not under the
                // element Id "grdBuyerCatalogDetails"; lookups must use this key.
                this.AddViewElementInstance("BuyerCatalogDetails",this._grdBuyerCatalogDetails);
                
            }
        }

        
        /// <summary>
        /// Builds the span shown in a row's catalog reference cell. It takes the parent cell, the
        /// row's item node and the row index, and returns the span for the caller to add to the
        /// cell's Elements.
        /// </summary>
        public virtual MVCViewSpan InitializeCatalogReferenceColP2GenCatalogReferenceElement(MVCViewElement catalogReferenceColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxBuyerCatalogDetails) {
            
        
            // The row index in the id keeps spans distinct between rows. ValueNode reads
            // item.Value.CatalogReference lazily through the lambda.
            var _view = new MVCViewSpan((string)null) { Controller=this, Id = string.Format("tdCatalogReferenceColP2Gen_spnCatalogReference_{0}", rowIdxBuyerCatalogDetails), ValueNode = () => item.Value.CatalogReference, ParentElement = catalogReferenceColColumn };
            // Text is null when the item has no value or the reference has no value; otherwise the
            // reference node itself is used as the string wrapper.
            _view.Text = item.HasValue && item.Value.CatalogReference.HasValue ? (IValueWrapper<string>)item.Value.CatalogReference : null;
            // Only sentence-style text carries separate values, so only that case writes the
            // data-sentencevalues attribute.
            if (_view.Text is StringFormatValueWrapper)
            {
                var valuesList = new List<object>();
                var sentence = (_view.Text as StringFormatValueWrapper);
                // Each value becomes an entry with an empty id; missing values become empty
                // strings. For example, values "A" and an empty one give two entries whose values
                // are "A" and "".
                foreach(var value in sentence.Values)
                {
                    valuesList.Add(new{id = string.Empty, values = value.HasValue ? value.Value : string.Empty});
                }
                // The list is serialized by JsonHelper into an HTML attribute on the span.
                _view.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            
            // The reference node gets an identifier only when the item has a value and the
            // reference is non-null and enabled. The name matches the span id, so the node and
            // span share one name per row.
            if (item.HasValue && !ReferenceEquals(item.Value.CatalogReference, null) && item.Value.CatalogReference.IsEnabled)
                {
                    var _elementId = new MVCViewElementNodeIdentifier(item.Value.CatalogReference) { Name = string.Format("tdCatalogReferenceColP2Gen_spnCatalogReference_{0}", rowIdxBuyerCatalogDetails) };
                    item.Value.CatalogReference.NodeId = _elementId;
                }

            
            // Returned to the row factory, which adds the span to the cell's Elements.
            return _view;
            
        }
    }
}
