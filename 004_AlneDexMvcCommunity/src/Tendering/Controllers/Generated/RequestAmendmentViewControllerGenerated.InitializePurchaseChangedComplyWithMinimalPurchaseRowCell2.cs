/*
 * Builds view elements for two kinds of rows in a repeater over amendment changes, where each row
 * shows one changed field of a request. Each virtual Initialize method creates one element, sets
 * its Controller, a row-index-based Id and its parent, then calls the Initialize method for its
 * children and adds their results, so the tree forms top-down from row to cell to span or image.
 * Every method passes the same AmendmentNoticeDetailModelValueNode and repeater row index down the
 * chain. Spans render an "old to new" sentence from item.Value.OldValue and NewValue. Visibility
 * of the HasItemsNotRelated cells depends on which of those values are present.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using global::Fenlalio.CommonLibrary.Collections;
    using global::Fenlalio.CommonLibrary.Common;
    using global::Fenlalio.CommonLibrary.Helpers;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.ReferenceData.Mvc.Controllers;
    using global::Fenlalio.Translator.Mvc;
    using AlneDex.Mvc.Community.Tendering.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        
        #region fdsChangesP2Gen/tblTableChanges/rptRepeaterChanges/rpteChangedComplyWithMinimalPurchase/Changed_ComplyWithMinimalPurchase/rowCell2
        
        /// <summary>
        /// Builds the second cell of the ComplyWithMinimalPurchase change row and fills it with a
        /// single explanatory span.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedComplyWithMinimalPurchaseChangedComplyWithMinimalPurchaseRowCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id ends with the repeater row index, so each row's cell gets its own Id; for row
            // 3 it ends in "_3_tdCell2".
            MVCViewTableCell result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedComplyWithMinimalPurchase_trChangedComplyWithMinimalPurchaseRow_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The span is built with this cell as its parent before being added, so the parent
            // link and the ChildElements membership agree.
            MVCViewSpan spnTheRequestsFieldComplyWithMinimalPurchaseClassGenElement = this.InitializeTheRequestsFieldComplyWithMinimalPurchaseClassGenElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(spnTheRequestsFieldComplyWithMinimalPurchaseClassGenElement);
            return result;
        }
        #endregion

        #region fdsChangesP2Gen/tblTableChanges/rptRepeaterChanges/rpteChangedComplyWithMinimalPurchase/Changed_ComplyWithMinimalPurchase/rowCell2/spnTheRequestsFieldComplyWithMinimalPurchaseClassGen@
        
        /// <summary>
        /// Builds a span whose text, title and help text all read "changed from {0} to {1}", with
        /// the item's old value in {0} and its new value in {1}. It also stores those two values as
        /// JSON in a data attribute.
        /// </summary>
        public virtual MVCViewSpan InitializeTheRequestsFieldComplyWithMinimalPurchaseClassGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // One wrapper instance is shared by HelpText and Title, so both always show the same
            // sentence; Text receives its own wrapper with identical format and values.
            StringFormatValueWrapper titleTextValueWrapper = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The field “Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (decree 248 of 2021)” changed from {0} to {1}"),
                Values = new CustomList<IValueWrapper<string>>()
                    {
                        item.Value.OldValue,
                        item.Value.NewValue
                    }
            };
            // Unlike the cell Ids, the span Id has no repeater path prefix, only the span name and
            // the row index; row 0 gives "spnTheRequestsFieldComplyWithMinimalPurchaseClassGen_0".
            MVCViewSpan result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsFieldComplyWithMinimalPurchaseClassGen@")
            {
                Controller = this,
                Id = string.Format("spnTheRequestsFieldComplyWithMinimalPurchaseClassGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                
                HelpText = titleTextValueWrapper,
                Title = titleTextValueWrapper,
                
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("The field “Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (decree 248 of 2021)” changed from {0} to {1}"),
                    Values = new CustomList<IValueWrapper<string>>()
                    {
                        item.Value.OldValue,
                        item.Value.NewValue
                    }
                }
			};
            // The sentence-values attribute is written only when Text holds a format wrapper,
            // which is the case for the value assigned just above.
            if (result.Text is StringFormatValueWrapper)
            {
                // The list order matches the placeholders: the first entry is the old value for
                // {0}, the second is the new value for {1}.
                var textSentenceValues = new List<object>();
                // When a value is absent, Value is an empty string rather than null. With no old
                // value and a present new value, the first entry is empty and the second holds the
                // new value's ToString.
                textSentenceValues.Add(new
                {
                    Name = string.Empty,
                    Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty
                });
                textSentenceValues.Add(new
                {
                    Name = string.Empty,
                    Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
                });
                // JsonHelper.SerializeToHtmlAttribute turns the two name/value objects into a
                // string stored under the data-sentencevalues key of the span's Attributes.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSentenceValues);
            }
			
            return result;
        }
        #endregion

        #region fdsChangesP2Gen/tblTableChanges/rptRepeaterChanges/rpteChangedHasItemsNotRelated/Changed_HasItemsNotRelated/rowElement
        
        /// <summary>
        /// Builds a HasItemsNotRelated change row from three cells. They are added to Cells in
        /// order 1, 2, 3, each with this row as its parent.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedHasItemsNotRelatedChangedHasItemsNotRelatedRowElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Rows use Cells instead of ChildElements. The Id carries the row index, so each
            // repeater row gets a different Id.
            MVCViewTableRow result = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedHasItemsNotRelated_trChangedHasItemsNotRelatedRow_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection()
            };
            MVCViewTableCell cell1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedHasItemsNotRelatedChangedHasItemsNotRelatedRowCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell1Element);
            MVCViewTableCell cell2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedHasItemsNotRelatedChangedHasItemsNotRelatedRowCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell2Element);
            MVCViewTableCell cell3Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedHasItemsNotRelatedChangedHasItemsNotRelatedRowCell3Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell3Element);
            return result;
        }
        #endregion

        #region fdsChangesP2Gen/tblTableChanges/rptRepeaterChanges/rpteChangedHasItemsNotRelated/Changed_HasItemsNotRelated/rowElement/rowCell1
        
        /// <summary>
        /// Builds the first cell, which holds a change icon and is visible when the item has a new
        /// value.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedHasItemsNotRelatedChangedHasItemsNotRelatedRowCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedHasItemsNotRelated_trChangedHasItemsNotRelatedRow_{0}_tdCell1", rowIdxRepeaterChanges),
                IsVisible = new DelegateValueWrapper<bool?>( delegate () // item
                {
                    return item.Value.NewValue.HasValue;
                }),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The image is created with this cell as parent and then added as the cell's only
            // child.
            MVCViewImage imgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedHasItemsNotRelatedChangedHasItemsNotRelatedRowCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(imgChangeElement);
            return result;
        }
        #endregion

        #region fdsChangesP2Gen/tblTableChanges/rptRepeaterChanges/rpteChangedHasItemsNotRelated/Changed_HasItemsNotRelated/rowElement/rowCell1/imgImgChange
        
        /// <summary>
        /// Builds the change icon image. Its Id extends the cell Id with "_imgImgChange", so for
        /// row 2 it ends in "_2_tdCell1_imgImgChange".
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedHasItemsNotRelatedChangedHasItemsNotRelatedRowCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage result = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedHasItemsNotRelated_trChangedHasItemsNotRelatedRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),
            };
            return result;
        }
        #endregion

        #region fdsChangesP2Gen/tblTableChanges/rptRepeaterChanges/rpteChangedHasItemsNotRelated/Changed_HasItemsNotRelated/rowElement/rowCell2
        
        /// <summary>
        /// Builds the second cell, visible when the item has an old value, holding the "changed
        /// from old to new" span.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedHasItemsNotRelatedChangedHasItemsNotRelatedRowCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedHasItemsNotRelated_trChangedHasItemsNotRelatedRow_{0}_tdCell2", rowIdxRepeaterChanges),
                IsVisible = new DelegateValueWrapper<bool?>( delegate () // item
                {
                    // This condition is the exact negation of cell 3's. For a given item, one of
                    // cells 2 and 3 is visible and the other is not. With no old value and a
                    // present new value, cells 1 and 3 are visible and cell 2 is hidden.
                    return item.Value.OldValue.HasValue;
                }),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The span receives this cell as parent and the same item and row index, so its Id and
            // sentence match this row.
            MVCViewSpan spnTheRequestsFieldHasItemsNotRelatedGenElement = this.InitializeTheRequestsFieldHasItemsNotRelatedGenElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(spnTheRequestsFieldHasItemsNotRelatedGenElement);
            return result;
        }
        #endregion

        #region fdsChangesP2Gen/tblTableChanges/rptRepeaterChanges/rpteChangedHasItemsNotRelated/Changed_HasItemsNotRelated/rowElement/rowCell2/spnTheRequestsFieldHasItemsNotRelatedGen@
        
        /// <summary>
        /// Same construction as the ComplyWithMinimalPurchase span, with this field's sentence and
        /// name. Title and HelpText share one wrapper, and Text has a separate one with the same
        /// content.
        /// </summary>
        public virtual MVCViewSpan InitializeTheRequestsFieldHasItemsNotRelatedGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            StringFormatValueWrapper titleTextValueWrapper = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The field “Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?” changed from {0} to {1}"),
                Values = new CustomList<IValueWrapper<string>>()
                    {
                        item.Value.OldValue,
                        item.Value.NewValue
                    }
            };
            // The Id is "spnTheRequestsFieldHasItemsNotRelatedGen_" followed by the row index.
            MVCViewSpan result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsFieldHasItemsNotRelatedGen@")
            {
                Controller = this,
                Id = string.Format("spnTheRequestsFieldHasItemsNotRelatedGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                
                HelpText = titleTextValueWrapper,
                Title = titleTextValueWrapper,
                
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("The field “Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?” changed from {0} to {1}"),
                    Values = new CustomList<IValueWrapper<string>>()
                    {
                        item.Value.OldValue,
                        item.Value.NewValue
                    }
                }
			};
            // The attribute is set only when Text holds a format wrapper, as it does after the
            // assignment above.
            if (result.Text is StringFormatValueWrapper)
            {
                var textSentenceValues = new List<object>();
                // Each entry gets an empty Name. Value is the old value's ToString, or an empty
                // string when the old value is absent.
                textSentenceValues.Add(new
                {
                    Name = string.Empty,
                    Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty
                });
                // The second entry mirrors the first for the new value, matching placeholder {1}.
                textSentenceValues.Add(new
                {
                    Name = string.Empty,
                    Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
                });
                // The serialized two-entry list goes into the span's data-sentencevalues
                // attribute.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSentenceValues);
            }
			
            return result;
        }
        #endregion

        #region fdsChangesP2Gen/tblTableChanges/rptRepeaterChanges/rpteChangedHasItemsNotRelated/Changed_HasItemsNotRelated/rowElement/rowCell3
        
        /// <summary>
        /// Builds the third cell, visible when the item has no old value. It holds a different span
        /// from the one built in cell 2.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedHasItemsNotRelatedChangedHasItemsNotRelatedRowCell3Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedHasItemsNotRelated_trChangedHasItemsNotRelatedRow_{0}_tdCell3", rowIdxRepeaterChanges),
                IsVisible = new DelegateValueWrapper<bool?>( delegate () // item
                {
                    // Negates cell 2's visibility test, so cells 2 and 3 are never visible
                    // together.
                    return !item.Value.OldValue.HasValue;
                }),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The child span is built with this cell as parent and then added as the cell's only
            // child.
            MVCViewSpan spnTheRequestsFieldHasItemsNotRelatedGen2Element = this.InitializeTheRequestsFieldHasItemsNotRelatedGen2Element(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(spnTheRequestsFieldHasItemsNotRelatedGen2Element);
            return result;
        }
        #endregion
    }
}
