/*
 * Builds, for one row of a changes repeater, the view-element subtrees that describe payment-plan
 * and amortization changes of an amendment notice. Row methods create a table row and then call
 * their cell methods, which call the image or span methods; each call passes the new element down
 * as parent, together with the same item and rowIdxRepeaterChanges. Every Id shown embeds that row
 * index, so elements from different repeater rows get distinct Ids. Description spans take a
 * format string filled from the item's ExtraInfo, OldValue and NewValue wrappers, and repeat the
 * same values as JSON in a data-sentencevalues attribute. Nothing is kept between calls except
 * what is set on the returned elements.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Configuration;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts.Messages;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Wrappers;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.ReferenceData.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;

using AlneDex.CertificateValidator.Contracts;
using AlneDex.Community.Contracts;
using AlneDex.Mvc.Community.Base.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Contracts;
using AlneDex.ReferenceData.Mvc.Client;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        
        /// <summary>
        /// Returns the description span for a changed payment percentage. It sets ParentElement but
        /// does not add itself to the parent, so the caller must add it to a children collection,
        /// as the Cell2 methods below do for their spans.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializePaymentPlanValueChangedDescElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Placeholders {0}, {1} and {2} are filled in that order from ExtraInfo, OldValue and
            // NewValue. For example, ExtraInfo 2, OldValue 30 and NewValue 40 give "Payment plan
            // 2: % of Payment was changed from '30' to '40'". This one wrapper instance is shared
            // by HelpText and Title, while Text gets a second wrapper built with the same format
            // and values.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper helpTextValue9625844 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Payment plan {0}: % of Payment was changed from \'{1}\' to \'{2}\'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {item.ValueTyped.ExtraInfo, item.ValueTyped.OldValue, item.ValueTyped.NewValue}) };
            // The Id uses only the short "spnPaymentPlanValueChangedDesc_" prefix plus the row
            // index, e.g. "spnPaymentPlanValueChangedDesc_3" for row 3, unlike the long path-style
            // Ids of the rows and cells.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan descSpan7801132 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnPaymentPlanValueChangedDesc@") {
                    Controller = this,
                    Id = string.Format("spnPaymentPlanValueChangedDesc_{0}", (rowIdxRepeaterChanges)),
                    ParentElement = parent,
                    HelpText = helpTextValue9625844,
                    Title = helpTextValue9625844,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Payment plan {0}: % of Payment was changed from \'{1}\' to \'{2}\'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {item.ValueTyped.ExtraInfo, item.ValueTyped.OldValue, item.ValueTyped.NewValue})}};
            // Assigned and read only inside the branch below.
            List<object> sentenceValues233258158;
            // Text was just set to a StringFormatValueWrapper, so this test passes for the span as
            // built here. If Text is ever assigned another wrapper type, the span gets no
            // data-sentencevalues attribute.
            if ((descSpan7801132.Text is StringFormatValueWrapper))
            {
                // Entries follow the placeholder order. Each entry has an empty Text, and its
                // Value is the wrapper's value as a string, or an empty string when HasValue is
                // false, so a missing value is serialized as "" rather than being left out.
                sentenceValues233258158 = new List<object>
                {
                    new
                    {
                        // Text is empty in every entry; only Value carries the placeholder
                        // content.
                        Text = string.Empty,
                        Value = (item.ValueTyped.ExtraInfo.HasValue ? item.ValueTyped.ExtraInfo.Value.ToString() : string.Empty)
                    },
                    new
                    {
                        Text = string.Empty,
                        Value = (item.ValueTyped.OldValue.HasValue ? item.ValueTyped.OldValue.Value.ToString() : string.Empty)
                    },
                    new
                    {
                        Text = string.Empty,
                        Value = (item.ValueTyped.NewValue.HasValue ? item.ValueTyped.NewValue.Value.ToString() : string.Empty)
                    }
                };
                // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored under
                // the data-sentencevalues key of the span's Attributes, next to the formatted
                // Text.
                descSpan7801132.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues233258158);
            }
            // The span is returned with its formatted Text, HelpText and Title set, and with the
            // attribute set whenever the type test passed.
            return descSpan7801132;
        }
        
        /// <summary>
        /// Builds the table row for an amortization value that was added. It holds two cells, the
        /// icon cell first and the description cell second, both built from the same item and row
        /// index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueAddedAmortizationValueAddedRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // For row 0 the Id is
            // "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueAdded_trAmortizationValueAddedRow_0";
            // the cell Ids below extend this with "_tdCell1" or "_tdCell2".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tableRow1337204819 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                    Controller = this,
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueAdded_trAmortizationValueAddedRow_{0}", (rowIdxRepeaterChanges)),
                    ParentElement = parent
            };
            // A new collection is assigned before any cell is added, so the row ends up holding
            // exactly the two cells added below.
            tableRow1337204819.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The cell is built with this row as its ParentElement and is then added to Cells.
            // Both steps are needed to link the cell in both directions.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tableCell1Cell1414670259 = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueAddedAmortizationValueAddedRowCell1Element(tableRow1337204819, item, rowIdxRepeaterChanges);
            tableRow1337204819.Cells.Add(tableCell1Cell1414670259);
            // The second cell is added after the first, which fixes the icon-then-description
            // order within Cells.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tableCell2Cell23596927 = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueAddedAmortizationValueAddedRowCell2Element(tableRow1337204819, item, rowIdxRepeaterChanges);
            tableRow1337204819.Cells.Add(tableCell2Cell23596927);
            return tableRow1337204819;
        }
        
        /// <summary>
        /// Builds the first cell of the added-amortization row, which holds only the change icon.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueAddedAmortizationValueAddedRowCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tableCell1Cell1414670259 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this,
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueAdded_trAmortizationValueAddedRow_{0}_tdCell1", (rowIdxRepeaterChanges)),
                    ParentElement = parent
            };
            // A fresh children collection is assigned before the image is added to it.
            tableCell1Cell1414670259.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The image receives this cell as parent and the same row index, so its Id continues
            // the cell's Id with "_imgImgChange".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgChangeImg470533534 = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueAddedAmortizationValueAddedRowCell1ImgChangeElement(tableCell1Cell1414670259, item, rowIdxRepeaterChanges);
            tableCell1Cell1414670259.ChildElements.Add(imgChangeImg470533534);
            return tableCell1Cell1414670259;
        }
        
        /// <summary>
        /// Creates the icon for an added amortization value. Source is the content URL that
        /// base.GenerateContentUrl gives for the relative path of the plus icon.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueAddedAmortizationValueAddedRowCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The item is passed in but not read here; only the row index affects the element,
            // through its Id.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgChangeImg470533534 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage() {
                    Controller = this,
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueAdded_trAmortizationValueAddedRow_{0}_tdCell1_imgImgChange", (rowIdxRepeaterChanges)),
                    ParentElement = parent,
                    Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\plus.png"))
            };
            return imgChangeImg470533534;
        }
        
        /// <summary>
        /// Builds the second cell of the added-amortization row, which holds the description span.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueAddedAmortizationValueAddedRowCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tableCell2Cell23596927 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this,
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueAdded_trAmortizationValueAddedRow_{0}_tdCell2", (rowIdxRepeaterChanges)),
                    ParentElement = parent
            };
            tableCell2Cell23596927.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span gets this cell as ParentElement and is then added to ChildElements, because
            // the span method does not add itself to its parent.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan AmortizationValueAddedDescSpan1786460597 = InitializeAmortizationValueAddedDescElement(tableCell2Cell23596927, item, rowIdxRepeaterChanges);
            tableCell2Cell23596927.ChildElements.Add(AmortizationValueAddedDescSpan1786460597);
            return tableCell2Cell23596927;
        }
        
        /// <summary>
        /// Returns the description span for a newly set amortization percentage. It differs from
        /// the payment span above in having two placeholders, with no old value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAmortizationValueAddedDescElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // {0} comes from ExtraInfo and {1} from NewValue. For example, ExtraInfo 1 and
            // NewValue 25 give "Payment plan 1: % of Amortization was set to '25'". The same
            // instance serves as HelpText and Title, while Text gets its own copy of the format
            // and values.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper helpTextValue1353492008 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Payment plan {0}: % of Amortization was set to \'{1}\'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {item.ValueTyped.ExtraInfo, item.ValueTyped.NewValue}) };
            // The Id is "spnAmortizationValueAddedDesc_" plus the row index, e.g.
            // "spnAmortizationValueAddedDesc_0".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan descSpan1657758414 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnAmortizationValueAddedDesc@") {
                    Controller = this,
                    Id = string.Format("spnAmortizationValueAddedDesc_{0}", (rowIdxRepeaterChanges)),
                    ParentElement = parent,
                    HelpText = helpTextValue1353492008,
                    Title = helpTextValue1353492008,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Payment plan {0}: % of Amortization was set to \'{1}\'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {item.ValueTyped.ExtraInfo, item.ValueTyped.NewValue})}};
            List<object> sentenceValues1279120297;
            // As in the payment span, the attribute is written only while Text is a
            // StringFormatValueWrapper, which holds for the Text just assigned.
            if ((descSpan1657758414.Text is StringFormatValueWrapper))
            {
                // There are two entries, in placeholder order (ExtraInfo, then NewValue); a
                // wrapper without a value becomes an empty string.
                sentenceValues1279120297 = new List<object>
                {
                    new
                    {
                        Text = string.Empty,
                        Value = (item.ValueTyped.ExtraInfo.HasValue ? item.ValueTyped.ExtraInfo.Value.ToString() : string.Empty)
                    },
                    new
                    {
                        Text = string.Empty,
                        Value = (item.ValueTyped.NewValue.HasValue ? item.ValueTyped.NewValue.Value.ToString() : string.Empty)
                    }
                };
                // The JSON carries the same two values the formatted text uses, so the attribute
                // and the Text agree entry for entry.
                descSpan1657758414.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues1279120297);
            }
            // The returned span still has to be added to a children collection by the caller, as
            // the Cell2 method above does.
            return descSpan1657758414;
        }
        
        /// <summary>
        /// Builds the table row for a changed amortization value. Its shape matches the added row,
        /// with an icon cell then a description cell, but it uses "AmortizationValueChanged"
        /// segments in every Id and a different icon.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueChangedAmortizationValueChangedRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // For row 2 the Id ends
            // "..._rpteAmortizationValueChanged_trAmortizationValueChangedRow_2", so it cannot
            // collide with the added row of the same index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tableRow1982281212 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                    Controller = this,
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueChanged_trAmortizationValueChangedRow_{0}", (rowIdxRepeaterChanges)),
                    ParentElement = parent
            };
            // The cells collection is replaced before the cells are added, as in the added row.
            tableRow1982281212.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The icon cell is built with this row as parent and is added first.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tableCell1Cell1414670259 = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueChangedAmortizationValueChangedRowCell1Element(tableRow1982281212, item, rowIdxRepeaterChanges);
            tableRow1982281212.Cells.Add(tableCell1Cell1414670259);
            // The description cell is added second and delegates its span to
            // InitializeAmortizationValueChangedDescElement.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tableCell2Cell23596927 = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueChangedAmortizationValueChangedRowCell2Element(tableRow1982281212, item, rowIdxRepeaterChanges);
            tableRow1982281212.Cells.Add(tableCell2Cell23596927);
            return tableRow1982281212;
        }
        
        /// <summary>
        /// Builds the icon cell of the changed-amortization row; its only child is the change
        /// image.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueChangedAmortizationValueChangedRowCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tableCell1Cell1414670259 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this,
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueChanged_trAmortizationValueChangedRow_{0}_tdCell1", (rowIdxRepeaterChanges)),
                    ParentElement = parent
            };
            // A new children collection is assigned before the image is added.
            tableCell1Cell1414670259.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The row index is passed on so that the image Id extends this cell's Id.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgChangeImg470533534 = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueChangedAmortizationValueChangedRowCell1ImgChangeElement(tableCell1Cell1414670259, item, rowIdxRepeaterChanges);
            tableCell1Cell1414670259.ChildElements.Add(imgChangeImg470533534);
            return tableCell1Cell1414670259;
        }
        
        /// <summary>
        /// Creates the icon for a changed amortization value. It points at pencil--exclamation.png,
        /// where the added row uses plus.png, so the two kinds of change show different icons.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueChangedAmortizationValueChangedRowCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // As in the plus icon, the URL comes from base.GenerateContentUrl with a
            // backslash-separated relative path, and only the row index shapes the element.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgChangeImg470533534 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage() {
                    Controller = this,
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueChanged_trAmortizationValueChangedRow_{0}_tdCell1_imgImgChange", (rowIdxRepeaterChanges)),
                    ParentElement = parent,
                    Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
            };
            return imgChangeImg470533534;
        }
        
        /// <summary>
        /// Builds the description cell of the changed-amortization row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueChangedAmortizationValueChangedRowCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tableCell2Cell23596927 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this,
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueChanged_trAmortizationValueChangedRow_{0}_tdCell2", (rowIdxRepeaterChanges)),
                    ParentElement = parent
            };
            // A fresh children collection is assigned before the description span is added.
            tableCell2Cell23596927.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span is created with this cell as parent and added next, which completes the
            // changed-amortization row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan AmortizationValueChangedDescSpan325664467 = InitializeAmortizationValueChangedDescElement(tableCell2Cell23596927, item, rowIdxRepeaterChanges);
            tableCell2Cell23596927.ChildElements.Add(AmortizationValueChangedDescSpan325664467);
            return tableCell2Cell23596927;
        }
    }
}
