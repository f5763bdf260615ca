/*
 * Builds the view-element tree for several kinds of row in the amendment-changes repeater: cells
 * for an added warranty document, and full rows for a changed IsPaid or IsPublic flag on a
 * contract document. Each row method creates a table row and fills its Cells with two cells, each
 * cell method creates a cell and adds one leaf (an icon image or a text span), and the leaf
 * methods read the row's item. The same item and rowIdxRepeaterChanges are passed down unchanged
 * at every level, and every Id embeds the row index so elements stay distinct across repeated
 * rows. Every builder is public virtual, so a derived controller can replace any one, and every
 * parent that calls it picks up the override.
 */
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Mvc;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// This is a generated class and it will be regenerated. Please, do not change.
    /// Define all your changes in the RequestAmendmentViewController class.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// This method was generated because the children 'Community.Tendering.RequestAmendmentView.tdChanges.rptRepeaterChanges.trAddedWarrantyDocument.tdCell1' of the element 'Community.Tendering.RequestAmendmentView.rptRepeaterChanges.trAddedWarrantyDocument' have {attributes} bindings attached.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedWarrantyDocumentAddedWarrantyDocumentCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell is linked upward through ParentElement here, and the caller links it
            // downward by adding it to its own collection; for row index 3 the Id becomes
            // fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedWarrantyDocument_trAddedWarrantyDocument_3_tdCell1.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedWarrantyDocument_trAddedWarrantyDocument_{0}_tdCell1", rowIdxRepeaterChanges) , ParentElement = parent};
            // The collection is created before any Add call below, so the child built next has a
            // collection to join; each call to this method starts from a new, empty collection.
            viewElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            //Init child elements imgAdded
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage child_ImgAdded = InitializeChangesP2GenTableChangesRepeaterChangesAddedWarrantyDocumentAddedWarrantyDocumentCell1ImgAddedElement(viewElement, item, rowIdxRepeaterChanges);
			// The image already has this cell as its ParentElement, because viewElement was passed
			// to its builder, so adding it here completes the two-way link.
			viewElement.ChildElements.Add(child_ImgAdded);
            
            // The cell holds exactly one child, the added-item icon, and is returned for the row
            // builder to place in its Cells.
            return viewElement;
        }

        /// <summary>
        /// Call this method if you want to re-initialize the element 'Community.Tendering.RequestAmendmentView.tdChanges.rptRepeaterChanges.trAddedWarrantyDocument.tdCell1.imgImgAdded'.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedWarrantyDocumentAddedWarrantyDocumentCell1ImgAddedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The icon's Source does not depend on item, so every added-warranty-document row
            // shows the same plus image; only the Id changes with the row, ending in
            // _3_tdCell1_imgImgAdded for row 3.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage()
            {
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedWarrantyDocument_trAddedWarrantyDocument_{0}_tdCell1_imgImgAdded", rowIdxRepeaterChanges) , ParentElement = parent, 

                Source = new StringValueWrapper( GenerateContentUrl("Images\\BusinessItemIcons\\plus.png") )};
            
            // An image is a leaf here, so no child collection is created for it.
            return viewElement;
        }

        /// <summary>
        /// This method was generated because the children 'Community.Tendering.RequestAmendmentView.tdChanges.rptRepeaterChanges.trAddedWarrantyDocument.tdCell2' of the element 'Community.Tendering.RequestAmendmentView.rptRepeaterChanges.trAddedWarrantyDocument' have {attributes} bindings attached.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedWarrantyDocumentAddedWarrantyDocumentCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This Id differs from Cell1's only in the _tdCell2 suffix, which keeps the two cells
            // of one row apart while the shared row index keeps rows apart.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedWarrantyDocument_trAddedWarrantyDocument_{0}_tdCell2", rowIdxRepeaterChanges) , ParentElement = parent};
            // As in Cell1, the collection must exist before the span is added to it below.
            viewElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            //Init child elements AddedANewWarrantyDocument0Gen
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan child_AddedANewWarrantyDocument0Gen = InitializeAddedANewWarrantyDocument0GenElement(viewElement, item, rowIdxRepeaterChanges);
			// The span is the cell's only child and carries the human-readable description of the
			// change.
			viewElement.ChildElements.Add(child_AddedANewWarrantyDocument0Gen);
            
            // Returned to the row builder, which is expected to add it after the icon cell.
            return viewElement;
        }

        /// <summary>
        /// Call this method if you want to re-initialize the element 'Community.Tendering.RequestAmendmentView.tdChanges.rptRepeaterChanges.trAddedWarrantyDocument.tdCell2.AddedANewWarrantyDocument0Gen'.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAddedANewWarrantyDocument0GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The format string has one placeholder, and the values list holds the item's NewValue
            // wrapper object itself rather than its text, filling {0} in that order.
            var text_expression_val0 = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Added a new warranty document: {0}"),
            Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.NewValue})};

            // The Id here drops the table prefix and is only the span name plus the row index, for
            // example spnAddedANewWarrantyDocument0Gen_3; HelpText and Title reference the same
            // wrapper object built above, while Text gets its own wrapper with the same format
            // string and values.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnAddedANewWarrantyDocument0Gen@") 
            {

                Controller = this, 
                Id = string.Format("spnAddedANewWarrantyDocument0Gen_{0}", rowIdxRepeaterChanges) , ParentElement = parent, 

                HelpText = text_expression_val0,
                Title = text_expression_val0, 
                Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Added a new warranty document: {0}"),
            Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.NewValue})}};
            // Localize texts
            if (viewElement.Text is StringFormatValueWrapper)
            {
                // The check above holds for every element built here because Text was just set to
                // a StringFormatValueWrapper; the list has one entry per placeholder in
                // placeholder order, and a NewValue without a value becomes an empty string, so
                // there is always exactly one entry, for example one whose value is Bond.pdf when
                // NewValue holds that text.
                List<object> sentenceValues = new List<object> { new { key = "", value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } };
                // The raw placeholder values are serialized with JsonHelper and stored under the
                // data-sentencevalues attribute, so the rendered span carries them next to the
                // formatted text.
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            // The span is returned with its text, tooltip, help text and sentence-values attribute
            // all derived from the same NewValue.
            return viewElement;
        }

        /// <summary>
        /// This method was generated because the children 'Community.Tendering.RequestAmendmentView.tr' of the element 'Community.Tendering.RequestAmendmentView.rptRepeaterChanges.trChangedContractDocumentIsPaid' have {attributes} bindings attached.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPaidChangedContractDocumentIsPaidElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // A row Id ends at the row index with no cell suffix, so for row 0 it ends in
            // _trChangedContractDocumentIsPaid_0; the cell Ids built below extend this same
            // prefix.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
            {
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedContractDocumentIsPaid_trChangedContractDocumentIsPaid_{0}", rowIdxRepeaterChanges) , ParentElement = parent};
            // Rows keep their children in a dedicated Cells collection instead of ChildElements,
            // and it is created before either Add below.
            viewElement.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            
            //Init child elements Community.Tendering.RequestAmendmentView.tdChanges.rptRepeaterChanges.trChangedContractDocumentIsPaid.tdCell1
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell child_Cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPaidChangedContractDocumentIsPaidCell1Element(viewElement, item, rowIdxRepeaterChanges);
            // The icon cell is added first, so it sits at position zero of Cells, ahead of the
            // text cell.
            viewElement.Cells.Add(child_Cell1);
            
            //Init child elements Community.Tendering.RequestAmendmentView.tdChanges.rptRepeaterChanges.trChangedContractDocumentIsPaid.tdCell2
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell child_Cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPaidChangedContractDocumentIsPaidCell2Element(viewElement, item, rowIdxRepeaterChanges);
            // The text cell is added second; swapping these two Add calls would swap the cells'
            // order in the collection.
            viewElement.Cells.Add(child_Cell2);
            
            // The finished row holds two cells, each already pointing back to it as its
            // ParentElement.
            return viewElement;
        }

        /// <summary>
        /// This method was generated because the children 'Community.Tendering.RequestAmendmentView.tdChanges.rptRepeaterChanges.trChangedContractDocumentIsPaid.tdCell1' of the element 'Community.Tendering.RequestAmendmentView.rptRepeaterChanges.trChangedContractDocumentIsPaid' have {attributes} bindings attached.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPaidChangedContractDocumentIsPaidCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Same shape as the added-warranty-document icon cell, but built under the IsPaid row
            // prefix, ending in _trChangedContractDocumentIsPaid_{index}_tdCell1.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedContractDocumentIsPaid_trChangedContractDocumentIsPaid_{0}_tdCell1", rowIdxRepeaterChanges) , ParentElement = parent};
            // Created fresh per call so repeated rows never share a child collection.
            viewElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            //Init child elements imgChange
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage child_ImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPaidChangedContractDocumentIsPaidCell1ImgChangeElement(viewElement, item, rowIdxRepeaterChanges);
			// The change icon becomes the only child of this cell.
			viewElement.ChildElements.Add(child_ImgChange);
            
            // Returned to the IsPaid row builder, which adds it as the first cell.
            return viewElement;
        }

        /// <summary>
        /// Call this method if you want to re-initialize the element 'Community.Tendering.RequestAmendmentView.tdChanges.rptRepeaterChanges.trChangedContractDocumentIsPaid.tdCell1.imgImgChange'.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPaidChangedContractDocumentIsPaidCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The pencil icon path is constant, so the IsPaid and IsPublic rows show the same
            // change image while the added-document row uses the plus image.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage()
            {
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedContractDocumentIsPaid_trChangedContractDocumentIsPaid_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges) , ParentElement = parent, 

                Source = new StringValueWrapper( GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png") )};
            
            // Leaf image with no children; nothing from item affects it.
            return viewElement;
        }

        /// <summary>
        /// This method was generated because the children 'Community.Tendering.RequestAmendmentView.tdChanges.rptRepeaterChanges.trChangedContractDocumentIsPaid.tdCell2' of the element 'Community.Tendering.RequestAmendmentView.rptRepeaterChanges.trChangedContractDocumentIsPaid' have {attributes} bindings attached.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPaidChangedContractDocumentIsPaidCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id ends in _tdCell2 under the IsPaid row prefix, pairing it with the icon cell
            // of the same row index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedContractDocumentIsPaid_trChangedContractDocumentIsPaid_{0}_tdCell2", rowIdxRepeaterChanges) , ParentElement = parent};
            // The collection must exist before the description span is added below.
            viewElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            //Init child elements TheFieldIsPaidOfTheContractDocGen
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan child_TheFieldIsPaidOfTheContractDocGen = InitializeTheFieldIsPaidOfTheContractDocGenElement(viewElement, item, rowIdxRepeaterChanges);
			// The span built from the contract document and the new IsPaid value is the cell's
			// only child.
			viewElement.ChildElements.Add(child_TheFieldIsPaidOfTheContractDocGen);
            
            // Returned for the row builder to add after the icon cell.
            return viewElement;
        }

        /// <summary>
        /// Call this method if you want to re-initialize the element 'Community.Tendering.RequestAmendmentView.tdChanges.rptRepeaterChanges.trChangedContractDocumentIsPaid.tdCell2.TheFieldIsPaidOfTheContractDocGen'.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheFieldIsPaidOfTheContractDocGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Two placeholders are filled in list order, {0} from TargetContractDocument and {1}
            // from NewValue, so reordering the array would swap the document and the value in the
            // sentence.
            var text_expression_val0 = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The field IsPaid of the contract document {0} was changed to {1}"),
            Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.TargetContractDocument, item.Value.NewValue})};

            // As with the added-document span, HelpText and Title share the wrapper built above
            // while Text gets its own equal one; the Id is spnTheFieldIsPaidOfTheContractDocGen
            // followed by the row index, for example _2.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheFieldIsPaidOfTheContractDocGen@") 
            {

                Controller = this, 
                Id = string.Format("spnTheFieldIsPaidOfTheContractDocGen_{0}", rowIdxRepeaterChanges) , ParentElement = parent, 

                HelpText = text_expression_val0,
                Title = text_expression_val0, 
                Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The field IsPaid of the contract document {0} was changed to {1}"),
            Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.TargetContractDocument, item.Value.NewValue})}};
            // Localize texts
            if (viewElement.Text is StringFormatValueWrapper)
            {
                // Two entries in the same order as the placeholders, document first and new value
                // second; each one falls back to an empty string when its wrapper has no value, so
                // the list always has two entries even when both are missing.
                List<object> sentenceValues = new List<object> { new { key = "", value = item.Value.TargetContractDocument.HasValue ? item.Value.TargetContractDocument.Value.ToString() : string.Empty}, new { key = "", value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } };
                // Stores the serialized pair on the span under data-sentencevalues, as the
                // single-value span does.
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            // Returned to the IsPaid text cell as its only child.
            return viewElement;
        }

        /// <summary>
        /// This method was generated because the children 'Community.Tendering.RequestAmendmentView.tr' of the element 'Community.Tendering.RequestAmendmentView.rptRepeaterChanges.trChangedContractDocumentIsPublic' have {attributes} bindings attached.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPublicChangedContractDocumentIsPublicElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Same structure as the IsPaid row, with IsPublic in the Id; for row index 4 the Id
            // ends in _trChangedContractDocumentIsPublic_4.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
            {
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedContractDocumentIsPublic_trChangedContractDocumentIsPublic_{0}", rowIdxRepeaterChanges) , ParentElement = parent};
            // A new Cells collection is created before the two Add calls that follow.
            viewElement.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            
            //Init child elements Community.Tendering.RequestAmendmentView.tdChanges.rptRepeaterChanges.trChangedContractDocumentIsPublic.tdCell1
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell child_Cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPublicChangedContractDocumentIsPublicCell1Element(viewElement, item, rowIdxRepeaterChanges);
            // The icon cell goes in first, keeping the icon-then-text order used by the IsPaid
            // row.
            viewElement.Cells.Add(child_Cell1);
            
            //Init child elements Community.Tendering.RequestAmendmentView.tdChanges.rptRepeaterChanges.trChangedContractDocumentIsPublic.tdCell2
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell child_Cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPublicChangedContractDocumentIsPublicCell2Element(viewElement, item, rowIdxRepeaterChanges);
            // The description cell goes in second, using the same item and row index as the icon
            // cell.
            viewElement.Cells.Add(child_Cell2);
            
            // The returned row has both cells linked to it in both directions.
            return viewElement;
        }

        /// <summary>
        /// This method was generated because the children 'Community.Tendering.RequestAmendmentView.tdChanges.rptRepeaterChanges.trChangedContractDocumentIsPublic.tdCell1' of the element 'Community.Tendering.RequestAmendmentView.rptRepeaterChanges.trChangedContractDocumentIsPublic' have {attributes} bindings attached.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPublicChangedContractDocumentIsPublicCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id ends in _tdCell1 under the IsPublic row prefix, so it cannot collide with the
            // IsPaid icon cell of the same row index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedContractDocumentIsPublic_trChangedContractDocumentIsPublic_{0}_tdCell1", rowIdxRepeaterChanges) , ParentElement = parent};
            // The child collection is created before the icon is added.
            viewElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            //Init child elements imgChange
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage child_ImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPublicChangedContractDocumentIsPublicCell1ImgChangeElement(viewElement, item, rowIdxRepeaterChanges);
			// The change icon is this cell's only child.
			viewElement.ChildElements.Add(child_ImgChange);
            
            // Returned to the IsPublic row builder as its first cell.
            return viewElement;
        }

        /// <summary>
        /// Call this method if you want to re-initialize the element 'Community.Tendering.RequestAmendmentView.tdChanges.rptRepeaterChanges.trChangedContractDocumentIsPublic.tdCell1.imgImgChange'.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPublicChangedContractDocumentIsPublicCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Uses the same pencil image as the IsPaid icon; only the Id distinguishes the two.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage()
            {
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedContractDocumentIsPublic_trChangedContractDocumentIsPublic_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges) , ParentElement = parent, 

                Source = new StringValueWrapper( GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png") )};
            
            // A leaf with a fixed Source, independent of item.
            return viewElement;
        }

        /// <summary>
        /// This method was generated because the children 'Community.Tendering.RequestAmendmentView.tdChanges.rptRepeaterChanges.trChangedContractDocumentIsPublic.tdCell2' of the element 'Community.Tendering.RequestAmendmentView.rptRepeaterChanges.trChangedContractDocumentIsPublic' have {attributes} bindings attached.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPublicChangedContractDocumentIsPublicCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id pairs with the IsPublic icon cell through the shared row index and the
            // _tdCell2 suffix.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedContractDocumentIsPublic_trChangedContractDocumentIsPublic_{0}_tdCell2", rowIdxRepeaterChanges) , ParentElement = parent};
            // The collection must exist before the description span is added below.
            viewElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            //Init child elements TheFieldIsPublicOfTheContractDGen
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan child_TheFieldIsPublicOfTheContractDGen = InitializeTheFieldIsPublicOfTheContractDGenElement(viewElement, item, rowIdxRepeaterChanges);
			// The span comes from InitializeTheFieldIsPublicOfTheContractDGenElement, which
			// receives this cell as parent along with the same item and row index.
			viewElement.ChildElements.Add(child_TheFieldIsPublicOfTheContractDGen);
            
            // Returned to the IsPublic row builder, which adds it after the icon cell.
            return viewElement;
        }
    }
}
