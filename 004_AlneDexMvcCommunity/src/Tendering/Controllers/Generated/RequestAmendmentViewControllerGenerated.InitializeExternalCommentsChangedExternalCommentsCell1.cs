using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Security;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.RefData;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using System.ServiceModel;
using AlneDex.Mvc.Community.Utils;
using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Visitors;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    /// <summary>
    /// Generated base class for RequestAmendmentViewController controller.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel> {
        
        /// <summary>
        /// raisable when 'generic' values in 'Community.Tendering.RequestAmendmentView.tblTableChanges.rptRepeaterChanges.rpteChangedExternalComments.trChangedExternalComments.tdCell1' change under a 'repeater' 'repeaterChanges'
        /// </summary>
        /// <param name="parent"> represents the parent of the element </param>
        /// <param name="item"> represents the value of the repeater </param>
        /// <param name="rowIdxRepeaterChanges">the index of the repeater</param>
        /// <returns>Initialized cell tdCell1</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalCommentsCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell mVCViewTableCell = new MVCViewTableCell();
            mVCViewTableCell.Controller = this;
            // The row index is formatted into the id so each repeater row gets its own element id.
            // For row 2 this gives
            // "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedExternalComments_trChangedExternalComments_2_tdCell1".
            // The literal is split across two lines, and the joined text must keep the same path
            // pattern as the sibling elements.
            mVCViewTableCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedExternalComments_trCha" +
                    "ngedExternalComments_{0}_tdCell1", rowIdxRepeaterChanges);
            mVCViewTableCell.ParentElement = parent;
            // The child collection is created here, before the image is built and added, so that
            // the add below has a collection to go into.
            mVCViewTableCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell is passed in as the image's parent before the image is added to this cell's
            // children, so the parent link and the child list point at each other.
            MVCViewImage cell1ImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalCommentsCell1ImgChangeElement(mVCViewTableCell, item, rowIdxRepeaterChanges);
            mVCViewTableCell.ChildElements.Add(cell1ImgChange);
            return mVCViewTableCell;
        }
        
        /// <summary>
        /// raisable when 'generic' values in 'Community.Tendering.RequestAmendmentView.tblTableChanges.rptRepeaterChanges.rpteChangedExternalComments.trChangedExternalComments.tdCell1.imgImgChange' change under a 'repeater' 'repeaterChanges'
        /// </summary>
        /// <param name="parent"> represents the parent of the element </param>
        /// <param name="item"> represents the value of the repeater </param>
        /// <param name="rowIdxRepeaterChanges">the index of the repeater</param>
        /// <returns>Initialized image imgImgChange</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalCommentsCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewImage mVCViewImage = new MVCViewImage();
            mVCViewImage.Controller = this;
            mVCViewImage.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedExternalComments_trChanged" +
                    "ExternalComments_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            mVCViewImage.ParentElement = parent;
            // The icon path is relative with backslash separators and is resolved by
            // GenerateContentUrl. A pencil icon marks an edited entry, a plus an added one and a
            // cross a removed one.
            mVCViewImage.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return mVCViewImage;
        }
        
        /// <summary>
        /// raisable when 'generic' values in 'Community.Tendering.RequestAmendmentView.tblTableChanges.rptRepeaterChanges.rpteChangedExternalComments.trChangedExternalComments.tdCell2' change under a 'repeater' 'repeaterChanges'
        /// </summary>
        /// <param name="parent"> represents the parent of the element </param>
        /// <param name="item"> represents the value of the repeater </param>
        /// <param name="rowIdxRepeaterChanges">the index of the repeater</param>
        /// <returns>Initialized cell tdCell2</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalCommentsCell2Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell mVCViewTableCell = new MVCViewTableCell();
            mVCViewTableCell.Controller = this;
            mVCViewTableCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedExternalComments_trChangedExternalComments_{0}_tdCell2", rowIdxRepeaterChanges);
            mVCViewTableCell.ParentElement = parent;
            mVCViewTableCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            MVCViewSpan theExternalCommentsGen = InitializeTheExternalCommentsGenElement(mVCViewTableCell, item, rowIdxRepeaterChanges);
            mVCViewTableCell.ChildElements.Add(theExternalCommentsGen);
            return mVCViewTableCell;
        }
        
        /// <summary>
        /// raisable when 'generic' values in 'Community.Tendering.RequestAmendmentView.spnTheExternalCommentsGen' change under a 'repeater' 'repeaterChanges'
        /// </summary>
        /// <param name="parent"> represents the parent of the element </param>
        /// <param name="item"> represents the value of the repeater </param>
        /// <param name="rowIdxRepeaterChanges">the index of the repeater</param>
        /// <returns>Initialized span spnTheExternalCommentsGen</returns>
        public virtual MVCViewSpan InitializeTheExternalCommentsGenElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The text is a plain StringValueWrapper with no placeholders, so the sentence needs
            // no row data and reads the same in every row.
            StringValueWrapper spanValue = new StringValueWrapper("The external comments was changed");
            // The key passed to the constructor is the same for every row. Only the Id below
            // carries the row index.
            MVCViewSpan mVCViewSpan = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheExternalCommentsGen@");
            mVCViewSpan.Controller = this;
            mVCViewSpan.Id = string.Format("spnTheExternalCommentsGen_{0}", rowIdxRepeaterChanges);
            mVCViewSpan.ParentElement = parent;
            // HelpText, Title and Text share one wrapper instance here, so all three show the same
            // sentence.
            mVCViewSpan.HelpText = spanValue;
            mVCViewSpan.Title = spanValue;
            mVCViewSpan.Text = spanValue;
            System.Collections.Generic.List<object> valueToInsert;
            StringFormatValueWrapper format;
            // Text was just set to a plain StringValueWrapper, so this branch is not entered for
            // this span and no data-sentencevalues attribute is written. The attribute only
            // appears when Text is a StringFormatValueWrapper.
            if ((mVCViewSpan.Text is StringFormatValueWrapper)) {
                valueToInsert = new System.Collections.Generic.List<object>();
                format = ((StringFormatValueWrapper)(mVCViewSpan.Text));
                foreach (IValueWrapper<string> matchedValue in format.Values) {
                    // Each placeholder value is stored as a pair whose first item is always empty.
                    // A value that is missing becomes an empty string, so the list keeps one entry
                    // per placeholder in the original order.
                    valueToInsert.Add(new Tuple<string, string>(string.Empty, (matchedValue.HasValue ? matchedValue.Value : string.Empty)));
                }
                // The list is serialized to JSON suitable for an HTML attribute, which keeps the
                // filled-in values available for translation next to the sentence.
                mVCViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueToInsert);
            }
            return mVCViewSpan;
        }
        
        /// <summary>
        /// raisable when 'generic' values in 'Community.Tendering.RequestAmendmentView.tblTableChanges.rptRepeaterChanges.rpteAddedAttestationDocument.trAddedAttestationDocument' change under a 'repeater' 'repeaterChanges'
        /// </summary>
        /// <param name="parent"> represents the parent of the element </param>
        /// <param name="item"> represents the value of the repeater </param>
        /// <param name="rowIdxRepeaterChanges">the index of the repeater</param>
        /// <returns>Initialized row trAddedAttestationDocument</returns>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddedAttestationDocumentAddedAttestationDocumentElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // This row holds the icon cell and the sentence cell for one added attestation
            // document. The row index goes into the id of the row and of every element inside it.
            MVCViewTableRow mVCViewTableRow = new MVCViewTableRow();
            mVCViewTableRow.Controller = this;
            mVCViewTableRow.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedAttestationDocument_trAdd" +
                    "edAttestationDocument_{0}", rowIdxRepeaterChanges);
            mVCViewTableRow.ParentElement = parent;
            // Cells are added icon first and sentence second, and this order of the Add calls is
            // the column order in the row.
            mVCViewTableRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            MVCViewTableCell cell1 = InitializeChangesP2GenTableChangesRepeaterChangesAddedAttestationDocumentAddedAttestationDocumentCell1Element(mVCViewTableRow, item, rowIdxRepeaterChanges);
            mVCViewTableRow.Cells.Add(cell1);
            MVCViewTableCell cell2 = InitializeChangesP2GenTableChangesRepeaterChangesAddedAttestationDocumentAddedAttestationDocumentCell2Element(mVCViewTableRow, item, rowIdxRepeaterChanges);
            mVCViewTableRow.Cells.Add(cell2);
            return mVCViewTableRow;
        }
        
        /// <summary>
        /// raisable when 'generic' values in 'Community.Tendering.RequestAmendmentView.tblTableChanges.rptRepeaterChanges.rpteAddedAttestationDocument.trAddedAttestationDocument.tdCell1' change under a 'repeater' 'repeaterChanges'
        /// </summary>
        /// <param name="parent"> represents the parent of the element </param>
        /// <param name="item"> represents the value of the repeater </param>
        /// <param name="rowIdxRepeaterChanges">the index of the repeater</param>
        /// <returns>Initialized cell tdCell1</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedAttestationDocumentAddedAttestationDocumentCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell mVCViewTableCell = new MVCViewTableCell();
            mVCViewTableCell.Controller = this;
            mVCViewTableCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedAttestationDocument_trAdd" +
                    "edAttestationDocument_{0}_tdCell1", rowIdxRepeaterChanges);
            mVCViewTableCell.ParentElement = parent;
            mVCViewTableCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The image is built with this cell as its parent and then added to its children, the
            // same way as in the other icon cells.
            MVCViewImage cell1ImgAdd = InitializeChangesP2GenTableChangesRepeaterChangesAddedAttestationDocumentAddedAttestationDocumentCell1ImgAddElement(mVCViewTableCell, item, rowIdxRepeaterChanges);
            mVCViewTableCell.ChildElements.Add(cell1ImgAdd);
            return mVCViewTableCell;
        }
        
        /// <summary>
        /// raisable when 'generic' values in 'Community.Tendering.RequestAmendmentView.tblTableChanges.rptRepeaterChanges.rpteAddedAttestationDocument.trAddedAttestationDocument.tdCell1.imgImgAdd' change under a 'repeater' 'repeaterChanges'
        /// </summary>
        /// <param name="parent"> represents the parent of the element </param>
        /// <param name="item"> represents the value of the repeater </param>
        /// <param name="rowIdxRepeaterChanges">the index of the repeater</param>
        /// <returns>Initialized image imgImgAdd</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedAttestationDocumentAddedAttestationDocumentCell1ImgAddElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewImage mVCViewImage = new MVCViewImage();
            mVCViewImage.Controller = this;
            mVCViewImage.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedAttestationDocument_trAdded" +
                    "AttestationDocument_{0}_tdCell1_imgImgAdd", rowIdxRepeaterChanges);
            mVCViewImage.ParentElement = parent;
            mVCViewImage.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\plus.png"));
            return mVCViewImage;
        }
        
        /// <summary>
        /// raisable when 'generic' values in 'Community.Tendering.RequestAmendmentView.tblTableChanges.rptRepeaterChanges.rpteAddedAttestationDocument.trAddedAttestationDocument.tdCell2' change under a 'repeater' 'repeaterChanges'
        /// </summary>
        /// <param name="parent"> represents the parent of the element </param>
        /// <param name="item"> represents the value of the repeater </param>
        /// <param name="rowIdxRepeaterChanges">the index of the repeater</param>
        /// <returns>Initialized cell tdCell2</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedAttestationDocumentAddedAttestationDocumentCell2Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell mVCViewTableCell = new MVCViewTableCell();
            mVCViewTableCell.Controller = this;
            mVCViewTableCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedAttestationDocument_trAdd" +
                    "edAttestationDocument_{0}_tdCell2", rowIdxRepeaterChanges);
            mVCViewTableCell.ParentElement = parent;
            mVCViewTableCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The sentence span is the only child of the second cell.
            MVCViewSpan theAttestationDocument0WasAddeGen = InitializeTheAttestationDocument0WasAddeGenElement(mVCViewTableCell, item, rowIdxRepeaterChanges);
            mVCViewTableCell.ChildElements.Add(theAttestationDocument0WasAddeGen);
            return mVCViewTableCell;
        }
        
        /// <summary>
        /// raisable when 'generic' values in 'Community.Tendering.RequestAmendmentView.spnTheAttestationDocument0WasAddeGen' change under a 'repeater' 'repeaterChanges'
        /// </summary>
        /// <param name="parent"> represents the parent of the element </param>
        /// <param name="item"> represents the value of the repeater </param>
        /// <param name="rowIdxRepeaterChanges">the index of the repeater</param>
        /// <returns>Initialized span spnTheAttestationDocument0WasAddeGen</returns>
        public virtual MVCViewSpan InitializeTheAttestationDocument0WasAddeGenElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // This wrapper holds the format and the document name for HelpText and Title. Text
            // further down gets a separate wrapper with the same format and value, so changing one
            // of these objects does not change the other.
            StringFormatValueWrapper spanValue = new StringFormatValueWrapper();
            spanValue.FormatString = new StringValueWrapper("The attestation document {0} was added");
            spanValue.Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>();
            // item.Value is dereferenced here, so item and item.Value must not be null, or a
            // NullReferenceException is thrown while the row is being built. The new value fills
            // the {0} placeholder.
            spanValue.Values.Add(item.Value.NewValue);
            MVCViewSpan mVCViewSpan = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheAttestationDocument0WasAddeGen@");
            mVCViewSpan.Controller = this;
            mVCViewSpan.Id = string.Format("spnTheAttestationDocument0WasAddeGen_{0}", rowIdxRepeaterChanges);
            mVCViewSpan.ParentElement = parent;
            mVCViewSpan.HelpText = spanValue;
            mVCViewSpan.Title = spanValue;
            // Text is a StringFormatValueWrapper, so the check below always holds for this span
            // and the attribute is always written. With a NewValue of "Cert.pdf", the span reads
            // "The attestation document Cert.pdf was added".
            mVCViewSpan.Text = new StringFormatValueWrapper(){ FormatString = new StringValueWrapper("The attestation document {0} was added"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>(new IValueWrapper<string>[] {
                        item.Value.NewValue})};
            System.Collections.Generic.List<object> valueToInsert;
            if ((mVCViewSpan.Text is StringFormatValueWrapper)) {
                valueToInsert = new System.Collections.Generic.List<object> {
                        new Tuple<string, string>(string.Empty, (item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty))};
                mVCViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueToInsert);
            }
            return mVCViewSpan;
        }
        
        /// <summary>
        /// raisable when 'generic' values in 'Community.Tendering.RequestAmendmentView.tblTableChanges.rptRepeaterChanges.rpteRemovedAttestationDocument.trRemovedAttestationDocument' change under a 'repeater' 'repeaterChanges'
        /// </summary>
        /// <param name="parent"> represents the parent of the element </param>
        /// <param name="item"> represents the value of the repeater </param>
        /// <param name="rowIdxRepeaterChanges">the index of the repeater</param>
        /// <returns>Initialized row trRemovedAttestationDocument</returns>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRemovedAttestationDocumentRemovedAttestationDocumentElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // This row is the removed-document counterpart of the added-document row, with a cross
            // icon in the first cell and the sentence in the second.
            MVCViewTableRow mVCViewTableRow = new MVCViewTableRow();
            mVCViewTableRow.Controller = this;
            mVCViewTableRow.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedAttestationDocument_tr" +
                    "RemovedAttestationDocument_{0}", rowIdxRepeaterChanges);
            mVCViewTableRow.ParentElement = parent;
            // As in the added-document row, cells are added icon first and sentence second, and
            // this order is the column order.
            mVCViewTableRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            MVCViewTableCell cell1 = InitializeChangesP2GenTableChangesRepeaterChangesRemovedAttestationDocumentRemovedAttestationDocumentCell1Element(mVCViewTableRow, item, rowIdxRepeaterChanges);
            mVCViewTableRow.Cells.Add(cell1);
            MVCViewTableCell cell2 = InitializeChangesP2GenTableChangesRepeaterChangesRemovedAttestationDocumentRemovedAttestationDocumentCell2Element(mVCViewTableRow, item, rowIdxRepeaterChanges);
            mVCViewTableRow.Cells.Add(cell2);
            return mVCViewTableRow;
        }
        
        /// <summary>
        /// raisable when 'generic' values in 'Community.Tendering.RequestAmendmentView.tblTableChanges.rptRepeaterChanges.rpteRemovedAttestationDocument.trRemovedAttestationDocument.tdCell1' change under a 'repeater' 'repeaterChanges'
        /// </summary>
        /// <param name="parent"> represents the parent of the element </param>
        /// <param name="item"> represents the value of the repeater </param>
        /// <param name="rowIdxRepeaterChanges">the index of the repeater</param>
        /// <returns>Initialized cell tdCell1</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedAttestationDocumentRemovedAttestationDocumentCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell mVCViewTableCell = new MVCViewTableCell();
            mVCViewTableCell.Controller = this;
            mVCViewTableCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedAttestationDocument_tr" +
                    "RemovedAttestationDocument_{0}_tdCell1", rowIdxRepeaterChanges);
            mVCViewTableCell.ParentElement = parent;
            mVCViewTableCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            MVCViewImage cell1ImgRemoved = InitializeChangesP2GenTableChangesRepeaterChangesRemovedAttestationDocumentRemovedAttestationDocumentCell1ImgRemovedElement(mVCViewTableCell, item, rowIdxRepeaterChanges);
            mVCViewTableCell.ChildElements.Add(cell1ImgRemoved);
            return mVCViewTableCell;
        }
        
        /// <summary>
        /// raisable when 'generic' values in 'Community.Tendering.RequestAmendmentView.tblTableChanges.rptRepeaterChanges.rpteRemovedAttestationDocument.trRemovedAttestationDocument.tdCell1.imgImgRemoved' change under a 'repeater' 'repeaterChanges'
        /// </summary>
        /// <param name="parent"> represents the parent of the element </param>
        /// <param name="item"> represents the value of the repeater </param>
        /// <param name="rowIdxRepeaterChanges">the index of the repeater</param>
        /// <returns>Initialized image imgImgRemoved</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedAttestationDocumentRemovedAttestationDocumentCell1ImgRemovedElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewImage mVCViewImage = new MVCViewImage();
            mVCViewImage.Controller = this;
            mVCViewImage.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedAttestationDocument_trRemo" +
                    "vedAttestationDocument_{0}_tdCell1_imgImgRemoved", rowIdxRepeaterChanges);
            mVCViewImage.ParentElement = parent;
            // The cross icon marks the document as removed in the first column.
            mVCViewImage.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\cross.png"));
            return mVCViewImage;
        }
        
        /// <summary>
        /// raisable when 'generic' values in 'Community.Tendering.RequestAmendmentView.tblTableChanges.rptRepeaterChanges.rpteRemovedAttestationDocument.trRemovedAttestationDocument.tdCell2' change under a 'repeater' 'repeaterChanges'
        /// </summary>
        /// <param name="parent"> represents the parent of the element </param>
        /// <param name="item"> represents the value of the repeater </param>
        /// <param name="rowIdxRepeaterChanges">the index of the repeater</param>
        /// <returns>Initialized cell tdCell2</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedAttestationDocumentRemovedAttestationDocumentCell2Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell mVCViewTableCell = new MVCViewTableCell();
            mVCViewTableCell.Controller = this;
            mVCViewTableCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedAttestationDocument_tr" +
                    "RemovedAttestationDocument_{0}_tdCell2", rowIdxRepeaterChanges);
            mVCViewTableCell.ParentElement = parent;
            mVCViewTableCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The sentence span is built with this cell as its parent, and the row index is passed
            // on so that its id stays unique per row.
            MVCViewSpan theAttestationDocument0WasRemoGen = InitializeTheAttestationDocument0WasRemoGenElement(mVCViewTableCell, item, rowIdxRepeaterChanges);
            mVCViewTableCell.ChildElements.Add(theAttestationDocument0WasRemoGen);
            return mVCViewTableCell;
        }
    }
}
