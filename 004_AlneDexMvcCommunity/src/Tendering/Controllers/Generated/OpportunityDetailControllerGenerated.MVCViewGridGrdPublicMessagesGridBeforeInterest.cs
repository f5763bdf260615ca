/*
 * Builds, once per controller instance, a paged grid of public messages bound to
 * Model.PublicMessagesBeforeInterest and attaches it to a fieldset cell element.
 * InitializePublicMessagesGridBeforeInterestElement sets up the grid itself, an optional numbered
 * paginator, six header columns and a row-creator delegate. The grid later calls that delegate
 * once per result item to build a row of six cells. The row builder fills each cell by calling a
 * per-column initializer, and two of these, for the type label and the reference label, are
 * defined here. Each initializer takes the cell, the item and the row index, and returns one
 * element that the delegate adds to that cell.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using AlneDex.Mvc.Community.Helpers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Errors;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Fields;
    using Fenlalio.CommonLibrary.MvcBase.Configuration;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;

    #endregion

    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        #region MVCViewGrid grdPublicMessagesGridBeforeInterest

        /// <summary>
        /// Lazily builds the grid and stores it in _grdPublicMessagesGridBeforeInterest, so other
        /// members can read that field only after this has run. The cell field used as
        /// ParentElement is read as it stands at call time; if that cell has not been built yet,
        /// the grid gets a null parent.
        /// </summary>
        public virtual void InitializePublicMessagesGridBeforeInterestElement()
        {
            // Repeat calls return without changes, so a grid already built keeps its paginator,
            // columns and row creator even if the model changes later.
            if (_grdPublicMessagesGridBeforeInterest == null)
            {
                // The same wrapper instance is assigned to both HelpText and Title, and it starts
                // as an empty string.
                var helpAndTitleText = new StringValueWrapper(string.Empty);

                // ValueNode is a lambda, so Model.PublicMessagesBeforeInterest is read each time
                // the grid evaluates it rather than being fixed at construction.
                _grdPublicMessagesGridBeforeInterest = new MVCViewGrid("Community.Tendering.OpportunityDetail.grdPublicMessagesGridBeforeInterest")
                {
                    Controller = this,
                    Id = "grdPublicMessagesGridBeforeInterest",
                    ValueNode = () => Model.PublicMessagesBeforeInterest,
                    ParentElement = this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCell1,
                    HelpText = helpAndTitleText,
                    Title = helpAndTitleText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };

                // A paginator is created only when the value node already holds a loaded result;
                // otherwise Paginators stays as constructed and ActivePaginator is not set here.
                if (Model.PublicMessagesBeforeInterest.Value != null)
                {
                    // The paginator is sized from the loaded result: its child-node count and the
                    // flag telling whether more child nodes exist beyond those loaded.
                    MVCViewNumberedPaginatorGrid paginatorGridBeforeInterest = new MVCViewNumberedPaginatorGrid(Model.PublicMessagesBeforeInterest.Value.ChildNodesCount, Model.PublicMessagesBeforeInterest.Value.HasMoreChildNodes, _grdPublicMessagesGridBeforeInterest);
                    // Page clicks post back through this trigger, which routes to the
                    // PublicMessagesGridBeforeInterestGoToPage action of the OpportunityDetail
                    // controller in AREA_NAME, so that action must exist to serve later pages.
                    paginatorGridBeforeInterest.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorGridBeforeInterest.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGridBeforeInterest.PostBackTrigger.ActionName = "PublicMessagesGridBeforeInterestGoToPage";
                    paginatorGridBeforeInterest.PostBackTrigger.ControllerName = "OpportunityDetail";
                    _grdPublicMessagesGridBeforeInterest.Paginators.Add(paginatorGridBeforeInterest);
                    // The paginator that was just added is also made the active one, so it is the
                    // only one this method attaches.
                    _grdPublicMessagesGridBeforeInterest.ActivePaginator = paginatorGridBeforeInterest;
                }

                // Header columns appear in the order they are added. Each header Id here must
                // match the HeaderId of the matching row column in the row creator below, which is
                // how a cell is linked to its header. Sorting is turned off on every header.
                var tdTypeColBeforeInterest = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdTypeColBeforeInterest@")
                {
                    Id = "grdPublicMessagesGridBeforeInterest_thTypeColBeforeInterest",
                    Text = new StringValueWrapper("Type"),
                    DisplayOrderBy = false,
                    Width = new Unit("20%")
                };
                _grdPublicMessagesGridBeforeInterest.HeaderColumns.Add(tdTypeColBeforeInterest);
                // Second header, for the reference column, keyed like the first with a trailing
                // "@" and 20% wide.
                var tdObjectReferenceColBeforeInterest = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdObjectReferenceColBeforeInterest@")
                {
                    Id = "grdPublicMessagesGridBeforeInterest_thObjectReferenceColBeforeInterest",
                    Text = new StringValueWrapper("Reference"),
                    DisplayOrderBy = false,
                    Width = new Unit("20%")
                };
                _grdPublicMessagesGridBeforeInterest.HeaderColumns.Add(tdObjectReferenceColBeforeInterest);
                // Third header, for the subject column, 20% wide.
                var tdSubjectColBeforeInterest = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdSubjectColBeforeInterest@")
                {
                    Id = "grdPublicMessagesGridBeforeInterest_thSubjectColBeforeInterest",
                    Text = new StringValueWrapper("Subject"),
                    DisplayOrderBy = false,
                    Width = new Unit("20%")
                };
                _grdPublicMessagesGridBeforeInterest.HeaderColumns.Add(tdSubjectColBeforeInterest);
                // Fourth header, for the date column; at 30% it is the widest.
                var tdMessageDateColBeforeInterest = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdMessageDateColBeforeInterest@")
                {
                    Id = "grdPublicMessagesGridBeforeInterest_thMessageDateColBeforeInterest",
                    Text = new StringValueWrapper("Date"),
                    DisplayOrderBy = false,
                    Width = new Unit("30%")
                };
                _grdPublicMessagesGridBeforeInterest.HeaderColumns.Add(tdMessageDateColBeforeInterest);
                // The detail and amendment headers have no resource key and empty text, so those
                // two columns show no caption, only their links in each row.
                var tdDetailCol = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdPublicMessagesGridBeforeInterest_thDetailCol",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new Unit("10%")
                };
                _grdPublicMessagesGridBeforeInterest.HeaderColumns.Add(tdDetailCol);
                // Last header, for the amendment link column, 10% wide.
                var tdAmendmentCol = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdPublicMessagesGridBeforeInterest_thAmendmentCol",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new Unit("10%")
                };
                _grdPublicMessagesGridBeforeInterest.HeaderColumns.Add(tdAmendmentCol);

                /// Define the MVCViewGridRowCreator describing the structure of the grid rows
                MVCViewGridRowCreator<GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode> gridRowCreator_grdPublicMessagesGridBeforeInterest = new MVCViewGridRowCreator<GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode>((int rowIdxPublicMessagesGridBeforeInterest, GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode item) =>
                {
                    // Builds one row for a given index and item. The row copies the grid's
                    // IsVisible at the moment it is built, so later changes to the grid's
                    // visibility do not reach rows that already exist.
                    MVCViewGridRow grdPublicMessagesGridBeforeInteresttr = new MVCViewGridRow(_grdPublicMessagesGridBeforeInterest, rowIdxPublicMessagesGridBeforeInterest)
                    {
                        Controller = this,
                        IsVisible = _grdPublicMessagesGridBeforeInterest.IsVisible
                    };

                    /// Create structural element
                    MVCViewGridColumn grdPublicMessagesGridBeforeInteresttdTypeCol = new MVCViewGridColumn(grdPublicMessagesGridBeforeInteresttr)
                    {
                        Id = "grdPublicMessagesGridBeforeInteresttd_thTypeColBeforeInterest",
                        HeaderId = "grdPublicMessagesGridBeforeInterest_thTypeColBeforeInterest",
                        Width = new Unit("20%")
                    };
                    // Each cell follows the same steps: create the column with the row as owner,
                    // add it to the row, then ask an initializer for the element and add that
                    // element to the column. Columns are added in the same order as the headers.
                    grdPublicMessagesGridBeforeInteresttr.Columns.Add(grdPublicMessagesGridBeforeInteresttdTypeCol);

                    // The initializer gets the cell as parent, and the row index so it can build
                    // per-row element ids.
                    MVCViewLabel grdPublicMessagesGridBeforeInteresttdTypeColTypeBeforeInterest = InitializeTypeColBeforeInterestTypeElement(grdPublicMessagesGridBeforeInteresttdTypeCol, item, rowIdxPublicMessagesGridBeforeInterest);
                    grdPublicMessagesGridBeforeInteresttdTypeCol.Elements.Add(grdPublicMessagesGridBeforeInteresttdTypeColTypeBeforeInterest);
                    MVCViewGridColumn grdPublicMessagesGridBeforeInteresttdObjectReferenceCol = new MVCViewGridColumn(grdPublicMessagesGridBeforeInteresttr)
                    {
                        Id = "grdPublicMessagesGridBeforeInteresttd_thObjectReferenceColBeforeInterest",
                        HeaderId = "grdPublicMessagesGridBeforeInterest_thObjectReferenceColBeforeInterest",
                        Width = new Unit("20%")
                    };
                    grdPublicMessagesGridBeforeInteresttr.Columns.Add(grdPublicMessagesGridBeforeInteresttdObjectReferenceCol);

                    // Reference cell, filled through
                    // InitializeObjectReferenceColBeforeInterestObjectReferenceElement below.
                    MVCViewLabel grdPublicMessagesGridBeforeInteresttdObjectReferenceColObjectReferenceBeforeInterest = InitializeObjectReferenceColBeforeInterestObjectReferenceElement(grdPublicMessagesGridBeforeInteresttdObjectReferenceCol, item, rowIdxPublicMessagesGridBeforeInterest);
                    grdPublicMessagesGridBeforeInteresttdObjectReferenceCol.Elements.Add(grdPublicMessagesGridBeforeInteresttdObjectReferenceColObjectReferenceBeforeInterest);
                    MVCViewGridColumn grdPublicMessagesGridBeforeInteresttdSubjectCol = new MVCViewGridColumn(grdPublicMessagesGridBeforeInteresttr)
                    {
                        Id = "grdPublicMessagesGridBeforeInteresttd_thSubjectColBeforeInterest",
                        HeaderId = "grdPublicMessagesGridBeforeInterest_thSubjectColBeforeInterest",
                        Width = new Unit("20%")
                    };
                    grdPublicMessagesGridBeforeInteresttr.Columns.Add(grdPublicMessagesGridBeforeInteresttdSubjectCol);

                    // Subject cell, filled by its own initializer in the same way as the other
                    // cells.
                    MVCViewLabel grdPublicMessagesGridBeforeInteresttdSubjectColSubjectBeforeInterest = InitializeSubjectColBeforeInterestSubjectElement(grdPublicMessagesGridBeforeInteresttdSubjectCol, item, rowIdxPublicMessagesGridBeforeInterest);
                    grdPublicMessagesGridBeforeInteresttdSubjectCol.Elements.Add(grdPublicMessagesGridBeforeInteresttdSubjectColSubjectBeforeInterest);
                    MVCViewGridColumn grdPublicMessagesGridBeforeInteresttdMessageDateCol = new MVCViewGridColumn(grdPublicMessagesGridBeforeInteresttr)
                    {
                        Id = "grdPublicMessagesGridBeforeInteresttd_thMessageDateColBeforeInterest",
                        HeaderId = "grdPublicMessagesGridBeforeInterest_thMessageDateColBeforeInterest",
                        Width = new Unit("30%")
                    };
                    grdPublicMessagesGridBeforeInteresttr.Columns.Add(grdPublicMessagesGridBeforeInteresttdMessageDateCol);

                    // The date cell holds a date-time box rather than a label; its initializer is
                    // called in the same way.
                    MVCViewDateTimeBox grdPublicMessagesGridBeforeInteresttdMessageDateColMessageDateBeforeInterest = InitializeMessageDateBeforeInterestElement(grdPublicMessagesGridBeforeInteresttdMessageDateCol, item, rowIdxPublicMessagesGridBeforeInterest);
                    grdPublicMessagesGridBeforeInteresttdMessageDateCol.Elements.Add(grdPublicMessagesGridBeforeInteresttdMessageDateColMessageDateBeforeInterest);
                    MVCViewGridColumn grdPublicMessagesGridBeforeInteresttdDetailCol = new MVCViewGridColumn(grdPublicMessagesGridBeforeInteresttr)
                    {
                        Id = "grdPublicMessagesGridBeforeInteresttd_thDetailCol",
                        HeaderId = "grdPublicMessagesGridBeforeInterest_thDetailCol",
                        Width = new Unit("10%")
                    };
                    grdPublicMessagesGridBeforeInteresttr.Columns.Add(grdPublicMessagesGridBeforeInteresttdDetailCol);

                    // The detail cell holds a link element built from the item and row index.
                    MVCViewLink grdPublicMessagesGridBeforeInteresttdDetailColDetailBeforeInterest = InitializeDetailLinkBeforeInterestElement(grdPublicMessagesGridBeforeInteresttdDetailCol, item, rowIdxPublicMessagesGridBeforeInterest);
                    grdPublicMessagesGridBeforeInteresttdDetailCol.Elements.Add(grdPublicMessagesGridBeforeInteresttdDetailColDetailBeforeInterest);
                    MVCViewGridColumn grdPublicMessagesGridBeforeInteresttdAmendmentCol = new MVCViewGridColumn(grdPublicMessagesGridBeforeInteresttr)
                    {
                        Id = "grdPublicMessagesGridBeforeInteresttd_thAmendmentCol",
                        HeaderId = "grdPublicMessagesGridBeforeInterest_thAmendmentCol",
                        Width = new Unit("10%")
                    };
                    grdPublicMessagesGridBeforeInteresttr.Columns.Add(grdPublicMessagesGridBeforeInteresttdAmendmentCol);

                    // The amendment cell also holds a link, built by its own initializer from the
                    // same item and index.
                    MVCViewLink grdPublicMessagesGridBeforeInteresttdAmendmentColAmendmentDetailLinkBeforeInterest = InitializeAmendmentDetailLinkBeforeInterestElement(grdPublicMessagesGridBeforeInteresttdAmendmentCol, item, rowIdxPublicMessagesGridBeforeInterest);
                    grdPublicMessagesGridBeforeInteresttdAmendmentCol.Elements.Add(grdPublicMessagesGridBeforeInteresttdAmendmentColAmendmentDetailLinkBeforeInterest);
                    // The finished row holds its six columns in the order they were added.
                    return grdPublicMessagesGridBeforeInteresttr;
                });

                // Joins the value node with the row delegate; the rows creator supplies each row
                // index and item to the delegate. It is set even when no paginator was added.
                this._grdPublicMessagesGridBeforeInterest.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode, GetContractNoticeMessagesBeforeInterestQueryResultSetModel>(Model.PublicMessagesBeforeInterest, gridRowCreator_grdPublicMessagesGridBeforeInterest);

                // The node identifier is set only for a node that is present and enabled, and it
                // is named after the grid id. A disabled node keeps whatever NodeId it already
                // had.
                if (!ReferenceEquals(Model.PublicMessagesBeforeInterest, null) && Model.PublicMessagesBeforeInterest.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdPublicMessagesBeforeInterestValueNode = new MVCViewElementNodeIdentifier(Model.PublicMessagesBeforeInterest);
                    nodeIdPublicMessagesBeforeInterestValueNode.Name = "grdPublicMessagesGridBeforeInterest";
                    Model.PublicMessagesBeforeInterest.NodeId = nodeIdPublicMessagesBeforeInterestValueNode;
                }
            }
        }

        /// <summary>
        /// Returns the label for the type column of one row. Its resource key is built from the
        /// message type, so a type whose ToString() gives T uses the key
        /// "CommonLibrary.Messages.MessageType.T".
        /// </summary>
        public virtual MVCViewLabel InitializeTypeColBeforeInterestTypeElement(MVCViewElement typeColBeforeInterestColumn, GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode item, int rowIdxPublicMessagesGridBeforeInterest)
        {
            // Registers the message-type screen code group for this request. AddIfNew keeps one
            // entry however many rows call this.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Messages.MessageType");

            MVCViewLabel tdTypeColBeforeInterestlblType = new MVCViewLabel("CommonLibrary.Messages.MessageType." + item.Value.MessageType.Value.ToString())
            {
                Controller = this,
                Id = string.Format("tdTypeColBeforeInterest_lblType_{0}", rowIdxPublicMessagesGridBeforeInterest),
                Text = item.HasValue && item.Value.MessageType.HasValue ? item.Value.MessageType : null,
                ParentElement = typeColBeforeInterestColumn
            };

            // Only format wrappers carry inner values. Each one is copied into a
            // data-sentencevalues HTML attribute so the client can see the parts of the sentence.
            if (tdTypeColBeforeInterestlblType.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceValues = new List<Object>();

                var stringValueWrapper = tdTypeColBeforeInterestlblType.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> stringValue in stringValueWrapper.Values)
                {
                    // Each entry gets an empty Issue. A missing inner value becomes an empty
                    // string, so with two inner values where the second has none, the list holds
                    // two entries and the second has Value "".
                    sentenceValues.Add(new { Issue = String.Empty, Value = stringValue.HasValue ? stringValue.Value : String.Empty });
                }

                // Runs only inside the format-wrapper branch; labels with plain text get no
                // data-sentencevalues attribute.
                tdTypeColBeforeInterestlblType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return tdTypeColBeforeInterestlblType;
        }

        /// <summary>
        /// Returns the label for the reference column of one row. It has no resource key, so its
        /// text comes only from the item's reference value.
        /// </summary>
        public virtual MVCViewLabel InitializeObjectReferenceColBeforeInterestObjectReferenceElement(MVCViewElement objectReferenceColBeforeInterestColumn, GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode item, int rowIdxPublicMessagesGridBeforeInterest)
        {
            // The row index goes into the Id to keep it unique per row, so row 3 gets
            // "tdObjectReferenceColBeforeInterest_lblObjectReference_3".
            MVCViewLabel tdObjectReferenceColBeforeInterestlblObjectReference = new MVCViewLabel(null)
            {
                Controller = this,
                Id = string.Format("tdObjectReferenceColBeforeInterest_lblObjectReference_{0}", rowIdxPublicMessagesGridBeforeInterest),
                Text = item.HasValue && item.Value.ObjectReference.HasValue ? item.Value.ObjectReference : null,
                ParentElement = objectReferenceColBeforeInterestColumn
            };

            // Same format-wrapper handling as the type label: inner values are serialized into
            // data-sentencevalues, with empty strings for missing ones.
            if (tdObjectReferenceColBeforeInterestlblObjectReference.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceValues = new List<Object>();

                var stringValueWrapper = tdObjectReferenceColBeforeInterestlblObjectReference.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> stringValue in stringValueWrapper.Values)
                {
                    sentenceValues.Add(new { Issue = String.Empty, Value = stringValue.HasValue ? stringValue.Value : String.Empty });
                }

                tdObjectReferenceColBeforeInterestlblObjectReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The label is returned without being added to its column; the row delegate does that.
            return tdObjectReferenceColBeforeInterestlblObjectReference;
        }

        #endregion
    }
}
