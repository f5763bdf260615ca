/*
 * Builds the view elements for part of a receipt display screen. The first three methods return a
 * fresh element on every call, keyed by repeater indices: two content zones per signature of an
 * attachment, which load signature details through another MVC instance, and a "Not Signed" span
 * per attachment. The remaining methods build a chain row → cell → fieldset → table once each,
 * storing every element in a controller field guarded by a null check. Each parent calls its
 * child's initializer and then adds the child's field to its own collection, so a child's parent
 * field must already be set when the child is built. Visibility is given as delegates over Model,
 * so it is worked out whenever the framework reads it rather than when the element is created.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using JSON = Fenlalio.CommonLibrary.Helpers.JsonHelper;
    using MVCViewTable = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable ;
    using MVCViewTableRow = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow ;
    using MVCViewTableCell = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell ;
    using MVCViewFieldSet = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet ;
    using ContentZoneModeEnum = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum ;
    using MVCViewContentZone = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone ;
    using MVCViewArgument = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument ;
    using MVCViewArgumentCollection = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection ;
    using IMVCViewArgumentValue = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue ;
    using MVCViewSpan = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan ;
    using StringValueWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ;
    using StringFormatValueWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper ;
    public abstract partial class ReceiptDisplayControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        /// <summary>
        /// Creates the content zone that shows full signature detail for one signature of one
        /// attachment row. The Id embeds both repeater indices, attachment first: with rowIdxRDG 3
        /// and rowIdxSignatures 1 it becomes
        /// "tdRDFileIsSignedP2Gen_tblRDTableSignatures_3_rptSignatures_rpteRDSignatureElements_trRDSignatureRow_1_tdRDSignatureCell_ctzRDSignature".
        /// Swapping the two String.Format arguments would give colliding or mismatched ids across
        /// rows.
        /// </summary>
        public virtual MVCViewContentZone InitializeRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellRDSignatureElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxRDG)
        {
            MVCViewContentZone ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellRDSignatureElement = new MVCViewContentZone();
            ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellRDSignatureElement.Controller = this;
            ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellRDSignatureElement.Id = String.Format("tdRDFileIsSignedP2Gen_tblRDTableSignatures_{0}_rptSignatures_rpteRDSignatureElements_trRDSignatureRow_{1}_tdRDSignatureCell_ctzRDSignature", rowIdxRDG, rowIdxSignatures);
            // The zone is hidden only when InCommunity has a value whose inner Value equals false.
            // A missing InCommunity, a true inner value, or any other inner value keeps it
            // visible. Because the lambda reads Model each time, the answer follows the model's
            // current state.
            ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellRDSignatureElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !Model.InCommunity.HasValue || !Equals(Model.InCommunity.Value.Value, false));
            ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellRDSignatureElement.ParentElement = parent;
            // This zone uses GetWithServerRender, while the community zone in the next method uses
            // DoNotGetOnInit, so the two signature zones are set to load their content
            // differently.
            ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellRDSignatureElement.Mode = ContentZoneModeEnum.GetWithServerRender;
            // MVCInstance and ActionName together select the remote action. Its last segment plus
            // the action name form the key "SignatureDetail.GetSignatureDetailFull" that is passed
            // to GetServiceActionConfiguration below.
            ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellRDSignatureElement.MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail";
            ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellRDSignatureElement.ActionName = "GetSignatureDetailFull";
            ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellRDSignatureElement.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
            {
                        new MVCViewArgument()
                        {
                            // signatureId comes from the current signature item and documentId
                            // from the attachment item's ItemId. The process codes come from the
                            // receipt on Model. Language and culture are read from the current
                            // user context and wrapped in StringValueWrapper right now, so they
                            // are fixed when the zone is built, unlike the visibility delegate.
                            Name = "signatureId",
                            Value = ((IMVCViewArgumentValue) signaturesItem.Value.Id),
                        },
                        new MVCViewArgument()
                        {
                            Name = "documentId",
                            Value = ((IMVCViewArgumentValue) item.Value.ItemId),
                        },
#region Arguments
                        new MVCViewArgument()
                        {
                            Name = "processCodeBuyer",
                            Value = ((IMVCViewArgumentValue) Model.FenlalioReceipt.Value.BuyerPPI),
                        },
                        new MVCViewArgument()
                        {
                            Name = "processCodeSupplier",
                            Value = ((IMVCViewArgumentValue) Model.FenlalioReceipt.Value.SupplierPPI),
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentLanguage",
                            Value = ((IMVCViewArgumentValue) new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)),
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentCulture",
                            Value = ((IMVCViewArgumentValue) new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)),
                        },
#endregion Arguments
            });
            // The cast is to the zone's own type, so the Out variable is the same object that is
            // configured and returned.
            var ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellRDSignatureElementOut = (MVCViewContentZone) ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellRDSignatureElement;
            // Hands the zone to the base controller's service action configuration with a single
            // action key that matches MVCInstance and ActionName above. If either of those
            // changes, this key must change with it.
            var ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellRDSignatureElementConfiguredActions = this.GetServiceActionConfiguration(new List<string>()
            {
                "SignatureDetail.GetSignatureDetailFull" 
            }, ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellRDSignatureElementOut);
            return ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellRDSignatureElementOut;
        }

        /// <summary>
        /// Community variant of the signature zone, with the same parameters and an Id built the
        /// same way but ending in "ctzSignatureCommunity". It differs in its visibility rule, its
        /// DoNotGetOnInit mode, its action name and an extra is4Community argument.
        /// </summary>
        public virtual MVCViewContentZone InitializeRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellSignatureCommunityElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxRDG)
        {
            MVCViewContentZone ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellSignatureCommunityElement = new MVCViewContentZone();
            ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellSignatureCommunityElement.Controller = this;
            ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellSignatureCommunityElement.Id = String.Format("tdRDFileIsSignedP2Gen_tblRDTableSignatures_{0}_rptSignatures_rpteRDSignatureElements_trRDSignatureRow_{1}_tdRDSignatureCell_ctzSignatureCommunity", rowIdxRDG, rowIdxSignatures);
            // Visible only when InCommunity has a value and its inner Value equals true. A missing
            // InCommunity or any other inner value hides it.
            ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellSignatureCommunityElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.InCommunity.HasValue && Equals(Model.InCommunity.Value.Value, true));
            ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellSignatureCommunityElement.ParentElement = parent;
            ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellSignatureCommunityElement.Mode = ContentZoneModeEnum.DoNotGetOnInit;
            ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellSignatureCommunityElement.MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail";
            // The action name and the configuration key below both carry the "ForCommunity" suffix
            // and must stay in step.
            ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellSignatureCommunityElement.ActionName = "GetSignatureDetailFullForCommunity";
            ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellSignatureCommunityElement.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
            {
                        new MVCViewArgument()
                        {
                            // Same arguments as the non-community zone, with a constant
                            // is4Community = true inserted after documentId and before the process
                            // codes.
                            Name = "signatureId",
                            Value = ((IMVCViewArgumentValue) signaturesItem.Value.Id),
                        },
                        new MVCViewArgument()
                        {
                            Name = "documentId",
                            Value = ((IMVCViewArgumentValue) item.Value.ItemId),
                        },
#region Arguments
                        new MVCViewArgument()
                        {
                            Name = "is4Community",
                            Value = ((IMVCViewArgumentValue) new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true)),
                        },
                        new MVCViewArgument()
                        {
                            Name = "processCodeBuyer",
                            Value = ((IMVCViewArgumentValue) Model.FenlalioReceipt.Value.BuyerPPI),
                        },
                        new MVCViewArgument()
                        {
                            Name = "processCodeSupplier",
                            Value = ((IMVCViewArgumentValue) Model.FenlalioReceipt.Value.SupplierPPI),
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentLanguage",
                            Value = ((IMVCViewArgumentValue) new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)),
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentCulture",
                            Value = ((IMVCViewArgumentValue) new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)),
                        },
#endregion Arguments
            });
            var ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellSignatureCommunityElementOut = (MVCViewContentZone) ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellSignatureCommunityElement;
            // Registers the zone with the base controller for
            // "SignatureDetail.GetSignatureDetailFullForCommunity", the key matching this zone's
            // MVCInstance and ActionName.
            var ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellSignatureCommunityElementConfiguredActions = this.GetServiceActionConfiguration(new List<string>()
            {
                "SignatureDetail.GetSignatureDetailFullForCommunity" 
            }, ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellSignatureCommunityElementOut);
            return ctlRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellSignatureCommunityElementOut;
        }

        /// <summary>
        /// Builds the "Not Signed" span for one attachment row under the given column element. Its
        /// Id carries only the attachment index, so row 0 gets "spnNotSigned3Gen_0". A new span is
        /// returned on every call.
        /// </summary>
        public virtual MVCViewSpan InitializeNotSigned3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement rDFileIsSignedColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxRDG)
        {
            // One wrapper holding the literal "Not Signed" is shared by HelpText, Title and Text,
            // so all three show the same string.
            var NotSigned3GenText = new StringValueWrapper("Not Signed");
            MVCViewSpan ctlNotSigned3GenSpn = new MVCViewSpan("BusinessLine.Tendering.ReceiptDisplay.spnNotSigned3Gen@");
            ctlNotSigned3GenSpn.Controller = this;
            ctlNotSigned3GenSpn.Id = String.Format("spnNotSigned3Gen_{0}", rowIdxRDG);
            // Shown only when IsSigned is non-null and its Value equals false. A null IsSigned
            // hides the span just as a signed attachment does.
            ctlNotSigned3GenSpn.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.IsSigned != null && Equals(item.Value.IsSigned.Value, false));
            ctlNotSigned3GenSpn.ParentElement = rDFileIsSignedColumn;
            ctlNotSigned3GenSpn.HelpText = NotSigned3GenText;
            ctlNotSigned3GenSpn.Title = NotSigned3GenText;
            ctlNotSigned3GenSpn.Text = NotSigned3GenText;
            var ctlNotSigned3GenSpnOut = ctlNotSigned3GenSpn;
            // Runs only when the Text wrapper is a StringFormatValueWrapper. In that case its
            // format values are written into a data-sentencevalues HTML attribute. Whether this
            // branch runs depends on the wrapper type assigned to Text above.
            if (ctlNotSigned3GenSpnOut.Text is StringFormatValueWrapper)
            {
                List<object> dataSentenceValues = new List<object>();
                var valueSentence = ctlNotSigned3GenSpnOut.Text as StringFormatValueWrapper;
                foreach (var valueSentenceItem in valueSentence.Values)
                {
                    // Each entry gets an empty key. A value without HasValue is written as an
                    // empty string, so the list keeps one entry per format value and the positions
                    // stay aligned.
                    dataSentenceValues.Add(new { key = String.Empty, value = valueSentenceItem.HasValue ? valueSentenceItem.Value : String.Empty});
                }
                // Serialises the entry list with the helper for HTML attributes and stores it
                // under "data-sentencevalues", replacing any earlier value for that key.
                ctlNotSigned3GenSpnOut.Attributes["data-sentencevalues"] =Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(dataSentenceValues);
            }
            return ctlNotSigned3GenSpnOut;
        }

        /// <summary>
        /// Builds the row holding the attachments list once. Later calls find the field set and do
        /// nothing. The row's ParentElement is read from the table field at this moment, so that
        /// table must already be initialized, or the row is attached to null.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11RElement()
        {
            if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11R == null)
            {
                var ctlReceiptDisplayFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11R = this;
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11R = new MVCViewTableRow() 
                {
                       Controller = this, 
                       Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11R",
                       IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.HasReports.Value.Value),
                       ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation};
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11R.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer must run before the Add so that the cell field is
                // populated. If the cell already exists, the initializer does nothing and the
                // existing cell is added.
                InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11RTableActionAndDocumentInformationRow10Cell1RElement();
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11R.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RTdTableActionAndDocumentInformationRow10Cell1R);
            }
        }

        /// <summary>
        /// Builds the single cell of that row once: CssClass "Field", spanning two columns, with
        /// the row field as its parent. The row field is already assigned when the row initializer
        /// calls this method.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11RTableActionAndDocumentInformationRow10Cell1RElement()
        {
            if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RTdTableActionAndDocumentInformationRow10Cell1R == null)
            {
                var ctlReceiptDisplayFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11RTableActionAndDocumentInformationRow10Cell1R = this;
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RTdTableActionAndDocumentInformationRow10Cell1R = new MVCViewTableCell() 
                {
                       Controller = this, 
                       Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11R_tdTableActionAndDocumentInformationRow10Cell1R",
                       CssClass = "Field",
                       ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2),
                       ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11R};
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RTdTableActionAndDocumentInformationRow10Cell1R.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the fieldset after the cell field is assigned, because the fieldset reads
                // that field as its ParentElement.
                InitializeRFSP2GenElement();
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RTdTableActionAndDocumentInformationRow10Cell1R.ChildElements.Add(_fdsRFSP2Gen);
                // Assigns a new wrapper with the same span of 2 after the children are added, so
                // the cell ends with a span of 2 whatever happened in between.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RTdTableActionAndDocumentInformationRow10Cell1R.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Builds the "Attachments List" fieldset once. HelpText, Title and Legend share one
        /// wrapper, and the SentenceCode names the help-text sentence for this fieldset. Its parent
        /// is the two-column cell built above.
        /// </summary>
        public virtual void InitializeRFSP2GenElement()
        {
            if (_fdsRFSP2Gen == null)
            {
                        var TextRFSP2Gen = new StringValueWrapper("Attachments List");
                var ctlReceiptDisplayRFSP2Gen = this;
                _fdsRFSP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ReceiptDisplay.fdsRFSP2Gen")
                {
                    Controller = this,
                    Id = "fdsRFSP2Gen",
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RTdTableActionAndDocumentInformationRow10Cell1R,
                    HelpText = TextRFSP2Gen,
                    Title = TextRFSP2Gen,
                    Legend = TextRFSP2Gen,
                    SentenceCode = "BusinessLine.Tendering.ReceiptDisplay.fdsRFSP2Gen.ScreenElementHelpText",
                };
                _fdsRFSP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The table initializer reads _fdsRFSP2Gen as its parent, so the fieldset field is
                // assigned before this call and the table is added afterwards.
                InitializeRFSP2GenRFSTElement();
                _fdsRFSP2Gen.ChildElements.Add(_fdsRFSP2GenTblRFST);
            }
        }

        /// <summary>
        /// Builds the fieldset's table once, with CssClass "Form". It relies on
        /// InitializeRFSP2GenRFSTRFSTR1Element to set _fdsRFSP2GenTblRFSTTrRFSTR1 before that row
        /// is added as the table's child.
        /// </summary>
        public virtual void InitializeRFSP2GenRFSTElement()
        {
            if (_fdsRFSP2GenTblRFST == null)
            {
                var ctlReceiptDisplayRFSP2GenRFST = this;
                _fdsRFSP2GenTblRFST = new MVCViewTable() 
                {
                       Controller = this, 
                       Id = "fdsRFSP2Gen_tblRFST",
                       CssClass = "Form",
                       ParentElement = _fdsRFSP2Gen};
                _fdsRFSP2GenTblRFST.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The row must be built after the table field is assigned, so that it can take the
                // table as its parent, and before the Add below reads the row field.
                InitializeRFSP2GenRFSTRFSTR1Element();
                _fdsRFSP2GenTblRFST.ChildElements.Add(_fdsRFSP2GenTblRFSTTrRFSTR1);
            }
        }
    }
}
