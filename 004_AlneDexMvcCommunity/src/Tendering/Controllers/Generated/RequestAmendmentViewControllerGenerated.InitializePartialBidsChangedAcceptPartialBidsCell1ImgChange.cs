/*
 * Builds, for one entry of the changes repeater on the request amendment view, the view elements
 * that report a changed request field: a table row holding an icon cell and a text cell. Row
 * builders create the row, then call the cell builders in order, and each cell builder calls the
 * builder for its single child. Each builder passes itself as the parent, so every element has an
 * up link through ParentElement and a down link through its parent's collection. All builders take
 * the same parent, change item and row index. The row index is formatted into every Id, so
 * repeated rows get distinct Ids. The text span's sentence reads the item's new value through
 * format wrappers and a JSON data attribute.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering;
    using System.Diagnostics.CodeAnalysis;
    public abstract partial class RequestAmendmentViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Creates the change icon shown in the first cell of the Accept Partial Bids row. The
        /// element is built with a null constructor argument and then set up property by property.
        /// This method only sets ParentElement on the image; the calling cell builder adds it to
        /// the cell's ChildElements.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptPartialBidsChangedAcceptPartialBidsCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The variable starts null and is assigned at once. Every builder here follows this
            // pattern and sets Controller, Id and ParentElement before any content of its own.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage img = null;
            img = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
            img.Controller = this;
            // The row index fills the {0} slot, so row 2 gives an Id ending in
            // _trChangedAcceptPartialBids_2_tdCell1_imgImgChange. The long path prefix keeps this
            // Id apart from the icons of the Extra Items and Alternative Items rows, which use the
            // same row index.
            img.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptPartialBids_trChangedAcceptPartialBids_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            img.ParentElement = parent;
            // GenerateContentUrl turns the relative content path into the image source. In C# the
            // doubled backslashes each stand for a single backslash. All three icon builders point
            // at this same pencil icon.
            img.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return img;
        }
        
        /// <summary>
        /// Second cell of the Accept Partial Bids row, holding the sentence span. ChildElements is
        /// created before the span builder runs, so the returned span can be added straight away;
        /// without it, Add would be called on a null collection.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptPartialBidsChangedAcceptPartialBidsCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tblCell = null;
            tblCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            tblCell.Controller = this;
            tblCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptPartialBids_trChangedAcceptPartialBids_{0}_tdCell2", rowIdxRepeaterChanges);
            tblCell.ParentElement = parent;
            tblCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell itself is passed as parent, so the span's ParentElement points back at this
            // cell.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spn = this.InitializeTheRequestsFieldAcceptPartialBGenElement(tblCell, item, rowIdxRepeaterChanges);
            tblCell.ChildElements.Add(spn);
            return tblCell;
        }
        
        /// <summary>
        /// Builds the span that says the Accept Partial Bids field changed to the item's new value.
        /// Three properties carry that sentence. HelpText and Title share one format wrapper, and
        /// Text gets a second wrapper with the same format string and values, so replacing parts of
        /// Text's wrapper leaves the other two as they were. A data attribute also carries the
        /// plain new value in the markup.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsFieldAcceptPartialBGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper nextParamFormat_X = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper();
            nextParamFormat_X.FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request\'s field Accept Partial Bids was changed to {0}");
            // The list has one entry, which fills the {0} slot. NewValue goes in as an
            // IValueWrapper<string> itself, not as a string resolved at this point.
            nextParamFormat_X.Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                        item.Value.NewValue});
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spn = null;
            // A fixed key string is passed to the constructor. It is the same for every row, while
            // the Id set below changes with the row index.
            spn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsFieldAcceptPartialBGen@");
            spn.Controller = this;
            // Unlike the table parts, this Id has no path prefix, only the stem and the row index,
            // so row 0 gives spnTheRequestsFieldAcceptPartialBGen_0.
            spn.Id = string.Format("spnTheRequestsFieldAcceptPartialBGen_{0}", rowIdxRepeaterChanges);
            spn.ParentElement = parent;
            spn.HelpText = nextParamFormat_X;
            spn.Title = nextParamFormat_X;
            // Text gets its own new wrapper instead of reusing nextParamFormat_X. The next two
            // statements fill its FormatString and Values through casts to
            // StringFormatValueWrapper.
            spn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper();
            ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(spn.Text)).FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request\'s field Accept Partial Bids was changed to {0}");
            ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(spn.Text)).Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                        item.Value.NewValue});
            // This guard checks the wrapper type. Text was set to a StringFormatValueWrapper just
            // above, so on this path the attribute is always written.
            if ((spn.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                // The list holds one entry for each {0} slot in the sentence, and here there is
                // one slot.
                List<object> nextParams_X = new List<object>();
                // The pair has an empty key. When NewValue has no value, the pair holds an empty
                // string and .Value is never read. When it has one, its ToString text is stored,
                // so a value that prints as Yes gives the pair ("", "Yes").
                nextParams_X.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty));
                // JsonHelper serializes the one-entry list for use as an HTML attribute value,
                // stored under data-sentencevalues.
                spn.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(nextParams_X);
            }
            return spn;
        }
        
        /// <summary>
        /// Builds the table row for an Accept Extra Items change. The cells are created and added
        /// in order, first the icon cell and then the text cell, so Cells holds the icon cell
        /// before the text cell. Each cell builder gets this row as parent, together with the same
        /// item and row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptExtraItemsChangedAcceptExtraItemsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tblRow = null;
            tblRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            tblRow.Controller = this;
            tblRow.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptExtraItems_trChangedAcceptExtraItems_{0}", rowIdxRepeaterChanges);
            tblRow.ParentElement = parent;
            // Cells must exist before the two Add calls below.
            tblRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptExtraItemsChangedAcceptExtraItemsCell1Element(tblRow, item, rowIdxRepeaterChanges);
            tblRow.Cells.Add(cell1);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptExtraItemsChangedAcceptExtraItemsCell2Element(tblRow, item, rowIdxRepeaterChanges);
            tblRow.Cells.Add(cell2);
            return tblRow;
        }
        
        /// <summary>
        /// First cell of the Accept Extra Items row; it wraps only the change icon. For row 1 its
        /// Id ends in _trChangedAcceptExtraItems_1_tdCell1, and the icon's Id adds _imgImgChange to
        /// that.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptExtraItemsChangedAcceptExtraItemsCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tblCell = null;
            tblCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            tblCell.Controller = this;
            tblCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptExtraItems_trChangedAcceptExtraItems_{0}_tdCell1", rowIdxRepeaterChanges);
            tblCell.ParentElement = parent;
            tblCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage img = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptExtraItemsChangedAcceptExtraItemsCell1ImgChangeElement(tblCell, item, rowIdxRepeaterChanges);
            tblCell.ChildElements.Add(img);
            return tblCell;
        }
        
        /// <summary>
        /// Uses the same icon as the Accept Partial Bids builder and differs only in the Extra
        /// Items part of its Id. Because the method is virtual and is called through this, an
        /// override changes the icon of every Extra Items row without touching the other rows.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptExtraItemsChangedAcceptExtraItemsCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage img = null;
            img = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
            img.Controller = this;
            img.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptExtraItems_trChangedAcceptExtraItems_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            img.ParentElement = parent;
            img.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return img;
        }
        
        /// <summary>
        /// Second cell of the Accept Extra Items row. It passes itself to the span builder as
        /// parent and adds the returned span as its only child.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptExtraItemsChangedAcceptExtraItemsCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tblCell = null;
            tblCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            tblCell.Controller = this;
            tblCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptExtraItems_trChangedAcceptExtraItems_{0}_tdCell2", rowIdxRepeaterChanges);
            tblCell.ParentElement = parent;
            tblCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spn = this.InitializeTheRequestsFieldAcceptExtraIteGenElement(tblCell, item, rowIdxRepeaterChanges);
            tblCell.ChildElements.Add(spn);
            return tblCell;
        }
        
        /// <summary>
        /// Works like the Accept Partial Bids span, with the Accept Extra Items sentence and Id
        /// stem. HelpText and Title share nextParamFormat_X, Text has its own wrapper, and
        /// data-sentencevalues holds the new value's string form, or an empty string when NewValue
        /// has no value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsFieldAcceptExtraIteGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper nextParamFormat_X = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper();
            nextParamFormat_X.FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request\'s field Accept Extra Items was changed to {0}");
            nextParamFormat_X.Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                        item.Value.NewValue});
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spn = null;
            spn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsFieldAcceptExtraIteGen@");
            spn.Controller = this;
            // Row 4 gives spnTheRequestsFieldAcceptExtraIteGen_4. The stem is the shortened name
            // exactly as written, so any script or style that looks up this Id must use the same
            // spelling.
            spn.Id = string.Format("spnTheRequestsFieldAcceptExtraIteGen_{0}", rowIdxRepeaterChanges);
            spn.ParentElement = parent;
            spn.HelpText = nextParamFormat_X;
            spn.Title = nextParamFormat_X;
            spn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper();
            ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(spn.Text)).FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request\'s field Accept Extra Items was changed to {0}");
            ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(spn.Text)).Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                        item.Value.NewValue});
            if ((spn.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                List<object> nextParams_X = new List<object>();
                // HasValue is checked first, so a missing value becomes an empty string instead of
                // reading .Value.
                nextParams_X.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty));
                spn.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(nextParams_X);
            }
            return spn;
        }
        
        /// <summary>
        /// Row for an Accept Alternative Items change, built the same way as the other two rows.
        /// The icon cell comes first and the text cell second, and both are linked to this row as
        /// parent.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tblRow = null;
            tblRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            tblRow.Controller = this;
            tblRow.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptAlternativeItems_trChangedAcceptAlternativeItems_{0}", rowIdxRepeaterChanges);
            tblRow.ParentElement = parent;
            // A fresh cell collection is made for each row, so rows never share cells.
            tblRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsCell1Element(tblRow, item, rowIdxRepeaterChanges);
            tblRow.Cells.Add(cell1);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsCell2Element(tblRow, item, rowIdxRepeaterChanges);
            tblRow.Cells.Add(cell2);
            return tblRow;
        }
        
        /// <summary>
        /// Icon cell of the Accept Alternative Items row. For row 0 its Id ends in
        /// _trChangedAcceptAlternativeItems_0_tdCell1.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tblCell = null;
            tblCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            tblCell.Controller = this;
            tblCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptAlternativeItems_trChangedAcceptAlternativeItems_{0}_tdCell1", rowIdxRepeaterChanges);
            tblCell.ParentElement = parent;
            tblCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage img = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsCell1ImgChangeElement(tblCell, item, rowIdxRepeaterChanges);
            tblCell.ChildElements.Add(img);
            return tblCell;
        }
        
        /// <summary>
        /// Creates the pencil icon for the Alternative Items row. ParentElement is set here, and
        /// the calling cell builder adds the image to its ChildElements.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage img = null;
            img = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
            img.Controller = this;
            // The Id is the cell's Id with _imgImgChange added, so the icon's Id always starts
            // with its cell's Id for the same row.
            img.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptAlternativeItems_trChangedAcceptAlternativeItems_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            img.ParentElement = parent;
            img.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return img;
        }
        
        /// <summary>
        /// Text cell of the Accept Alternative Items row. Its span comes from
        /// InitializeTheRequestsFieldAcceptAlternatGenElement, which gets this cell, the item and
        /// the row index in the same way as the other span builders.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tblCell = null;
            tblCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            tblCell.Controller = this;
            tblCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptAlternativeItems_trChangedAcceptAlternativeItems_{0}_tdCell2", rowIdxRepeaterChanges);
            tblCell.ParentElement = parent;
            // The child collection is created before the span is built, so the Add call below has
            // a collection to add to.
            tblCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spn = this.InitializeTheRequestsFieldAcceptAlternatGenElement(tblCell, item, rowIdxRepeaterChanges);
            tblCell.ChildElements.Add(spn);
            return tblCell;
        }
    }
}
