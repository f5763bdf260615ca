/*
 * Builds, on demand, part of a view-element tree for a details table: the cells of rows 5 and 6,
 * the labels in their first cells, and Yes/No spans in their second cells whose visibility is
 * computed from the current notice. Every Initialize method works the same way: if its backing
 * field is still null, it creates the element, sets Controller, Id and a ParentElement taken from
 * the parent's field, stores the element, then calls the child initializers and adds each child to
 * its collection. Calling a row or cell initializer therefore builds that whole subtree.
 * Visibility rules are delegates, so they read Model each time they are evaluated, not when the
 * tree is built.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {
        /// <summary>
        /// These fields start null, and null means the element has not been built yet; each is set
        /// once by its matching Initialize method and then reused.
        /// </summary>
        protected MVCViewSpan _spnYes5Gen;
        protected MVCViewSpan _spnNo5Gen;
        protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow6TdCell1;
        protected MVCViewLabel _lblSplitItemsGen;
        protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow6TdCell2;
        protected MVCViewSpan _spnYes6Gen;
        protected MVCViewSpan _spnNo6Gen;
        protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow6TdCell3;

        public virtual void InitializeBundleItemsGenElement()
        {
            // The null check makes repeated calls harmless: a second call keeps the first
            // instance, so any setup change must happen before the first call to take effect.
            if (_lblBundleItemsGen == null)
            {
                var text = new StringValueWrapper("Bundle items?");
                var label = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblBundleItemsGen");
                label.Controller = this;
                label.Id = "lblBundleItemsGen";
                label.ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow5TdCell1;
                // One wrapper instance is assigned to HelpText, Title and Text, so all three show
                // the same string.
                label.HelpText = text;
                label.Title = text;
                label.Text = text;
                _lblBundleItemsGen = label;
                // For a format wrapper, each of its values becomes an entry with an empty Key, and
                // unset values become empty strings. For example, values "3" and an unset value
                // give two entries, Value "3" and Value "", which are serialized into the
                // data-sentencevalues HTML attribute.
                if (_lblBundleItemsGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatText = _lblBundleItemsGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblBundleItemsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeBiddingRulesP2GenDetailRow5Cell2Element()
        {
            if (_fdsBiddingRulesP2GenTblDetailTrRow5TdCell2 == null)
            {
                var cell = new MVCViewTableCell((string)null);
                cell.Controller = this;
                cell.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow5_tdCell2";
                cell.CssClass = "Field";
                cell.ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow5;
                // The cell is stored in its field before the child initializers run, because those
                // initializers read this field to set each span's ParentElement; without it, the
                // spans would get a null parent.
                _fdsBiddingRulesP2GenTblDetailTrRow5TdCell2 = cell;
                _fdsBiddingRulesP2GenTblDetailTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of these init-and-add pairs fixes the order of the children, with Yes
                // before No.
                InitializeYes5GenElement();
                _fdsBiddingRulesP2GenTblDetailTrRow5TdCell2.ChildElements.Add(_spnYes5Gen);
                InitializeNo5GenElement();
                _fdsBiddingRulesP2GenTblDetailTrRow5TdCell2.ChildElements.Add(_spnNo5Gen);
            }
        }

        public virtual void InitializeYes5GenElement()
        {
            if (_spnYes5Gen == null)
            {
                var text = new StringValueWrapper("Yes");
                var span = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnYes5Gen");
                span.Controller = this;
                span.Id = "spnYes5Gen";
                // Yes is visible only when AcceptBundleItems has a value and the inner value is
                // true. Null hides it; true shows it.
                span.IsVisible = new DelegateValueWrapper<bool?>(() =>
                    Model.CurrentNotice.Value.AcceptBundleItems.HasValue &&
                    Model.CurrentNotice.Value.AcceptBundleItems.Value.Value);
                span.ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow5TdCell2;
                span.HelpText = text;
                span.Title = text;
                span.Text = text;
                _spnYes5Gen = span;
                if (_spnYes5Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatText = _spnYes5Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnYes5Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeNo5GenElement()
        {
            if (_spnNo5Gen == null)
            {
                var text = new StringValueWrapper("No");
                var span = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnNo5Gen");
                span.Controller = this;
                span.Id = "spnNo5Gen";
                // This is the complement of the Yes rule, so the two spans are never visible
                // together, and both are hidden when AcceptBundleItems has no value.
                span.IsVisible = new DelegateValueWrapper<bool?>(() =>
                    Model.CurrentNotice.Value.AcceptBundleItems.HasValue &&
                    !Model.CurrentNotice.Value.AcceptBundleItems.Value.Value);
                span.ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow5TdCell2;
                span.HelpText = text;
                span.Title = text;
                span.Text = text;
                _spnNo5Gen = span;
                if (_spnNo5Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatText = _spnNo5Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnNo5Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeBiddingRulesP2GenDetailRow5Cell3Element()
        {
            if (_fdsBiddingRulesP2GenTblDetailTrRow5TdCell3 == null)
            {
                var cell = new MVCViewTableCell((string)null);
                cell.Controller = this;
                cell.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow5_tdCell3";
                // The validation cell is created with no child collection; only its Id, CSS class
                // and parent are set.
                cell.CssClass = "Validation";
                cell.ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow5;
                _fdsBiddingRulesP2GenTblDetailTrRow5TdCell3 = cell;
            }
        }

        public virtual void InitializeBiddingRulesP2GenDetailRow6Element()
        {
            if (_fdsBiddingRulesP2GenTblDetailTrRow6 == null)
            {
                var row = new MVCViewTableRow((string)null);
                row.Controller = this;
                row.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow6";
                // The row shows only when AcceptSplitItems has a value and AcceptVariantBids is
                // true. The actual value of AcceptSplitItems does not matter here: split false
                // with variant true shows the row, and variant false or null hides it.
                // object.Equals compares the boxed value with true.
                row.IsVisible = new DelegateValueWrapper<bool?>(() =>
                    Model.CurrentNotice.Value.AcceptSplitItems.HasValue &&
                    Model.CurrentNotice.Value.AcceptVariantBids.HasValue &&
                    object.Equals(Model.CurrentNotice.Value.AcceptVariantBids.Value.Value, true));
                // The parent is copied from the table field at creation time, so the table field
                // should already hold its element when this runs.
                row.ParentElement = _fdsBiddingRulesP2GenTblDetail;
                _fdsBiddingRulesP2GenTblDetailTrRow6 = row;
                // A fresh cell collection is created before the three cell initializers, and they
                // are added in label, field, validation order, matching the Label, Field and
                // Validation CSS classes of the cells.
                _fdsBiddingRulesP2GenTblDetailTrRow6.Cells = new MVCViewTableCellCollection();
                InitializeBiddingRulesP2GenDetailRow6Cell1Element();
                _fdsBiddingRulesP2GenTblDetailTrRow6.Cells.Add(_fdsBiddingRulesP2GenTblDetailTrRow6TdCell1);
                InitializeBiddingRulesP2GenDetailRow6Cell2Element();
                _fdsBiddingRulesP2GenTblDetailTrRow6.Cells.Add(_fdsBiddingRulesP2GenTblDetailTrRow6TdCell2);
                InitializeBiddingRulesP2GenDetailRow6Cell3Element();
                _fdsBiddingRulesP2GenTblDetailTrRow6.Cells.Add(_fdsBiddingRulesP2GenTblDetailTrRow6TdCell3);
            }
        }

        public virtual void InitializeBiddingRulesP2GenDetailRow6Cell1Element()
        {
            if (_fdsBiddingRulesP2GenTblDetailTrRow6TdCell1 == null)
            {
                var cell = new MVCViewTableCell((string)null);
                cell.Controller = this;
                cell.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow6_tdCell1";
                cell.CssClass = "Label";
                // The parent comes from the row-6 field, which
                // InitializeBiddingRulesP2GenDetailRow6Element assigns before calling this method;
                // calling this method on its own first would leave the parent null.
                cell.ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow6;
                _fdsBiddingRulesP2GenTblDetailTrRow6TdCell1 = cell;
                _fdsBiddingRulesP2GenTblDetailTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer runs after the cell field is assigned, so the label picks
                // up this cell as its ParentElement.
                InitializeSplitItemsGenElement();
                _fdsBiddingRulesP2GenTblDetailTrRow6TdCell1.ChildElements.Add(_lblSplitItemsGen);
            }
        }

        public virtual void InitializeSplitItemsGenElement()
        {
            if (_lblSplitItemsGen == null)
            {
                var text = new StringValueWrapper("Split items?");
                var label = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblSplitItemsGen");
                label.Controller = this;
                label.Id = "lblSplitItemsGen";
                // The parent is read from the field at creation time, so it is null if this method
                // is called before the row-6 label cell is built.
                label.ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow6TdCell1;
                label.HelpText = text;
                label.Title = text;
                label.Text = text;
                _lblSplitItemsGen = label;
                if (_lblSplitItemsGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatText = _lblSplitItemsGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblSplitItemsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeBiddingRulesP2GenDetailRow6Cell2Element()
        {
            if (_fdsBiddingRulesP2GenTblDetailTrRow6TdCell2 == null)
            {
                var cell = new MVCViewTableCell((string)null);
                cell.Controller = this;
                cell.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow6_tdCell2";
                // The Field class marks the value cell, just like the matching cell in row 5.
                cell.CssClass = "Field";
                cell.ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow6;
                _fdsBiddingRulesP2GenTblDetailTrRow6TdCell2 = cell;
                // The child collection is created before the spans are added, because adding to a
                // null collection would throw.
                _fdsBiddingRulesP2GenTblDetailTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Yes and No spans for row 6 are added in the same order as in row 5, so the
                // two rows render the same way.
                InitializeYes6GenElement();
                _fdsBiddingRulesP2GenTblDetailTrRow6TdCell2.ChildElements.Add(_spnYes6Gen);
                InitializeNo6GenElement();
                _fdsBiddingRulesP2GenTblDetailTrRow6TdCell2.ChildElements.Add(_spnNo6Gen);
            }
        }
    }
}
