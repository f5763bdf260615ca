/*
 * Builds the view elements for the amortization rows of the changes table in the amendment view,
 * one row per repeater index. Each method creates an element, points it at this controller, gives
 * it an Id and a parent, then adds an image source, child cells or child elements, or formatted
 * text. A row holds two cells: cell 1 holds an icon image and cell 2 holds a description span.
 * Each child is built by a further initializer that receives the new element as its parent, with
 * the same item and row index. The span initializers fill a sentence from the item's values and
 * also write those values into a data-sentencevalues attribute.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Dynamic;
    using System.Linq;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Business.BusinessEngine;
    using Fenlalio.CommonLibrary.Utils.Util;
    using AlneDex.DataSheetManager.DataSheet;
    using AlneDex.DataSheetManager.DataSheet.Generated;
    using Fenlalio.CommonLibrary.Utils.Cms;
    using AlneDex.CommonBusiness.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Grid;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.Entities.Common_Library;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Generated.Dao;
    using AlneDex.Mvc.Marketplace.Tendering;
    using Fenlalio.CommonLibrary.Builder;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Extensions.Extensions;
    using Fenlalio.CommonLibrary.Format.Format;
    using Fenlalio.CommonLibrary.Utils.ConstantsDefinition;
    using Fenlalio.CommonLibrary.Utils.ExportOptions;
    using Fenlalio.CommonLibrary.Helpers.HelpersClasses.Interfaces;
    using Fenlalio.CommonLibrary.Helpers.HelpersClasses;
    using Fenlalio.CommonLibrary.Entity.EntityHelperObjects;
    using Fenlalio.CommonLibrary.Utils.Translators;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Utils.Constants;


    /// <summary>
    /// Class holding the view event handlers needed for the RequestAmendmentView view.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        #region View Elements Initializers

        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueAddedAmortizationValueAddedRowCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, System.Int32 rowIdxRepeaterChanges)
        {
            // Image and cell elements are built with a null constructor argument, while the span
            // initializers pass a key string.
            var e = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
            e.Controller = this;
            // The Id joins the path of containers with the repeater row index, so each repeated
            // row gets its own Id; for rowIdxRepeaterChanges 3 it ends in
            // "_trAmortizationValueAddedRow_3_tdCell1_imgImgChange".
            e.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueAdded_trAmortizationValueAddedRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            e.ParentElement = parent;
            // The source is the URL that base.GenerateContentUrl returns for a content-relative
            // path, with the backslashes escaped in the literal; added rows use plus.png, while
            // changed rows use pencil--exclamation.png.
            e.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\plus.png"));
            return e;
        }

        /// <summary>
        /// Second cell of an added row: its only child is the description span from
        /// InitializeAmortizationValueAddedDescElement.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueAddedAmortizationValueAddedRowCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, System.Int32 rowIdxRepeaterChanges)
        {
            var e = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            e.Controller = this;
            e.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueAdded_trAmortizationValueAddedRow_{0}_tdCell2", rowIdxRepeaterChanges);
            e.ParentElement = parent;
            // The child collection is created here so that the span can be added to it in the next
            // step.
            e.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell itself is passed as the parent, so the span's ParentElement refers to this
            // cell and not to the row.
            e.ChildElements.Add(this.InitializeAmortizationValueAddedDescElement(e, item, rowIdxRepeaterChanges));
            return e;
        }

        /// <summary>
        /// Builds the sentence for a newly set amortization percentage from two item values:
        /// ExtraInfo fills {0} and NewValue fills {1}.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAmortizationValueAddedDescElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, System.Int32 rowIdxRepeaterChanges)
        {
            // A single wrapper instance is shared by HelpText and Title, so both show the same
            // sentence with the same value order as Text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper helpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Payment plan {0}: % of Amortization was set to '{1}'"),Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{item.Value.ExtraInfo,item.Value.NewValue})};
            // Unlike the image and cell initializers, the span is created with a key string and
            // not with null.
            var e = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnAmortizationValueAddedDesc@");
            e.Controller = this;
            // Span Ids use only the short name and the row index, for example
            // "spnAmortizationValueAddedDesc_3" for row 3.
            e.Id = string.Format("spnAmortizationValueAddedDesc_{0}", rowIdxRepeaterChanges);
            e.ParentElement = parent;
            e.HelpText = helpTextWrapper;
            e.Title = helpTextWrapper;
            // Text gets its own wrapper with the same format string and values, so it is a
            // separate object from the one used by HelpText and Title.
            e.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Payment plan {0}: % of Amortization was set to '{1}'"),Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{item.Value.ExtraInfo,item.Value.NewValue})};
            // Text was just assigned a StringFormatValueWrapper, so this check passes and the
            // attribute is written every time this method runs.
            if(e.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // There is one tuple per placeholder, in placeholder order. Each tuple has an
                // empty first item, and its second item is the value's text or an empty string
                // when HasValue is false. With ExtraInfo "2" and no NewValue, the list is ("",
                // "2"), ("", "").
                var args1 = new List<object>() {new
                Tuple<string,string>(string.Empty, (item.Value.ExtraInfo.HasValue ? item.Value.ExtraInfo.Value.ToString() : string.Empty)), new
                Tuple<string,string>(string.Empty, (item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty))
                };
                // The list is serialized by JsonHelper.SerializeToHtmlAttribute, so the sentence
                // values also travel on the element next to the formatted Text.
                e.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(args1);
            }
            return e;
        }

        /// <summary>
        /// Builds the row for a changed amortization value. Cells are added in order, so the icon
        /// cell comes first and the description cell second.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueChangedAmortizationValueChangedRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, System.Int32 rowIdxRepeaterChanges)
        {
            var e = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            e.Controller = this;
            e.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueChanged_trAmortizationValueChangedRow_{0}", rowIdxRepeaterChanges);
            e.ParentElement = parent;
            // The cell collection is created before either cell is added, and each cell gets this
            // row as its parent.
            e.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            e.Cells.Add(this.InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueChangedAmortizationValueChangedRowCell1Element(e, item, rowIdxRepeaterChanges));
            e.Cells.Add(this.InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueChangedAmortizationValueChangedRowCell2Element(e, item, rowIdxRepeaterChanges));
            return e;
        }

        /// <summary>
        /// First cell of a changed row: its only child is the change icon image.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueChangedAmortizationValueChangedRowCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, System.Int32 rowIdxRepeaterChanges)
        {
            var e = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            e.Controller = this;
            // Same Id scheme as the added row, with the AmortizationValueChanged segments and the
            // row index.
            e.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueChanged_trAmortizationValueChangedRow_{0}_tdCell1", rowIdxRepeaterChanges);
            e.ParentElement = parent;
            e.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            e.ChildElements.Add(this.InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueChangedAmortizationValueChangedRowCell1ImgChangeElement(e, item, rowIdxRepeaterChanges));
            return e;
        }

        /// <summary>
        /// Icon for a changed row, built the same way as the added-row icon but with a different
        /// image file.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueChangedAmortizationValueChangedRowCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, System.Int32 rowIdxRepeaterChanges)
        {
            var e = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
            e.Controller = this;
            e.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueChanged_trAmortizationValueChangedRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            e.ParentElement = parent;
            // Changed rows use pencil--exclamation.png, while added rows use plus.png.
            e.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return e;
        }

        /// <summary>
        /// Second cell of a changed row: its only child is the description span from
        /// InitializeAmortizationValueChangedDescElement.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueChangedAmortizationValueChangedRowCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, System.Int32 rowIdxRepeaterChanges)
        {
            var e = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            e.Controller = this;
            e.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueChanged_trAmortizationValueChangedRow_{0}_tdCell2", rowIdxRepeaterChanges);
            e.ParentElement = parent;
            e.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span receives this cell as its parent, along with the row's item and index.
            e.ChildElements.Add(this.InitializeAmortizationValueChangedDescElement(e, item, rowIdxRepeaterChanges));
            return e;
        }

        /// <summary>
        /// Builds the sentence for a changed amortization percentage from three item values:
        /// ExtraInfo fills {0}, OldValue fills {1} and NewValue fills {2}.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAmortizationValueChangedDescElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, System.Int32 rowIdxRepeaterChanges)
        {
            // The values array must keep the same order as the placeholders, because the format
            // string takes them by position.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper helpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Payment plan {0}: % of Amortization was changed from '{1}' to '{2}'"),Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{item.Value.ExtraInfo,item.Value.OldValue,item.Value.NewValue})};
            var e = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnAmortizationValueChangedDesc@");
            e.Controller = this;
            // For row 0 the Id is "spnAmortizationValueChangedDesc_0".
            e.Id = string.Format("spnAmortizationValueChangedDesc_{0}", rowIdxRepeaterChanges);
            e.ParentElement = parent;
            e.HelpText = helpTextWrapper;
            e.Title = helpTextWrapper;
            // Text is a separate wrapper with the same format string and the same three values as
            // the help text.
            e.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Payment plan {0}: % of Amortization was changed from '{1}' to '{2}'"),Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{item.Value.ExtraInfo,item.Value.OldValue,item.Value.NewValue})};
            // This check always passes for the wrapper assigned just above.
            if(e.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // There are three tuples in placeholder order, and a missing value becomes an
                // empty string. With ExtraInfo "1", OldValue "20" and NewValue "25", the list is
                // ("", "1"), ("", "20"), ("", "25").
                var args1 = new List<object>() {new
                Tuple<string,string>(string.Empty, (item.Value.ExtraInfo.HasValue ? item.Value.ExtraInfo.Value.ToString() : string.Empty)), new
                Tuple<string,string>(string.Empty, (item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty)), new
                Tuple<string,string>(string.Empty, (item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty))
                };
                // Written under the same attribute name as the added-row span, so both kinds of
                // description carry their values in the same form.
                e.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(args1);
            }
            return e;
        }
        #endregion View Elements Initializers
    }
}
