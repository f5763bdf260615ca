/*
 * Builds the view elements that show one changed field in a row of the changes repeater. Each row
 * has an edit-icon cell and a cell whose span states the field's old and new value as a sentence.
 * Every Initialize method creates one element, points it at this controller and at the passed
 * parent, and gives it an Id that embeds the repeater row index. Container methods call the leaf
 * methods and add what they return to their cell or child collections. Two fields are covered: the
 * document type class, as its icon and text cells, and the minimal-purchase compliance, as a full
 * row that assembles its two cells.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Localization;
    using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
    using global::AlneDex.BLTemplate.Mvc.Tendering.ControllerExtension.Generated;
    using global::AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.ControllerExtension;
    using Fenlalio.CommonLibrary.Common.Status;
    using Fenlalio.CommonLibrary.MvcLib.Processes;
    using Fenlalio.CommonLibrary.MvcLib.Presenters;
    using Fenlalio.CommonLibrary.Logging;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.SpecificModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;

    
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Creates the edit-icon image for cell 1 of a document type class change row; item is
        /// accepted to match the other builders' signature but is not read here. The Id follows the
        /// element nesting and embeds the row index, so row 3 yields
        /// "..._trChangedDocumentsTypeClass_3_tdCell1_imgImgChange", which keeps Ids distinct
        /// across repeater rows.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDocumentsTypeClassChangedDocumentsTypeClassCell1ImgChangeElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage item0;
            item0 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
            item0.Controller = this;
            item0.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDocumentsTypeClass_trChangedDocumentsTypeClass_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            item0.ParentElement = parent;
            // The relative path with backslashes is resolved through GenerateContentUrl and then
            // wrapped in a StringValueWrapper, because Source takes a value wrapper rather than a
            // plain string.
            item0.Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return item0;
        }
        
        /// <summary>
        /// Builds cell 2 of a document type class row. It creates the cell with a new, empty child
        /// collection, has InitializeTheRequestsFieldDocumentsTypeClasstGenElement build the
        /// sentence span with this cell as parent, and adds that span as the cell's only child. Row
        /// index 1 gives an Id ending in "_1_tdCell2".
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDocumentsTypeClassChangedDocumentsTypeClassCell2Element(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell item0;
            item0 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            item0.Controller = this;
            item0.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDocumentsTypeClass_trChangedDocumentsTypeClass_{0}_tdCell2", rowIdxRepeaterChanges);
            item0.ParentElement = parent;
            item0.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan item1;
            item1 = this.InitializeTheRequestsFieldDocumentsTypeClasstGenElement(item0, item, rowIdxRepeaterChanges);
            item0.ChildElements.Add(item1);
            return item0;
        }
        
        /// <summary>
        /// Builds the span that states the document type class change as a sentence. Title and
        /// HelpText share one format wrapper instance, while Text is given its own wrapper with the
        /// same format string and the same value wrappers. In each of them, {0} is filled from
        /// item.Value.OldValue and {1} from item.Value.NewValue.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsFieldDocumentsTypeClasstGenElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper longStringFormat;
            longStringFormat = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The modification field “Document type class” changed from {0} to {1}"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                        item.Value.OldValue,
                        item.Value.NewValue})
            };
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan item0;
            // The constructor takes a key ending in "@". The Id then adds the row index, so row 0
            // gets "spnTheRequestsFieldDocumentsTypeClasstGen_0" and each repeated span has its
            // own Id.
            item0 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldDocumentsTypeClasstGen@");
            item0.Controller = this;
            item0.Id = string.Format("spnTheRequestsFieldDocumentsTypeClasstGen_{0}", rowIdxRepeaterChanges);
            item0.ParentElement = parent;
            item0.HelpText = longStringFormat;
            item0.Title = longStringFormat;
            item0.Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The modification field “Document type class” changed from {0} to {1}"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                        item.Value.OldValue,
                        item.Value.NewValue})
            };
            // Adds a data-sentencevalues attribute that lists the sentence's values in {0}, {1}
            // order, each as an object with an empty key and a string value. A wrapper without
            // HasValue contributes an empty string rather than null. For example, old value "A"
            // with no new value gives [{key:"",value:"A"},{key:"",value:""}].
            // SerializeToHtmlAttribute then turns that list into attribute text.
            if ((item0.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> values;
                values = new System.Collections.Generic.List<object>();
                values.Add(new {
                            key = string.Empty,
                            value = (item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty)});
                values.Add(new {
                            key = string.Empty,
                            value = (item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty)});
                item0.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            return item0;
        }
        
        /// <summary>
        /// Builds the whole table row for a minimal-purchase compliance change. Cell 1, holding the
        /// edit icon, is added before cell 2, holding the sentence span, so the icon column comes
        /// first. Both cells get this row as parent, along with the same item and row index. Row
        /// index 2 gives an Id ending in "_trChangedComplyWithMinimalPurchaseRow_2", and the cell
        /// and icon Ids extend that.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedComplyWithMinimalPurchaseChangedComplyWithMinimalPurchaseRowElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow item0;
            item0 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            item0.Controller = this;
            item0.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedComplyWithMinimalPurchase_trChangedComplyWithMinimalPurchaseRow_{0}", rowIdxRepeaterChanges);
            item0.ParentElement = parent;
            item0.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell item1;
            item1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedComplyWithMinimalPurchaseChangedComplyWithMinimalPurchaseRowCell1Element(item0, item, rowIdxRepeaterChanges);
            item0.Cells.Add(item1);
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell item2;
            item2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedComplyWithMinimalPurchaseChangedComplyWithMinimalPurchaseRowCell2Element(item0, item, rowIdxRepeaterChanges);
            item0.Cells.Add(item2);
            return item0;
        }
        
        /// <summary>
        /// Wraps the edit icon in cell 1. The child collection is created new, the image is built
        /// with this cell as its parent, and it is added as the only child.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedComplyWithMinimalPurchaseChangedComplyWithMinimalPurchaseRowCell1Element(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell item0;
            item0 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            item0.Controller = this;
            item0.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedComplyWithMinimalPurchase_trChangedComplyWithMinimalPurchaseRow_{0}_tdCell1", rowIdxRepeaterChanges);
            item0.ParentElement = parent;
            item0.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage item1;
            item1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedComplyWithMinimalPurchaseChangedComplyWithMinimalPurchaseRowCell1ImgChangeElement(item0, item, rowIdxRepeaterChanges);
            item0.ChildElements.Add(item1);
            return item0;
        }
        
        /// <summary>
        /// Uses the same icon and content path as the document type class icon; only the Id
        /// differs, which is this row's Id with "_tdCell1_imgImgChange" appended. item is not read.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedComplyWithMinimalPurchaseChangedComplyWithMinimalPurchaseRowCell1ImgChangeElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage item0;
            item0 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
            item0.Controller = this;
            item0.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedComplyWithMinimalPurchase_trChangedComplyWithMinimalPurchaseRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            item0.ParentElement = parent;
            item0.Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return item0;
        }
        
        /// <summary>
        /// Cell 2 holds only the compliance sentence span. That span is built with this cell as
        /// parent and the same row index, so its Id lines up with the row's index.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedComplyWithMinimalPurchaseChangedComplyWithMinimalPurchaseRowCell2Element(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell item0;
            item0 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            item0.Controller = this;
            item0.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedComplyWithMinimalPurchase_trChangedComplyWithMinimalPurchaseRow_{0}_tdCell2", rowIdxRepeaterChanges);
            item0.ParentElement = parent;
            item0.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan item1;
            item1 = this.InitializeTheRequestsFieldComplyWithMinimalPurchaseClassGenElement(item0, item, rowIdxRepeaterChanges);
            item0.ChildElements.Add(item1);
            return item0;
        }
        
        /// <summary>
        /// Follows the same construction as the document type class span, but with the compliance
        /// question's sentence as the format string. Title and HelpText share one wrapper and Text
        /// gets a separate one; both place the old value at {0} and the new value at {1}.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsFieldComplyWithMinimalPurchaseClassGenElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper longStringFormat;
            longStringFormat = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The field “Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (decree 248 of 2021)” changed from {0} to {1}"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                        item.Value.OldValue,
                        item.Value.NewValue})
            };
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan item0;
            item0 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldComplyWithMinimalPurchaseClassGen@");
            item0.Controller = this;
            // The Id carries only the span name and the row index, not the full table path, so row
            // 4 gives "spnTheRequestsFieldComplyWithMinimalPurchaseClassGen_4".
            item0.Id = string.Format("spnTheRequestsFieldComplyWithMinimalPurchaseClassGen_{0}", rowIdxRepeaterChanges);
            item0.ParentElement = parent;
            item0.HelpText = longStringFormat;
            item0.Title = longStringFormat;
            item0.Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The field “Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (decree 248 of 2021)” changed from {0} to {1}"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                        item.Value.OldValue,
                        item.Value.NewValue})
            };
            // Writes the old and new values for the sentence into data-sentencevalues, each with
            // an empty key. An absent value becomes an empty string, so if both values are missing
            // the attribute lists two entries whose value is "".
            if ((item0.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> values;
                values = new System.Collections.Generic.List<object>();
                values.Add(new {
                            key = string.Empty,
                            value = (item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty)});
                values.Add(new {
                            key = string.Empty,
                            value = (item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty)});
                item0.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            return item0;
        }
    }
}
