/*
 * Builds parts of the receipt display's view-element tree. Two per-row builders make a fresh
 * element on every call: a content zone that loads a signature's community detail, and a "Not
 * Signed" span. Their Ids carry the row indices so repeated rows stay distinct. A chain of lazily
 * created elements (row, cell, fieldset, table, row, cell) nests the attachments list grid under
 * the action-and-document-information table. Each link checks its backing field for null, builds
 * the element, stores it, and only then calls the next initializer. It then adds the child field
 * that initializer left set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Services.Communication;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Models.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Common.Types;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Renderers;
    using Fenlalio.CommonLibrary.MvcLib.Session;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
    using Fenlalio.CommonLibrary.Common.Web;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    
    
    /// <summary>
    /// Generated Controller ReceiptDisplayControllerGenerated for MVCController ReceiptDisplay
    /// </summary>
    /// <remarks>
    /// This class should be modified for customization purposes (description field override,
    /// post generation customization...)
    /// </remarks>
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        /// <summary>
        /// Method that generates ViewElement InitializeRFileIsSignedP2GenElement for MVCViewContentZone MVCView
        /// </summary>
        public virtual MVCViewContentZone InitializeRFileIsSignedP2GenRTableSignaturesSignaturesRSignatureElementsRSignatureRowRSignatureCellSignatureCommunityElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxRG)
        {
            // The zone is returned as its own type rather than cached in a field, so each
            // signature row of each attachment gets a separate instance.
            MVCViewContentZone compositeReturn;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone contentZoneTmpVariable;
            contentZoneTmpVariable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone(null);
            contentZoneTmpVariable.Controller = this;
            // The attachment row index fills {0} and the signature row index fills {1}. For
            // example, rowIdxRG 2 and rowIdxSignatures 0 give
            // "..._tblRTableSignatures_2_rptSignatures_rpteRSignatureElements_trRSignatureRow_0_tdRSignatureCell_ctzSignatureCommunity".
            contentZoneTmpVariable.Id = string.Format("tdRFileIsSignedP2Gen_tblRTableSignatures_{0}_rptSignatures_rpteRSignatureElements_trRSignatureRow_{1}_tdRSignatureCell_ctzSignatureCommunity", rowIdxRG, rowIdxSignatures);
            // The delegate reads Model when it is invoked, not when the zone is built. The zone
            // shows only when InCommunity has a value and that value is true; a null or false
            // value hides it.
            contentZoneTmpVariable.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
            {
                return ((Model.InCommunity.HasValue && object.Equals(Model.InCommunity.Value, true)));
            });
            contentZoneTmpVariable.ParentElement = parent;
            // GETRequest mode, together with MVCInstance and ActionName, names the action whose
            // output fills this zone rather than static child content.
            contentZoneTmpVariable.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.GETRequest;
            contentZoneTmpVariable.MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail";
            contentZoneTmpVariable.ActionName = "GetSignatureDetailFullForCommunity";
            // Unlike IsVisible, these argument values are evaluated now and wrapped as they stand.
            // signaturesItem, item and Model.FenlalioReceipt are dereferenced here, so each must
            // be non-null when the method is called. is4Community is always true in this zone.
            // Language and culture come from the current user context at build time.
            contentZoneTmpVariable.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] {
                        new MVCViewArgument
                        {
                            // signatureId is wrapped as a nullable int, so a signature without an
                            // Id still produces an argument, just one holding no value.
                            Name = "signatureId",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.ObjectValueWrapper<System.Nullable<int>>(signaturesItem.Value.Id)
                        },
                        new MVCViewArgument
                        {
                            Name = "documentId",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.ObjectValueWrapper<int>(item.Value.ItemId)
                        },
                        new MVCViewArgument
                        {
                            Name = "is4Community",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true)
                        },
                        new MVCViewArgument
                        {
                            Name = "processCodeBuyer",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.ObjectValueWrapper<string>(Model.FenlalioReceipt.Value.BuyerPPI)
                        },
                        new MVCViewArgument
                        {
                            Name = "processCodeSupplier",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.ObjectValueWrapper<string>(Model.FenlalioReceipt.Value.SupplierPPI)
                        },
                        new MVCViewArgument
                        {
                            Name = "currentLanguage",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)
                        },
                        new MVCViewArgument
                        {
                            Name = "currentCulture",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)
                        }});
            // The zone is assigned to the return variable before the configuration call so that
            // the call receives the fully built zone.
            compositeReturn = contentZoneTmpVariable;
            // The single key "SignatureDetail.GetSignatureDetailFullForCommunity" pairs the
            // SignatureDetail name with the same action as ActionName above. It is passed together
            // with the zone just built.
            this.GetServiceActionConfiguration(new List<string>()
                {
                            "SignatureDetail.GetSignatureDetailFullForCommunity"}, compositeReturn);
            return compositeReturn;
        }
        
        /// <summary>
        /// Method that generates ViewElement InitializeNotSigned4GenElement for MVCViewSpan MVCView
        /// </summary>
        public virtual MVCViewSpan InitializeNotSigned4GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement rFileIsSignedColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxRG)
        {
            //Local auxiliary variable
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localizedLabel;
            // compositeControl, col and formatedSentence are used only by the format-wrapper
            // branch below.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan compositeControl;
            List<System.Object> col;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatedSentence;
            
            //Label variable
            localizedLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Not Signed");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanTmpVariable;
            //MVC Control creation
            spanTmpVariable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ReceiptDisplay.spnNotSigned4Gen@");
            spanTmpVariable.Controller = this;
            // Only the attachment row index goes into the Id. For example, rowIdxRG 3 gives
            // "spnNotSigned4Gen_3", which keeps one span per attachment row distinct.
            spanTmpVariable.Id = string.Format("spnNotSigned4Gen_{0}", rowIdxRG);
            spanTmpVariable.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
            {
                // The span shows only when IsSigned is present and false. A null IsSigned hides
                // it, so an attachment whose signing state is unknown is not labelled as unsigned.
                return ((item.Value.IsSigned != null && object.Equals(item.Value.IsSigned.Value, false)));
            });
            spanTmpVariable.ParentElement = rFileIsSignedColumn;
            spanTmpVariable.HelpText = localizedLabel;
            spanTmpVariable.Title = localizedLabel;
            spanTmpVariable.Text = localizedLabel;
            compositeControl = spanTmpVariable;
            // This branch runs only when Text holds a StringFormatValueWrapper. In that case each
            // format value is exposed to the page through a data attribute.
            if ((compositeControl.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                col = new System.Collections.Generic.List<System.Object>();
                formatedSentence = (compositeControl.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in formatedSentence.Values)
                {
                    // Each value becomes a pair with an empty first part, and an unset value
                    // becomes an empty string. For example, values "A" and one with no value give
                    // [("", "A"), ("", "")].
                    col.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<System.String, System.String>(string.Empty, ((val.HasValue) ? val.Value : string.Empty)));
                }
                // The list is serialized with the HTML-attribute helper, so the JSON can sit
                // inside the data-sentencevalues attribute.
                compositeControl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(col);
            }
            return compositeControl;
        }
        
        /// <summary>
        /// Method that generates ViewElement InitializefdsFieldSetActionAndDocumentInforP2GenElement for MVCViewTableRow MVCView
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11ALElement()
        {
            // The row is built only on the first call. Later calls leave the existing row and its
            // cells untouched, so the chain below is created once per controller instance.
            if ((this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AL == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow rowTmpVariable;
                rowTmpVariable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                rowTmpVariable.Controller = this;
                rowTmpVariable.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11AL";
                rowTmpVariable.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                {
                    // Visibility reads HasAttachmentsList through two Value levels with no
                    // HasValue test. It therefore relies on that node and its value being set
                    // whenever the delegate runs.
                    return Model.HasAttachmentsList.Value.Value;
                });
                // This method does not create the parent table. ParentElement takes whatever that
                // field holds at call time, so the table initializer is expected to run first.
                rowTmpVariable.ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation;
                // The row is stored in its field before the cell initializer runs, because that
                // initializer reads this field as the cell's parent.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AL = rowTmpVariable;
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AL.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer sets the cell field; if the field was already set, it
                // leaves the existing cell. Either way, the next line adds whatever the field then
                // holds.
                this.InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11ALTableActionAndDocumentInformationRow10Cell1ALElement();
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AL.Cells.Add(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ALTdTableActionAndDocumentInformationRow10Cell1AL);
            }
        }
        
        /// <summary>
        /// Method that generates ViewElement InitializefdsFieldSetActionAndDocumentInforP2GenElement for MVCViewTableCell MVCView
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11ALTableActionAndDocumentInformationRow10Cell1ALElement()
        {
            // The cell is created only when its field is still null, matching the lazy pattern of
            // the row above.
            if ((this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ALTdTableActionAndDocumentInformationRow10Cell1AL == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cellTmpVariable;
                cellTmpVariable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                cellTmpVariable.Controller = this;
                cellTmpVariable.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11AL_tdTableActionAndDocumentInformationRow10Cell1AL";
                cellTmpVariable.CssClass = "Field";
                // The parent is read from the row field, which the row initializer sets before
                // calling this method.
                cellTmpVariable.ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AL;
                // A span of 2 lets the attachments fieldset stretch across both columns of the
                // information table.
                cellTmpVariable.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
                // The cell is stored before the fieldset initializer runs, since the fieldset
                // takes this field as its ParentElement.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ALTdTableActionAndDocumentInformationRow10Cell1AL = cellTmpVariable;
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ALTdTableActionAndDocumentInformationRow10Cell1AL.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This builds the fieldset, and through it the table, row, cell and grid below.
                // The whole attachments subtree then hangs from this one cell.
                this.InitializeALFSP2GenElement();
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ALTdTableActionAndDocumentInformationRow10Cell1AL.ChildElements.Add(this._fdsALFSP2Gen);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ALTdTableActionAndDocumentInformationRow10Cell1AL.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
            }
        }
        
        /// <summary>
        /// Method that generates ViewElement InitializefdsALFSP2GenElement for MVCViewFieldSet MVCView
        /// </summary>
        public virtual void InitializeALFSP2GenElement()
        {
            // The fieldset is built once; later calls return without touching it or its children.
            if ((this._fdsALFSP2Gen == null))
            {
                //Local auxiliary variable
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localizedLabel;
                //Label variable
                localizedLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Attachments List");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet fieldSetTmpVariable;
                //MVC Control creation
                fieldSetTmpVariable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ReceiptDisplay.fdsALFSP2Gen");
                fieldSetTmpVariable.Controller = this;
                fieldSetTmpVariable.Id = "fdsALFSP2Gen";
                // The parent cell must already be stored; the cell initializer above sets it
                // before calling this method.
                fieldSetTmpVariable.ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ALTdTableActionAndDocumentInformationRow10Cell1AL;
                fieldSetTmpVariable.HelpText = localizedLabel;
                fieldSetTmpVariable.Title = localizedLabel;
                fieldSetTmpVariable.Legend = localizedLabel;
                fieldSetTmpVariable.SentenceCode = "BusinessLine.Tendering.ReceiptDisplay.fdsALFSP2Gen.ScreenElementHelpText";
                // The fieldset is stored before its table is built, because the table initializer
                // uses this field as its parent.
                this._fdsALFSP2Gen = fieldSetTmpVariable;
                this._fdsALFSP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeALFSP2GenALFSTElement();
                this._fdsALFSP2Gen.ChildElements.Add(this._fdsALFSP2GenTblALFST);
            }
        }
        
        /// <summary>
        /// Method that generates ViewElement InitializefdsALFSP2GenALFSTElement for MVCViewTable MVCView
        /// </summary>
        public virtual void InitializeALFSP2GenALFSTElement()
        {
            // The inner table is created only once, the first time the fieldset initializer
            // reaches it.
            if ((this._fdsALFSP2GenTblALFST == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tableTmpVariable;
                tableTmpVariable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                tableTmpVariable.Controller = this;
                tableTmpVariable.Id = "fdsALFSP2Gen_tblALFST";
                // The "Form" class sets the table's styling, while the surrounding cells use
                // "Field".
                tableTmpVariable.CssClass = "Form";
                tableTmpVariable.ParentElement = this._fdsALFSP2Gen;
                // The table is stored before its row is built, because the row initializer reads
                // this field as its parent.
                this._fdsALFSP2GenTblALFST = tableTmpVariable;
                this._fdsALFSP2GenTblALFST.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeALFSP2GenALFSTALFSTR1Element();
                this._fdsALFSP2GenTblALFST.ChildElements.Add(this._fdsALFSP2GenTblALFSTTrALFSTR1);
            }
        }
        
        /// <summary>
        /// Method that generates ViewElement InitializefdsALFSP2GenALFSTALFSTR1Element for MVCViewTableRow MVCView
        /// </summary>
        public virtual void InitializeALFSP2GenALFSTALFSTR1Element()
        {
            // The single row of the inner table is built once and cached in its field.
            if ((this._fdsALFSP2GenTblALFSTTrALFSTR1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow rowTmpVariable;
                rowTmpVariable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                rowTmpVariable.Controller = this;
                rowTmpVariable.Id = "fdsALFSP2Gen_tblALFST_trALFSTR1";
                rowTmpVariable.ParentElement = this._fdsALFSP2GenTblALFST;
                // Storing the row first lets the cell initializer find its parent through this
                // field.
                this._fdsALFSP2GenTblALFSTTrALFSTR1 = rowTmpVariable;
                // Rows hold cells in a Cells collection rather than ChildElements, so the
                // collection is created here before the cell is added.
                this._fdsALFSP2GenTblALFSTTrALFSTR1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeALFSP2GenALFSTALFSTR1ALFSTC1Element();
                this._fdsALFSP2GenTblALFSTTrALFSTR1.Cells.Add(this._fdsALFSP2GenTblALFSTTrALFSTR1TdALFSTC1);
            }
        }
        
        /// <summary>
        /// Method that generates ViewElement InitializefdsALFSP2GenALFSTALFSTR1ALFSTC1Element for MVCViewTableCell MVCView
        /// </summary>
        public virtual void InitializeALFSP2GenALFSTALFSTR1ALFSTC1Element()
        {
            // This cell is the last lazily built container before the grid; it is created only
            // while its field is null.
            if ((this._fdsALFSP2GenTblALFSTTrALFSTR1TdALFSTC1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cellTmpVariable;
                cellTmpVariable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                cellTmpVariable.Controller = this;
                cellTmpVariable.Id = "fdsALFSP2Gen_tblALFST_trALFSTR1_tdALFSTC1";
                cellTmpVariable.CssClass = "Field";
                cellTmpVariable.ParentElement = this._fdsALFSP2GenTblALFSTTrALFSTR1;
                // Like the outer cell, this one spans two columns so the grid fills the width of
                // the inner table.
                cellTmpVariable.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
                // The cell is stored before the grid initializer runs, making it available as the
                // grid's parent.
                this._fdsALFSP2GenTblALFSTTrALFSTR1TdALFSTC1 = cellTmpVariable;
                this._fdsALFSP2GenTblALFSTTrALFSTR1TdALFSTC1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The grid field read on the next line is whatever InitializeALGP2GenElement
                // leaves set. That call must assign _grdALGP2Gen for this cell to hold the
                // attachments grid.
                this.InitializeALGP2GenElement();
                this._fdsALFSP2GenTblALFSTTrALFSTR1TdALFSTC1.ChildElements.Add(this._grdALGP2Gen);
                this._fdsALFSP2GenTblALFSTTrALFSTR1TdALFSTC1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
            }
        }
    }
}
