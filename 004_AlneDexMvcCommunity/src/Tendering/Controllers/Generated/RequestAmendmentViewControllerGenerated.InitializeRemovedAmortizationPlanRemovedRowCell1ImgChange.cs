/*
 * These are the per-row builders of a generated MVC view tree for one repeater row of an
 * amendment's change list, covering three kinds of change: an amortization plan removed, a payment
 * plan value added and a payment plan value changed. Each change kind yields a table row of two
 * cells, an icon image in the first and a formatted description span in the second. Row builders
 * call the cell builders, and cell builders call the image or span builders, passing the new
 * element down as the parent so every node's ParentElement points one level up. Every builder
 * receives the same model node and repeater row index, and the index is formatted into each
 * element Id so that ids differ between rows. All builders are public virtual, so a derived
 * controller can replace any single node without changing the rest of the chain.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community.Tendering.Models;
    
    
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        
        // Generated call for Controls under P1 which 
        // Evaluate method applied, contains methods
        // InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanRemovedAmortizationPlanRemovedRowCell1ImgChangeElement
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanRemovedAmortizationPlanRemovedRowCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds the icon for a removed amortization plan; the Id gets the row index in place
            // of {0}, so row 3 gives "..._trAmortizationPlanRemovedRow_3_tdCell1_imgImgChange",
            // and the image path is resolved through GenerateContentUrl rather than used as a raw
            // path.
            var element = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanRemoved_trAmortizationPlanRemovedRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\cross.png")),
            };
            // The image has no child elements and does not read item, so only the Id depends on
            // the row.
            return element;
        }
        
        // Generated call for Controls under P1 which 
        // Evaluate method applied, contains methods
        // InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanRemovedAmortizationPlanRemovedRowCell2Element
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanRemovedAmortizationPlanRemovedRowCell2Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Second column of the removed-plan row; the Id suffix _tdCell2 keeps it distinct from
            // the icon cell with the same row index.
            var element = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanRemoved_trAmortizationPlanRemovedRow_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // A new collection is assigned before the Add below, so the cell holds exactly the one
            // description span built here.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell is passed as the parent so the span's ParentElement links back to it, and
            // item and row index are forwarded unchanged.
            var spn23 = InitializeAmortizationPlanRemovedDescElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(spn23);
            return element;
        }
        
        // Generated call for Controls under EvalElement which 
        // Evaluate method applied, contains methods
        // InitializeAmortizationPlanRemovedDescElement
        public virtual MVCViewSpan InitializeAmortizationPlanRemovedDescElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // HelpText and Title below share this one wrapper instance, while Text gets a separate
            // wrapper with the same format string and values; a change made to Text after
            // construction therefore does not reach HelpText or Title.
            var parentFormattingValue = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Payment plan {0} was removed"), Values = new CustomList<IValueWrapper<string>>() { item.Value.ExtraInfo } };
            // The span Id uses only the short prefix spnAmortizationPlanRemovedDesc plus the row
            // index, unlike the long path-style ids of the table elements, so row 5 gives
            // "spnAmortizationPlanRemovedDesc_5".
            var element = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnAmortizationPlanRemovedDesc@") 
            {
                Controller = this,
                Id = string.Format("spnAmortizationPlanRemovedDesc_{0}",rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = parentFormattingValue,
                Title = parentFormattingValue,
                Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Payment plan {0} was removed"), Values = new CustomList<IValueWrapper<string>>() { item.Value.ExtraInfo } },
            };
            // The attribute is only written when Text still holds a StringFormatValueWrapper after
            // the initializer has run.
            if((element.Text as StringFormatValueWrapper) != null)
            {
                // One entry is built per placeholder in the format string, here only {0}; each
                // entry has an empty sentence and the placeholder's value as text, and an
                // ExtraInfo whose HasValue is false contributes an empty string rather than
                // failing on Value.
                object tempFomartedElem = new System.Collections.Generic.List<dynamic>(){
                    new { sentence = "", values = item.Value.ExtraInfo.HasValue ? item.Value.ExtraInfo.Value.ToString() : string.Empty} };
                // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored on the
                // span as data-sentencevalues, next to the format values already held in Text.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempFomartedElem);
            }
            return element;
        }
        
        // Generated call for Controls under P1 which 
        // Evaluate method applied, contains methods
        // InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowElement,
        // InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowCell1Element,
        // InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowCell2Element
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Row for an added payment plan value; the row index makes
            // "..._trPaymentPlanValueAddedRow_{0}" unique for each repeater item.
            var element = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueAdded_trPaymentPlanValueAddedRow_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // A fresh cell collection is assigned so the row contains only the two cells added
            // below.
            element.Cells = new MVCViewTableCellCollection();
            // The icon cell is added first and the description cell second, which fixes the column
            // order of the row.
            var tdcell322 = InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowCell1Element(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(tdcell322);
            // Both cells receive the row as their parent and the same item, so they describe the
            // same change.
            var tdcell723 = InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowCell2Element(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(tdcell723);
            return element;
        }
        
        // Generated call for Controls under ItemTemplate which 
        // Evaluate method applied, contains methods
        // InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowCell1ImgChangeElement
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Icon column of the added-value row; its only child is the plus image built by the
            // next method.
            var element = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueAdded_trPaymentPlanValueAddedRow_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // A fresh child collection is assigned before the single image is added.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var img51 = InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(img51);
            return element;
        }
        
        // Generated call for Controls under P1 which 
        // Evaluate method applied, contains methods
        // InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowCell1ImgChangeElement
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Same shape as the removed-plan icon, but it uses plus.png and the
            // PaymentPlanValueAdded part of the Id.
            var element = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueAdded_trPaymentPlanValueAddedRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\plus.png")),
            };
            return element;
        }
        
        // Generated call for Controls under P1 which 
        // Evaluate method applied, contains methods
        // InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowCell2Element
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowCell2Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Description column of the added-value row, with the Id suffix _tdCell2.
            var element = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueAdded_trPaymentPlanValueAddedRow_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span is built with this cell as its parent and is the cell's only child.
            var spn67 = InitializePaymentPlanValueAddedDescElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(spn67);
            return element;
        }
        
        // Generated call for Controls under EvalElement which 
        // Evaluate method applied, contains methods
        // InitializePaymentPlanValueAddedDescElement
        public virtual MVCViewSpan InitializePaymentPlanValueAddedDescElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Two values fill the format string in order: ExtraInfo goes to {0} and NewValue to
            // {1}; with ExtraInfo "2" and NewValue "30" the text reads "Payment plan 2: % of
            // Payment was set to '30'".
            var parentFormattingValue = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Payment plan {0}: % of Payment was set to '{1}'"), Values = new CustomList<IValueWrapper<string>>() { item.Value.ExtraInfo, item.Value.NewValue } };
            var element = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnPaymentPlanValueAddedDesc@") 
            {
                Controller = this,
                Id = string.Format("spnPaymentPlanValueAddedDesc_{0}",rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = parentFormattingValue,
                Title = parentFormattingValue,
                Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Payment plan {0}: % of Payment was set to '{1}'"), Values = new CustomList<IValueWrapper<string>>() { item.Value.ExtraInfo, item.Value.NewValue } },
            };
            // Same guard as in the removed-plan description: the attribute is only set while Text
            // is a StringFormatValueWrapper.
            if((element.Text as StringFormatValueWrapper) != null)
            {
                // The list order must match the placeholder order, ExtraInfo first and NewValue
                // second, and each value falls back to an empty string on its own when its
                // HasValue is false.
                object tempFomartedElem = new System.Collections.Generic.List<dynamic>(){
                    new { sentence = "", values = item.Value.ExtraInfo.HasValue ? item.Value.ExtraInfo.Value.ToString() : string.Empty},
                    new { sentence = "", values = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty} };
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempFomartedElem);
            }
            return element;
        }
        
        // Generated call for Controls under P1 which 
        // Evaluate method applied, contains methods
        // InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowElement,
        // InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowCell1Element,
        // InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowCell2Element
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Row for a changed payment plan value, built in the same two-cell layout as the
            // added-value row.
            var element = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            element.Cells = new MVCViewTableCellCollection();
            // The icon cell is added before the description cell, matching the column order of the
            // other change rows.
            var tdcell793 = InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowCell1Element(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(tdcell793);
            var tdcell1194 = InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowCell2Element(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(tdcell1194);
            return element;
        }
        
        // Generated call for Controls under ItemTemplate which 
        // Evaluate method applied, contains methods
        // InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowCell1ImgChangeElement
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Icon column of the changed-value row, holding a single image child.
            var element = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var img814 = InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(img814);
            return element;
        }
        
        // Generated call for Controls under P1 which 
        // Evaluate method applied, contains methods
        // InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowCell1ImgChangeElement
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The changed-value icon uses pencil--exclamation.png and, like the other icons, does
            // not read item.
            var element = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),
            };
            return element;
        }
        
        // Generated call for Controls under P1 which 
        // Evaluate method applied, contains methods
        // InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowCell2Element
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowCell2Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Description column of the changed-value row; its Id carries the _tdCell2 suffix and
            // the row index.
            var element = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span comes from InitializePaymentPlanValueChangedDescElement with this cell as
            // its parent, and it is the cell's only child.
            var spn1158 = InitializePaymentPlanValueChangedDescElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(spn1158);
            return element;
        }
    }
}
