/*
 * Builds, for one report-document row, the view elements of two grid columns: a label showing
 * whether the document is signed, and a signed-by table holding a repeater with one row per
 * signature. Each Initialize method creates one element and sets its Controller, Id and
 * ParentElement. It then calls the next method down for its children and adds the result to its
 * own collection. The chain runs table, repeater, signature row, two cells, then a detail content
 * zone and a type label. Ids are built from the document row index and, below the repeater, also
 * from the signature row index, so elements in different rows get different Ids.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.CommonLibrary.Signaturedetail.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {
        /// <summary>
        /// Creates the signed-flag label for the document at rowIdxReportDocument, attached under
        /// the given column; for document row 2 its Id is tdDSSignedColP2Gen_lblFDSigned_2.
        /// </summary>
        public virtual MVCViewLabel InitializeDSSignedColP2GenFDSignedElement(MVCViewElement dSSignedColColumn, DocumentModelValueNode item, int rowIdxReportDocument)
        {
            var dSSignedColP2GenFDSigned = new MVCViewLabel(null)
            {
                Controller = this,
                Id = string.Format("tdDSSignedColP2Gen_lblFDSigned_{0}", rowIdxReportDocument),
                ParentElement = dSSignedColColumn
            };
            // The text is a one-entry list whose string is chosen when the label is built.
            // IsSigned is read here and turned into a fixed "Yes" or "No" wrapper, so a later
            // change to the flag does not alter this label instance.
            dSSignedColP2GenFDSigned.Text = new StringBuilderValueWrapper
            {
                Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
                {
                 (item.Value.IsSigned.Value.Value ? new StringValueWrapper("Yes") : new StringValueWrapper("No")),
                }),
            };
            // This block runs only when Text is a StringFormatValueWrapper. It copies each wrapped
            // value, or an empty string when a value has none, into a list of Type/Value objects
            // and serializes it with the HTML-attribute helper into data-sentencevalues.
            if (dSSignedColP2GenFDSigned.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues_dSSignedColP2GenFDSigned = new List<object>();
                var dSSignedColP2GenFDSignedStringFormatValue_dSSignedColP2GenFDSigned = dSSignedColP2GenFDSigned.Text as StringFormatValueWrapper;
                foreach (var dSSignedColP2GenFDSignedValue_dSSignedColP2GenFDSigned in dSSignedColP2GenFDSignedStringFormatValue_dSSignedColP2GenFDSigned.Values)
                    sentenceValues_dSSignedColP2GenFDSigned.Add(new { Type = string.Empty, Value = dSSignedColP2GenFDSignedValue_dSSignedColP2GenFDSigned.HasValue ? dSSignedColP2GenFDSignedValue_dSSignedColP2GenFDSigned.Value : string.Empty, });
                dSSignedColP2GenFDSigned.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_dSSignedColP2GenFDSigned);
            }
            return dSSignedColP2GenFDSigned;
        }
        /// <summary>
        /// Creates the signed-by table for one document row and gives it a single child, the
        /// signature repeater; its CssClass FDSBRT is the same class both cells of each signature
        /// row use.
        /// </summary>
        public virtual MVCViewTable InitializeFDSignedByColP2GenFDSBRETElement(MVCViewElement fDSignedByColColumn, DocumentModelValueNode item, int rowIdxReportDocument)
        {
            var fDSignedByColP2GenFDSBRET = new MVCViewTable(null)
            {
                Controller = this,
                Id = string.Format("tdFDSignedByColP2Gen_tblFDSBRET_{0}", rowIdxReportDocument),
                CssClass = "FDSBRT",
                ParentElement = fDSignedByColColumn,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            // The repeater gets the table as parent and the same item and row index, so its Id
            // extends the table's Id with a repeater suffix.
            var fDSignedByColP2GenFDSBRETFDSBR = this.InitializeFDSignedByColP2GenFDSBRETFDSBRElement(fDSignedByColP2GenFDSBRET, item, rowIdxReportDocument);
            fDSignedByColP2GenFDSBRET.ChildElements.Add(fDSignedByColP2GenFDSBRETFDSBR);
            return fDSignedByColP2GenFDSBRET;
        }
        /// <summary>
        /// Creates the repeater that yields one element per entry of item.Value.Signatures.
        /// ValueNode is a lambda, so the Signatures node is read whenever the repeater calls it
        /// rather than being captured once here.
        /// </summary>
        public virtual MVCViewRepeater InitializeFDSignedByColP2GenFDSBRETFDSBRElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, DocumentModelValueNode item, int rowIdxReportDocument)
        {
            var fDSignedByColP2GenFDSBRETFDSBR = new MVCViewRepeater(null)
            {
                Controller = this,
                Id = string.Format("tdFDSignedByColP2Gen_tblFDSBRET_{0}_rptFDSBR", rowIdxReportDocument),
                ValueNode = () => item.Value.Signatures,
                ParentElement = parent,
            };
            // The creator is called with a signature row index and that signature's node. It
            // builds one repeater element holding one item, and that item holds the table row for
            // the signature. Both indices are passed down so the inner Ids differ per document and
            // per signature.
            var fDSignedByColP2GenFDSBRETFDSBRElementCreator = new MVCViewRepeaterElementCreator<SignatureModelValueNode>((rowIdxFDSBR, fDSBRItem) =>
            {
                var repeaterElementFDSignedByColP2GenFDSBRETFDSBRElement = new MVCViewRepeaterElement(fDSignedByColP2GenFDSBRETFDSBR, rowIdxFDSBR, null)
                {
                    Controller = this,
                };
                var repeaterElementFDSignedByColP2GenFDSBRETFDSBRElementItem = new MVCViewRepeaterElementItem(repeaterElementFDSignedByColP2GenFDSBRETFDSBRElement, null)
                {
                    ParentElement = repeaterElementFDSignedByColP2GenFDSBRETFDSBRElement,
                };
                repeaterElementFDSignedByColP2GenFDSBRETFDSBRElement.Items.Add(repeaterElementFDSignedByColP2GenFDSBRETFDSBRElementItem);
                var signatureLinkColumnElement = this.InitializeSignatureLinkColumnElement(repeaterElementFDSignedByColP2GenFDSBRETFDSBRElementItem, fDSBRItem, rowIdxFDSBR, item, rowIdxReportDocument);
                repeaterElementFDSignedByColP2GenFDSBRETFDSBRElementItem.Elements.Add(signatureLinkColumnElement);
                return repeaterElementFDSignedByColP2GenFDSBRETFDSBRElement;
            });
            // The elements creator pairs the Signatures node with the per-row creator above; it is
            // assigned regardless of the guard below.
            fDSignedByColP2GenFDSBRETFDSBR.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<SignatureModelValueNode, SignatureModel>(item.Value.Signatures, fDSignedByColP2GenFDSBRETFDSBRElementCreator);
            // The node id is assigned only when the item has a value and Signatures exists and is
            // enabled. Its Name uses the same format string as the repeater Id, so the two formats
            // must change together to keep node and element matched.
            if ((item.HasValue && item.Value.Signatures != null && item.Value.Signatures.IsEnabled))
            {
                var fDSignedByColP2GenFDSBRETFDSBRNodeId = new MVCViewElementNodeIdentifier(item.Value.Signatures);
                fDSignedByColP2GenFDSBRETFDSBRNodeId.Name = string.Format("tdFDSignedByColP2Gen_tblFDSBRET_{0}_rptFDSBR", rowIdxReportDocument);
                item.Value.Signatures.NodeId = fDSignedByColP2GenFDSBRETFDSBRNodeId;
            }
            return fDSignedByColP2GenFDSBRETFDSBR;
        }
        /// <summary>
        /// Builds one signature row with exactly two cells, added in order: the detail cell first,
        /// then the type cell. For document row 3 and signature row 1 the row Id is
        /// trSignatureLinkColumn_3_1 and its first cell is trSignatureLinkColumn_3_1_tdFDSBRETC1.
        /// </summary>
        public virtual MVCViewTableRow InitializeSignatureLinkColumnElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, SignatureModelValueNode fDSBRItem, int rowIdxFDSBR, DocumentModelValueNode item, int rowIdxReportDocument)
        {
            var signatureLinkColumn = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("trSignatureLinkColumn_{0}_{1}", rowIdxReportDocument, rowIdxFDSBR),
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection(),
            };
            var fDSBRETC1 = this.InitializeSignatureLinkColumnFDSBRETC1Element(signatureLinkColumn, fDSBRItem, rowIdxFDSBR, item, rowIdxReportDocument);
            signatureLinkColumn.Cells.Add(fDSBRETC1);
            var fDSBRETC2 = this.InitializeSignatureLinkColumnFDSBRETC2Element(signatureLinkColumn, fDSBRItem, rowIdxFDSBR, item, rowIdxReportDocument);
            signatureLinkColumn.Cells.Add(fDSBRETC2);
            return signatureLinkColumn;
        }
        /// <summary>
        /// Creates the first cell of a signature row and places the signature detail content zone
        /// inside it as its only child.
        /// </summary>
        public virtual MVCViewTableCell InitializeSignatureLinkColumnFDSBRETC1Element(MVCViewElement parent, SignatureModelValueNode fDSBRItem, int rowIdxFDSBR, DocumentModelValueNode item, int rowIdxReportDocument)
        {
            var fDSBRETC1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("trSignatureLinkColumn_{0}_{1}_tdFDSBRETC1", rowIdxReportDocument, rowIdxFDSBR),
                CssClass = "FDSBRT",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            var fDSBRETC1Signature = this.InitializeSignatureLinkColumnFDSBRETC1SignatureElement(fDSBRETC1, fDSBRItem, rowIdxFDSBR, item, rowIdxReportDocument);
            fDSBRETC1.ChildElements.Add(fDSBRETC1Signature);
            return fDSBRETC1;
        }
        /// <summary>
        /// Creates a list-mode content zone that targets the GetSignatureDetailFull action of the
        /// SignatureDetail instance. Its arguments are the signature Id, both process codes from
        /// this controller's Model, and the current user's language and culture code.
        /// </summary>
        public virtual MVCViewContentZone InitializeSignatureLinkColumnFDSBRETC1SignatureElement(MVCViewElement parent, SignatureModelValueNode fDSBRItem, int rowIdxFDSBR, DocumentModelValueNode item, int rowIdxReportDocument)
        {
            var fDSBRETC1Signature = new MVCViewContentZone(null)
            {
                Controller = this,
                Id = string.Format("trSignatureLinkColumn_{0}_{1}_tdFDSBRETC1_ctzSignature", rowIdxReportDocument, rowIdxFDSBR),
                ParentElement = parent,
                Mode = ContentZoneModeEnum.MVCViewList,
                MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail",
                ActionName = "GetSignatureDetailFull",
                Arguments = new MVCViewArgumentCollection(new[]
                {
                 new MVCViewArgument()
                 {
                     Name="signatureId", Value = fDSBRItem.Value.Id
                 }
                 ,
                 new MVCViewArgument()
                 {
                     Name="processCodeBuyer", Value = this.Model.ProcessCodeBuyer
                 }
                 ,
                 new MVCViewArgument()
                 {
                     Name="processCodeSupplier", Value = this.Model.ProcessCodeSupplier
                 }
                 ,
                 new MVCViewArgument()
                 {
                     Name="currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
                 }
                 ,
                 new MVCViewArgument()
                 {
                     Name="currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
                 }
                 ,
                }),
            };
            // The configuration key joins the last segment of MVCInstance with ActionName,
            // matching the action the zone targets.
            this.GetServiceActionConfiguration(new string[] { "SignatureDetail.GetSignatureDetailFull" }, fDSBRETC1Signature);
            return fDSBRETC1Signature;
        }
        /// <summary>
        /// Creates the second cell of a signature row and places the signature type label inside it
        /// as its only child.
        /// </summary>
        public virtual MVCViewTableCell InitializeSignatureLinkColumnFDSBRETC2Element(MVCViewElement parent, SignatureModelValueNode fDSBRItem, int rowIdxFDSBR, DocumentModelValueNode item, int rowIdxReportDocument)
        {
            var fDSBRETC2 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("trSignatureLinkColumn_{0}_{1}_tdFDSBRETC2", rowIdxReportDocument, rowIdxFDSBR),
                CssClass = "FDSBRT",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            var fDSBRETC2FDSBRSigType = this.InitializeSignatureLinkColumnFDSBRETC2FDSBRSigTypeElement(fDSBRETC2, fDSBRItem, rowIdxFDSBR, item, rowIdxReportDocument);
            fDSBRETC2.ChildElements.Add(fDSBRETC2FDSBRSigType);
            return fDSBRETC2;
        }
        /// <summary>
        /// Creates the label that shows the signature's certificate qualification type, with an Id
        /// suffixed _tdFDSBRETC2_lblFDSBRSigType under the row Id.
        /// </summary>
        public virtual MVCViewLabel InitializeSignatureLinkColumnFDSBRETC2FDSBRSigTypeElement(MVCViewElement parent, SignatureModelValueNode fDSBRItem, int rowIdxFDSBR, DocumentModelValueNode item, int rowIdxReportDocument)
        {
            var fDSBRETC2FDSBRSigType = new MVCViewLabel(null)
            {
                Controller = this,
                Id = string.Format("trSignatureLinkColumn_{0}_{1}_tdFDSBRETC2_lblFDSBRSigType", rowIdxReportDocument, rowIdxFDSBR),
                ParentElement = parent,
            };
            // Unlike the signed-flag label, this text is a delegate. The BusinessCertificate path
            // is walked and GetSignatureType called only when the delegate is invoked, not while
            // the label is built.
            fDSBRETC2FDSBRSigType.Text = new DelegateValueWrapper<string>(() =>
            {
                return this.GetSignatureType(fDSBRItem.Value.BusinessCertificate.Value.CertificateQualificationType);
            })
            ;
            // Same data-sentencevalues handling as the signed-flag label, taken only when Text is
            // a StringFormatValueWrapper.
            if (fDSBRETC2FDSBRSigType.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues_fDSBRETC2FDSBRSigType = new List<object>();
                var fDSBRETC2FDSBRSigTypeStringFormatValue_fDSBRETC2FDSBRSigType = fDSBRETC2FDSBRSigType.Text as StringFormatValueWrapper;
                foreach (var fDSBRETC2FDSBRSigTypeValue_fDSBRETC2FDSBRSigType in fDSBRETC2FDSBRSigTypeStringFormatValue_fDSBRETC2FDSBRSigType.Values)
                    sentenceValues_fDSBRETC2FDSBRSigType.Add(new { Type = string.Empty, Value = fDSBRETC2FDSBRSigTypeValue_fDSBRETC2FDSBRSigType.HasValue ? fDSBRETC2FDSBRSigTypeValue_fDSBRETC2FDSBRSigType.Value : string.Empty, });
                fDSBRETC2FDSBRSigType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_fDSBRETC2FDSBRSigType);
            }
            return fDSBRETC2FDSBRSigType;
        }
        /// <summary>
        /// Maps the qualification type to the label text. This implementation ignores its argument
        /// and returns null; being virtual, a derived controller can override it to supply real
        /// text.
        /// </summary>
        protected virtual string GetSignatureType(object parameter0)
        {
            return null;
        }
    }
}
