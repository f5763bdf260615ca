/*
 * Builds parts of the receipt display page as a tree of view elements, each hung under its parent
 * through ParentElement and a child or cell collection. The signature cell for one attachment row
 * and one signature row gets two content zones, one for community and one for non-community
 * receipts, and each zone's visibility is picked from the model's InCommunity flag. The per-row
 * builders make new elements on every call and put both row indexes into the element ids. The
 * field-set row and cell builders are instead lazily created once and stored in shared fields, so
 * the row builder must assign its field before the cell builder reads it as the parent.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.DataSheetManager.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.BLTemplate.Mvc.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReceiptDisplayControllerGenerated:BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {

        /// <summary>
        /// Builds one signature table cell holding two content zones, in that order: the standard
        /// signature detail and the community signature detail. The two zones' visibility
        /// conditions are opposites, so for a set InCommunity with a true or false value only one
        /// renders, and with InCommunity unset only the standard one does.
        /// </summary>
        public virtual MVCViewTableCell InitializeADFileIsSignedP2GenADTableSignaturesSignaturesADSignatureElementsADSignatureRowADSignatureCellElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxADG)
        {
            // The format arguments run in the opposite order to the parameters: {0} is rowIdxADG
            // and {1} is rowIdxSignatures, so attachment 3 with signature 0 gives an id with
            // "_tblADTableSignatures_3_" and "_trADSignatureRow_0_".
            MVCViewTableCell retVal =
                new MVCViewTableCell()
                    {
                        Controller = this, 
                        Id = String.Format(@"tdADFileIsSignedP2Gen_tblADTableSignatures_{0}_rptSignatures_rpteADSignatureElements_trADSignatureRow_{1}_tdADSignatureCell", rowIdxADG, rowIdxSignatures), 
                        ParentElement = parent
                    };

            // The collection must exist before the two Add calls below, because the cell is
            // created without one.
            retVal.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Runtime adding of child element InitializeADFileIsSignedP2GenADTableSignaturesSignaturesADSignatureElementsADSignatureRowADSignatureCellADSignatureElement

            MVCViewContentZone contentZoneElement =
                InitializeADFileIsSignedP2GenADTableSignaturesSignaturesADSignatureElementsADSignatureRowADSignatureCellADSignatureElement(retVal, 
                    signaturesItem, rowIdxSignatures, item, rowIdxADG);

            // The cell itself is passed as each zone's parent, so the zone's ParentElement and
            // this cell's ChildElements refer to each other.
            retVal.ChildElements.Add(contentZoneElement);

                //Runtime adding of child element InitializeADFileIsSignedP2GenADTableSignaturesSignaturesADSignatureElementsADSignatureRowADSignatureCellSignatureCommunityElement

            MVCViewContentZone contentZoneElement2 =
                InitializeADFileIsSignedP2GenADTableSignaturesSignaturesADSignatureElementsADSignatureRowADSignatureCellSignatureCommunityElement(retVal, 
                    signaturesItem, rowIdxSignatures, item, rowIdxADG);

            retVal.ChildElements.Add(contentZoneElement2);


            return retVal;

        }
        /// <summary>
        /// Content zone that shows the full signature detail through the SignatureDetail action,
        /// with the signature id, the attachment's ItemId, the buyer and supplier process codes,
        /// and the current user's language and culture as arguments.
        /// </summary>
        public virtual MVCViewContentZone InitializeADFileIsSignedP2GenADTableSignaturesSignaturesADSignatureElementsADSignatureRowADSignatureCellADSignatureElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxADG)
        {
            // IsVisible is a delegate, so it reads base.Model.InCommunity when visibility is
            // evaluated rather than when the zone is built. It is true when InCommunity has no
            // value or its inner value equals false.
            MVCViewContentZone retVal =
                new MVCViewContentZone()
                    {
                        Controller = this, 
                        Id = String.Format(@"tdADFileIsSignedP2Gen_tblADTableSignatures_{0}_rptSignatures_rpteADSignatureElements_trADSignatureRow_{1}_tdADSignatureCell_ctzADSignature", rowIdxADG, rowIdxSignatures), 
                        IsVisible = new DelegateValueWrapper<bool?>(delegate {return new bool?(((!base.Model.InCommunity.HasValue) || (object.Equals(base.Model.InCommunity.Value.Value, false))));}), 
                        ParentElement = parent, 
                        Mode = ContentZoneModeEnum.ActionWithArgs, 
                        MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail", 
                        ActionName = "GetSignatureDetailFull", 
                        Arguments = new MVCViewArgumentCollection()
                        {
                            new MVCViewArgument() {Name = "signatureId", Value = signaturesItem.Value.Id}, 
                            new MVCViewArgument() {Name = "documentId", Value = item.Value.ItemId}, 
                            new MVCViewArgument() {Name = "processCodeBuyer", Value = base.Model.FenlalioReceipt.Value.BuyerPPI}, 
                            new MVCViewArgument() {Name = "processCodeSupplier", Value = base.Model.FenlalioReceipt.Value.SupplierPPI}, 
                            new MVCViewArgument() {Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)}, 
                            new MVCViewArgument() {Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}
                        }
                    };

            //Runtime adding of action GetSignatureDetailFull
            GetServiceActionConfiguration(new[] {
                "SignatureDetail.GetSignatureDetailFull"
            }, retVal);


            // The zone and the "SignatureDetail.GetSignatureDetailFull" action key are passed to
            // GetServiceActionConfiguration before the zone is returned.
            return retVal;

        }
        /// <summary>
        /// Community counterpart of the zone above: it calls GetSignatureDetailFullForCommunity,
        /// uses Mode Action instead of ActionWithArgs, and adds is4Community set to true to the
        /// same arguments.
        /// </summary>
        public virtual MVCViewContentZone InitializeADFileIsSignedP2GenADTableSignaturesSignaturesADSignatureElementsADSignatureRowADSignatureCellSignatureCommunityElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxADG)
        {
            // Visible only when InCommunity has a value whose inner value equals true, the
            // complement of the standard zone's test for boolean values.
            MVCViewContentZone retVal =
                new MVCViewContentZone()
                    {
                        Controller = this, 
                        Id = String.Format(@"tdADFileIsSignedP2Gen_tblADTableSignatures_{0}_rptSignatures_rpteADSignatureElements_trADSignatureRow_{1}_tdADSignatureCell_ctzSignatureCommunity", rowIdxADG, rowIdxSignatures), 
                        IsVisible = new DelegateValueWrapper<bool?>(delegate {return new bool?((((base.Model.InCommunity.HasValue) && (object.Equals(base.Model.InCommunity.Value.Value, true)))));}), 
                        ParentElement = parent, 
                        Mode = ContentZoneModeEnum.Action, 
                        MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail", 
                        ActionName = "GetSignatureDetailFullForCommunity", 
                        Arguments = new MVCViewArgumentCollection()
                        {
                            new MVCViewArgument() {Name = "signatureId", Value = signaturesItem.Value.Id}, 
                            new MVCViewArgument() {Name = "documentId", Value = item.Value.ItemId}, 
                            new MVCViewArgument() {Name = "is4Community", Value = new BooleanValueWrapper(true)}, 
                            new MVCViewArgument() {Name = "processCodeBuyer", Value = base.Model.FenlalioReceipt.Value.BuyerPPI}, 
                            new MVCViewArgument() {Name = "processCodeSupplier", Value = base.Model.FenlalioReceipt.Value.SupplierPPI}, 
                            new MVCViewArgument() {Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)}, 
                            new MVCViewArgument() {Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}
                        }
                    };

            //Runtime adding of action GetSignatureDetailFullForCommunity
            GetServiceActionConfiguration(new[] {
                "SignatureDetail.GetSignatureDetailFullForCommunity"
            }, retVal);


            return retVal;

        }
        /// <summary>
        /// Builds the "Not Signed" span for one attachment row; the row index makes the id unique,
        /// for example spnNotSigned1Gen_2 for row 2.
        /// </summary>
        public virtual MVCViewSpan InitializeNotSigned1GenElement(MVCViewElement aDFileIsSignedColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxADG)
        {
            //Text Declaration
            StringValueWrapper retVal_Text = new StringValueWrapper("Not Signed"); 

            // The same wrapper object serves as Text, Title and HelpText. The span shows only when
            // IsSigned is not null and its value equals false, so an attachment with no IsSigned
            // value shows nothing.
            MVCViewSpan retVal =
                new MVCViewSpan("BusinessLine.Tendering.ReceiptDisplay.spnNotSigned1Gen@")
                    {
                        Controller = this, 
                        Id = String.Format(@"spnNotSigned1Gen_{0}", rowIdxADG), 
                        IsVisible = new DelegateValueWrapper<bool?>(delegate {return new bool?((((item.Value.IsSigned != null)) && (object.Equals(item.Value.IsSigned.Value, false))));}), 
                        ParentElement = aDFileIsSignedColumn, 
                        HelpText = retVal_Text, 
                        Title = retVal_Text, 
                        Text = retVal_Text
                    };

            //Write for all
            if (retVal.Text is StringFormatValueWrapper)
            {
                // Runs only when Text is a StringFormatValueWrapper; then each format value is
                // written as a key/value pair into a data attribute.
                var lvalues = new List<object>();
                var retVal_TextStr = retVal.Text as StringFormatValueWrapper;
                foreach (var value in retVal_TextStr.Values) {
                        // Each entry gets an empty key, and an unset value becomes an empty
                        // string, so values "A" and unset give
                        // [{key:"",value:"A"},{key:"",value:""}].
                        lvalues.Add(new { key="", value= value.HasValue ? value.Value: String.Empty});
                }
                // JsonHelper.SerializeToHtmlAttribute turns the list into the data-sentencevalues
                // attribute on the span.
                retVal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lvalues);
            }


            return retVal;
        }
        /// <summary>
        /// Builds the instruction-documents row of the action and document information table only
        /// on the first call; later calls leave the stored row unchanged.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11IDElement()
        {
            if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ID == null)
            {
                // The row's visibility follows HasInstructionDocuments through a delegate, so it
                // is read at evaluation time. Its parent is the table field, which this code
                // expects to be set already.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ID =
                    new MVCViewTableRow()
                        {
                            Controller = this, 
                            Id = @"fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11ID", 
                            IsVisible = new DelegateValueWrapper<bool?>(delegate {return new bool?((base.Model.HasInstructionDocuments.Value.Value));}), 
                            ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation, 
                            Cells = new MVCViewTableCellCollection()
                        };
                // The row field must be assigned before this call, because the cell builder uses
                // it as the cell's ParentElement; calling it earlier would give the cell a null
                // parent.
                InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11IDTableActionAndDocumentInformationRow10Cell1IDElement();

                // The cell builder fills this field, and that is the only reason the value added
                // here is not null.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ID.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11IDTdTableActionAndDocumentInformationRow10Cell1ID);
            }
        }
        /// <summary>
        /// Lazily builds the single cell of the instruction-documents row, which spans two columns
        /// and holds the fdsIDFSP2Gen field set.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11IDTableActionAndDocumentInformationRow10Cell1IDElement()
        {
            // The null check keeps one shared cell, so a repeated call from the row builder adds
            // nothing new.
            if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11IDTdTableActionAndDocumentInformationRow10Cell1ID == null)
            {
                // ChildElements is created in the initializer because the Add below needs an
                // existing collection.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11IDTdTableActionAndDocumentInformationRow10Cell1ID =
                    new MVCViewTableCell()
                        {
                            Controller = this, 
                            Id = @"fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11ID_tdTableActionAndDocumentInformationRow10Cell1ID", 
                            CssClass = @"Field", 
                            ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ID, 
                            ColumnSpan = new IntValueWrapper(2), 
                            ChildElements = new MVCViewElementCollection<MVCViewElement>()
                        };

                    //Runtime adding of child element fdsIDFSP2Gen

                InitializeIDFSP2GenElement();

                // Adds whatever _fdsIDFSP2Gen holds after InitializeIDFSP2GenElement has run, so
                // that call must come first.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11IDTdTableActionAndDocumentInformationRow10Cell1ID.ChildElements.Add(_fdsIDFSP2Gen);

                // ColumnSpan ends at 2, the same value the initializer set, now as a new wrapper
                // object.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11IDTdTableActionAndDocumentInformationRow10Cell1ID.ColumnSpan = new IntValueWrapper(2);
            }
        }
    }
}
