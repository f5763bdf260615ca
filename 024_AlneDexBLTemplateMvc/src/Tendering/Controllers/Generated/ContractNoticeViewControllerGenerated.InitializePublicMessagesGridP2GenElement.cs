/*
 * Builds the view grid for the contract notice's public messages, once per controller instance,
 * and returns nothing: the result is stored in the _grdPublicMessagesGridP2Gen field.
 * InitializePublicMessagesGridP2GenElement sets up the grid itself, an optional numbered
 * paginator, six header columns and a per-row function. That function builds six cells for each
 * message and fills them through the Initialize...Element methods. The two label builders here
 * read the row item's MessageType or ObjectReference. When a label's Text is a
 * StringFormatValueWrapper, they also write its format values into a data-sentencevalues
 * attribute.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Common;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Controller = System.Web.Mvc.Controller;
    using MvcLib = Fenlalio.CommonLibrary.MvcLib;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    
    /// <summary>
    /// Generated Screen controller for [ContractNoticeView] - [ContractNoticeView] 
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        /// <summary>
        /// This method will initialize the element grdPublicMessagesGridP2Gen (this.grdPublicMessagesGridP2Gen), that is defined by control ID grdPublicMessagesGridP2Gen.
        /// </summary>
        public virtual void InitializePublicMessagesGridP2GenElement()
        {
            // The grid is built lazily: only the first call does any work, and later calls leave
            // the existing field and all its settings unchanged.
            if ((this._grdPublicMessagesGridP2Gen == null))
            {
                // One wrapper instance is shared by HelpText and Title, so both start out as the
                // same empty text object.
                StringValueWrapper emptyString = new StringValueWrapper("");
                this._grdPublicMessagesGridP2Gen = new MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.ContractNoticeView.grdPublicMessagesGridP2Gen");
                this._grdPublicMessagesGridP2Gen.Controller = this;
                this._grdPublicMessagesGridP2Gen.Id = "grdPublicMessagesGridP2Gen";
                // ValueNode is a lambda, so the grid reads this.Model.PublicMessages each time it
                // asks for its value, not once at this point.
                this._grdPublicMessagesGridP2Gen.ValueNode = (() => {return this.Model.PublicMessages;});
                // _trPublicMessagesTdCell1 is read at this moment, so the parent cell must already
                // be initialized before this method runs; otherwise the grid keeps whatever the
                // field held then.
                this._grdPublicMessagesGridP2Gen.ParentElement = this._trPublicMessagesTdCell1;
                this._grdPublicMessagesGridP2Gen.HelpText = emptyString;
                this._grdPublicMessagesGridP2Gen.Title = emptyString;
                this._grdPublicMessagesGridP2Gen.TableCssClass = "FenlalioGrid";
                this._grdPublicMessagesGridP2Gen.IsSelectable = false;
                // A paginator is attached only when the PublicMessages node already holds a value;
                // without one the grid has no paginator and no active paginator.
                if ((this.Model.PublicMessages.Value != null))
                {
                    // The paginator is sized from the loaded node: ChildNodesCount gives the
                    // number of items present and HasMoreChildNodes tells whether further items
                    // exist beyond them.
                    MVCViewNumberedPaginatorGrid numberedPaginator = new MVCViewNumberedPaginatorGrid(this.Model.PublicMessages.Value.ChildNodesCount, this.Model.PublicMessages.Value.HasMoreChildNodes, this._grdPublicMessagesGridP2Gen);
                    // Page changes post back to the PublicMessagesGridGoToPage action of the
                    // ContractNoticeView controller in this controller's AREA_NAME area, so that
                    // action must exist to serve them.
                    numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    numberedPaginator.PostBackTrigger.ActionName = "PublicMessagesGridGoToPage";
                    numberedPaginator.PostBackTrigger.ControllerName = "ContractNoticeView";
                    // The same paginator is both added to the list and made active, so it is the
                    // one used to render paging.
                    this._grdPublicMessagesGridP2Gen.Paginators.Add(numberedPaginator);
                    this._grdPublicMessagesGridP2Gen.ActivePaginator = numberedPaginator;
                }
                // Header columns are added in the same order as the row cells built in the row
                // function. Each header Id (for example grdPublicMessagesGridP2Gen_thTypeCol)
                // matches the HeaderId of one row cell.
                MVCViewGridHeaderColumn element75 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdTypeColP2Gen@");
                element75.Id = "grdPublicMessagesGridP2Gen_thTypeCol";
                element75.Text = new MvcLib.Expressions.StringValueWrapper("Type");
                element75.DisplayOrderBy = false;
                element75.Width = new System.Web.UI.WebControls.Unit("20%");
                this._grdPublicMessagesGridP2Gen.HeaderColumns.Add(element75);
                MVCViewGridHeaderColumn element76 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdObjectReferenceColP2Gen@");
                element76.Id = "grdPublicMessagesGridP2Gen_thObjectReferenceCol";
                element76.Text = new MvcLib.Expressions.StringValueWrapper("Reference");
                element76.DisplayOrderBy = false;
                element76.Width = new System.Web.UI.WebControls.Unit("20%");
                this._grdPublicMessagesGridP2Gen.HeaderColumns.Add(element76);
                MVCViewGridHeaderColumn element77 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdSubjectColP2Gen@");
                element77.Id = "grdPublicMessagesGridP2Gen_thSubjectCol";
                element77.Text = new MvcLib.Expressions.StringValueWrapper("Subject");
                element77.DisplayOrderBy = false;
                element77.Width = new System.Web.UI.WebControls.Unit("20%");
                this._grdPublicMessagesGridP2Gen.HeaderColumns.Add(element77);
                MVCViewGridHeaderColumn element78 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdMessageDateColP2Gen@");
                element78.Id = "grdPublicMessagesGridP2Gen_thMessageDateCol";
                element78.Text = new MvcLib.Expressions.StringValueWrapper("Date");
                element78.DisplayOrderBy = false;
                element78.Width = new System.Web.UI.WebControls.Unit("30%");
                this._grdPublicMessagesGridP2Gen.HeaderColumns.Add(element78);
                // The detail and amendment columns have a null code and empty text, so they show
                // no header caption; their cells hold only links.
                MVCViewGridHeaderColumn element79 = new MVCViewGridHeaderColumn(null);
                element79.Id = "grdPublicMessagesGridP2Gen_thDetailCol";
                element79.Text = new MvcLib.Expressions.StringValueWrapper(string.Empty);
                element79.DisplayOrderBy = false;
                element79.Width = new System.Web.UI.WebControls.Unit("10%");
                this._grdPublicMessagesGridP2Gen.HeaderColumns.Add(element79);
                MVCViewGridHeaderColumn element80 = new MVCViewGridHeaderColumn(null);
                element80.Id = "grdPublicMessagesGridP2Gen_thAmendmentCol";
                element80.Text = new MvcLib.Expressions.StringValueWrapper(string.Empty);
                element80.DisplayOrderBy = false;
                element80.Width = new System.Web.UI.WebControls.Unit("10%");
                this._grdPublicMessagesGridP2Gen.HeaderColumns.Add(element80);
                // The row function takes the zero-based row index and the message item and returns
                // a fully built row. Each cell's child element is created by a separate virtual
                // method, which a subclass can override.
                global::System.Func<int, AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeMessagesQueryResultSetModelValueNode, global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow> rowCreator = null;
                if ((rowCreator == null))
                {
                    rowCreator = ((rowIdxPublicMessagesGrid, item) =>
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdPublicMessagesGridP2Gen, rowIdxPublicMessagesGrid);
                        row.Controller = this;
                        // A row copies the grid's IsVisible at the moment the row is built; later
                        // changes to the grid's visibility do not reach rows that already exist.
                        row.IsVisible = this._grdPublicMessagesGridP2Gen.IsVisible;
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn column80 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row);
                        // Cell Ids share a fixed prefix plus the header name. The elements inside
                        // them add the row index to make each Id unique, for example
                        // tdTypeColP2Gen_lblType_3 for row 3.
                        column80.Id = "grdPublicMessagesGridP2Gentd_thTypeCol";
                        column80.HeaderId = "grdPublicMessagesGridP2Gen_thTypeCol";
                        column80.Width = new System.Web.UI.WebControls.Unit("20%");
                        row.Columns.Add(column80);
                        MvcLib.ViewElements.Elements.MVCViewLabel element81 = this.InitializeTypeColP2GenTypeElement(column80, item, rowIdxPublicMessagesGrid);
                        column80.Elements.Add(element81);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn column81 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row);
                        column81.Id = "grdPublicMessagesGridP2Gentd_thObjectReferenceCol";
                        column81.HeaderId = "grdPublicMessagesGridP2Gen_thObjectReferenceCol";
                        column81.Width = new System.Web.UI.WebControls.Unit("20%");
                        row.Columns.Add(column81);
                        MvcLib.ViewElements.Elements.MVCViewLabel element82 = this.InitializeObjectReferenceColP2GenObjectReferenceElement(column81, item, rowIdxPublicMessagesGrid);
                        column81.Elements.Add(element82);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn column82 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row);
                        column82.Id = "grdPublicMessagesGridP2Gentd_thSubjectCol";
                        column82.HeaderId = "grdPublicMessagesGridP2Gen_thSubjectCol";
                        column82.Width = new System.Web.UI.WebControls.Unit("20%");
                        row.Columns.Add(column82);
                        MvcLib.ViewElements.Elements.MVCViewLabel element83 = this.InitializeSubjectColP2GenSubjectElement(column82, item, rowIdxPublicMessagesGrid);
                        column82.Elements.Add(element83);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn column83 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row);
                        column83.Id = "grdPublicMessagesGridP2Gentd_thMessageDateCol";
                        column83.HeaderId = "grdPublicMessagesGridP2Gen_thMessageDateCol";
                        column83.Width = new System.Web.UI.WebControls.Unit("30%");
                        row.Columns.Add(column83);
                        // The date column holds a date-time box rather than a label. It is built
                        // by InitializeMessageDateGenElement with the same column, item and row
                        // index.
                        MvcLib.ViewElements.Elements.MVCViewDateTimeBox element84 = this.InitializeMessageDateGenElement(column83, item, rowIdxPublicMessagesGrid);
                        column83.Elements.Add(element84);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn column79 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row);
                        column79.Id = "grdPublicMessagesGridP2Gentd_thDetailCol";
                        column79.HeaderId = "grdPublicMessagesGridP2Gen_thDetailCol";
                        column79.Width = new System.Web.UI.WebControls.Unit("10%");
                        row.Columns.Add(column79);
                        // The detail and amendment cells each hold a link, built by
                        // InitializeDetailLink1P3GenElement and
                        // InitializeAmendmentDetailLinkElement from the row item and index.
                        MvcLib.ViewElements.Elements.MVCViewLink element11 = this.InitializeDetailLink1P3GenElement(column79, item, rowIdxPublicMessagesGrid);
                        column79.Elements.Add(element11);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn column84 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row);
                        column84.Id = "grdPublicMessagesGridP2Gentd_thAmendmentCol";
                        column84.HeaderId = "grdPublicMessagesGridP2Gen_thAmendmentCol";
                        column84.Width = new System.Web.UI.WebControls.Unit("10%");
                        row.Columns.Add(column84);
                        MvcLib.ViewElements.Elements.MVCViewLink element85 = this.InitializeAmendmentDetailLinkElement(column84, item, rowIdxPublicMessagesGrid);
                        column84.Elements.Add(element85);
                        return row;
                    });
                }
                global::System.Func<int, AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeMessagesQueryResultSetModelValueNode, global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow> rowsCreator = rowCreator;
                // The row function is wrapped in a collection rows creator together with the
                // PublicMessages node, which is the source of the (index, item) pairs it receives.
                this._grdPublicMessagesGridP2Gen.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeMessagesQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeMessagesQueryResultSetModel>(this.Model.PublicMessages, rowsCreator);
                // The node gets an identifier named after the grid only when it exists and is
                // enabled; a disabled node keeps whatever NodeId it already had.
                if ((!object.ReferenceEquals(this.Model.PublicMessages, null) 
                            && this.Model.PublicMessages.IsEnabled))
                {
                    MvcLib.TreeModel.MVCViewElementNodeIdentifier idName = new MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.PublicMessages);
                    idName.Name = "grdPublicMessagesGridP2Gen";
                    this.Model.PublicMessages.NodeId = idName;
                }
            }
        }
        /// <summary>
        /// This method will initialize the element tdTypeColP2Gen_typeElement_[rowIndex].
        /// </summary>
        /// <param name="typeColColumn">Parent element.</param>
        /// <param name="item">Current row-item.</param>
        /// <param name="rowIdxPublicMessagesGrid">Current grid-row-index.</param>
        /// <returns>Returns the initialized element.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeTypeColP2GenTypeElement(MvcLib.ViewElements.MVCViewElement typeColColumn, AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeMessagesQueryResultSetModelValueNode item, int rowIdxPublicMessagesGrid)
        {
            // Registers the message-type screen code prefix that the label code on the next
            // statement is built from. It is called on every row, and the method name indicates
            // that it adds the code only if it is not already present.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Messages.MessageType");
            // The label code is "CommonLibrary.Messages.MessageType." followed by the item's
            // message type, so it changes from row to row. Like the Text line below, this line
            // checks HasValue before reading item.Value.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel typeElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(string.Concat("CommonLibrary.Messages.MessageType.", (item.HasValue ? item.Value.MessageType : null)));
            // The label is tied to this controller and to the cell passed in, so it is rendered
            // inside that grid cell.
            typeElement.Controller = this;
            typeElement.Id = string.Format("tdTypeColP2Gen_lblType_{0}", rowIdxPublicMessagesGrid);
            typeElement.ParentElement = typeColColumn;
            // Text is the item's MessageType node only when both the item and its MessageType have
            // values; otherwise it is null and the label has no text.
            typeElement.Text = (item.HasValue && item.Value.MessageType.HasValue ? item.Value.MessageType : null);

            // When Text is a format wrapper, its values are also exposed to the page. Each value
            // becomes an object with an empty key, and a value that has none is sent as an empty
            // string. For example, values "A" and an unset one give
            // [{key:"",value:"A"},{key:"",value:""}].
            if (typeElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatExpression = typeElement.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatExpression.Values)
                {
                    sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }

                // The list is serialized with JsonHelper.SerializeToHtmlAttribute so that it can
                // be stored in the data-sentencevalues HTML attribute.
                typeElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return typeElement;
        }
        /// <summary>
        /// This method will initialize the element tdObjectReferenceColP2Gen_objectReferenceElement_[rowIndex].
        /// </summary>
        /// <param name="objectReferenceColColumn">Parent element.</param>
        /// <param name="item">Current row-item.</param>
        /// <param name="rowIdxPublicMessagesGrid">Current grid-row-index.</param>
        /// <returns>Returns the initialized element.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeObjectReferenceColP2GenObjectReferenceElement(MvcLib.ViewElements.MVCViewElement objectReferenceColColumn, AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeMessagesQueryResultSetModelValueNode item, int rowIdxPublicMessagesGrid)
        {
            // Unlike the type label, this label gets a null code and no screen code registration,
            // so its shown text comes only from the ObjectReference value.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel objectReferenceElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null);
            objectReferenceElement.Controller = this;
            // The row index keeps the Id unique per row, for example
            // tdObjectReferenceColP2Gen_lblObjectReference_0 for the first row.
            objectReferenceElement.Id = string.Format("tdObjectReferenceColP2Gen_lblObjectReference_{0}", rowIdxPublicMessagesGrid);
            objectReferenceElement.ParentElement = objectReferenceColColumn;
            // Uses the same rule as the type label: the ObjectReference node is used only when the
            // item and the reference both have values; otherwise Text is null.
            objectReferenceElement.Text = (item.HasValue && item.Value.ObjectReference.HasValue ? item.Value.ObjectReference : null);

            // This builds the same data-sentencevalues attribute as the type label, with an empty
            // key for each format value and an empty string for any value that is not set.
            if (objectReferenceElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatExpression = objectReferenceElement.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatExpression.Values)
                {
                    sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }

                objectReferenceElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return objectReferenceElement;
        }
    }
}
