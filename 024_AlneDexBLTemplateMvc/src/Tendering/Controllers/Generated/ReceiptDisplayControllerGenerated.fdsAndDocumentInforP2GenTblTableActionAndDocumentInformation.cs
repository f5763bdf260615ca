/// Controlador para acções do ecrã [ReceiptDisplay] de Tendering (Tendering).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Routing;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Annotations;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.Args;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modifiers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Mvc.Models.Generated;
    using AlneDex.BLTemplate.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    
    /// <summary>
    /// *** SHOULD BE AVOID EDITING THIS FILE ***
    /// *** ORIGINALLY GENERATED ***
    /// </summary>
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel> {
        #region Element fields declaration code

        /// <summary>
        /// Root table of this branch; it is never assigned here, yet the Row11PC row takes it as
        /// ParentElement, so it must be set before that row is built or the row's parent stays
        /// null.
        /// </summary>
        protected MVCViewTable _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation;

        /// <summary>
        /// Row that holds the procurement contracts block; built lazily and kept for the
        /// controller's lifetime.
        /// </summary>
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PC;

        /// <summary>
        /// Single cell of the Row11PC row; it hosts the procurement contracts field set.
        /// </summary>
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PCTdTableActionAndDocumentInformationRow10Cell1PC;

        /// <summary>
        /// Field set titled "Procurement Contracts"; its ParentElement is the Row10Cell1PC cell
        /// above.
        /// </summary>
        protected MVCViewFieldSet _fdsPCFSP2Gen;

        /// <summary>
        /// Form table inside the procurement contracts field set; it holds exactly one row.
        /// </summary>
        protected MVCViewTable _fdsPCFSP2GenTblPCFST;

        /// <summary>
        /// Only row of the procurement contracts form table.
        /// </summary>
        protected MVCViewTableRow _fdsPCFSP2GenTblPCFSTTrPCFSTR1;

        /// <summary>
        /// Only cell of that row; it receives whatever _grdPCGP2Gen holds once the grid initializer
        /// has run.
        /// </summary>
        protected MVCViewTableCell _fdsPCFSP2GenTblPCFSTTrPCFSTR1TdPCFSTC1;

        /// <summary>
        /// Procurement contracts grid; it is assigned by InitializePCGP2GenElement, not by the code
        /// here, and is added to the PCFSTC1 cell.
        /// </summary>
        protected MVCViewGrid _grdPCGP2Gen;


        #endregion //Element fields declaration code

        #region Element initialization code

        /// <summary>
        /// Builds a new content zone on every call instead of caching it in a field, because one
        /// zone exists per signature per attachment row; for example rowIdxCDG 2 and
        /// rowIdxSignatures 0 give an Id containing "_2_rptSignatures_" and "trCDSignatureRow_0_",
        /// since {0} is the attachment index and {1} the signature index.
        /// </summary>
        public virtual MVCViewContentZone InitializeCDFileIsSignedP2GenCDTableSignaturesSignaturesCDSignatureElementsCDSignatureRowCDSignatureCellSignatureCommunityElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, FenlalioReceiptAttachmentModelValueNode item, int rowIdxCDG ) {

            // Visibility is re-evaluated through the delegate, and the zone shows only when
            // InCommunity has a value and that value is true; a null InCommunity hides it. The
            // arguments read the signature Id, the attachment ItemId and the buyer and supplier
            // PPI at build time, so both value nodes and Model.FenlalioReceipt must already hold
            // values of the cast types.
            MVCViewContentZone newElement = new MVCViewContentZone(null) {
                Controller = this,
                Id = String.Format("tdCDFileIsSignedP2Gen_tblCDTableSignatures_{0}_rptSignatures_rpteCDSignatureElements_trCDSignatureRow_{1}_tdCDSignatureCell_ctzSignatureCommunity", rowIdxCDG, rowIdxSignatures),
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.InCommunity != null && Model.InCommunity.Value == true),
                ParentElement = parent,
                Mode = ContentZoneModeEnum.Manual, 
                MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail", 
                ActionName = "GetSignatureDetailFullForCommunity", 
                Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument {
                        Name = "signatureId", 
                        Value = ((SignatureModel)signaturesItem.Value).Id }, 
                    new MVCViewArgument {
                        Name = "documentId", 
                        Value = ((FenlalioReceiptAttachmentModelGenerated)item.Value).ItemId }, 
                    new MVCViewArgument {
                        Name = "is4Community", 
                        Value = new BooleanValueWrapper(true) }, 
                    new MVCViewArgument {
                        Name = "processCodeBuyer", 
                        Value = ((FenlalioReceiptModelGenerated)Model.FenlalioReceipt.Value).BuyerPPI }, 
                    new MVCViewArgument {
                        Name = "processCodeSupplier", 
                        Value = ((FenlalioReceiptModelGenerated)Model.FenlalioReceipt.Value).SupplierPPI }, 
                    new MVCViewArgument {
                        Name = "currentLanguage", 
                        Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }, 
                    new MVCViewArgument {
                        Name = "currentCulture", 
                        Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) } ) };


            
            // Passes the one service action the zone calls, formed from the last segment of
            // MVCInstance plus ActionName, so the configuration matches the Manual zone's target.
            base.GetServiceActionConfiguration(new string[] { 
                    "SignatureDetail.GetSignatureDetailFullForCommunity"
                }, 
                newElement);

            // The caller attaches the returned zone to parent's children; ParentElement only
            // records the link.
            return newElement;
        }


        /// <summary>
        /// Builds one "Not Signed" span per attachment row, again uncached, so each call yields a
        /// distinct element with a row-scoped Id such as "spnNotSignedGen_3" for rowIdxCDG 3.
        /// </summary>
        public virtual MVCViewSpan InitializeNotSignedGenElement(MVCViewElement cDFileIsSignedColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxCDG ) {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same literal.
            StringValueWrapper __text = new StringValueWrapper("Not Signed");
            // Visibility is re-evaluated per render and is true only when IsSigned holds an
            // explicit false; a null IsSigned hides the span just as true does.
            MVCViewSpan newElement = new MVCViewSpan("BusinessLine.Tendering.ReceiptDisplay.spnNotSignedGen@") {
                Controller = this, 
                Id = string.Format("spnNotSignedGen_{0}", rowIdxCDG),
                IsVisible = new DelegateValueWrapper<bool?>(() => ((FenlalioReceiptAttachmentModelGenerated)item.Value).IsSigned != null && ((FenlalioReceiptAttachmentModelGenerated)item.Value).IsSigned.Value == false), 
                ParentElement = cDFileIsSignedColumn,
                HelpText = __text,
                Title = __text, 
                Text = __text};

            // Runs only when Text is a format wrapper; then its placeholder values are exposed to
            // the client as a JSON attribute.
            if(newElement.Text is StringFormatValueWrapper) {
                // One anonymous entry per format value, kept in the wrapper's order.
                List<object> __sentenceVars = new List<object>();
                StringFormatValueWrapper __wrapper = newElement.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<String> __val in __wrapper.Values) {
                    // Each entry has an empty __var and the value text, or an empty string when
                    // the wrapper has no value; for example values "A" and a missing one give
                    // [{__var:"",__value:"A"},{__var:"",__value:""}].
                    __sentenceVars.Add( new { __var = string.Empty, __value = __val.HasValue ? __val.Value : string.Empty});
                }
                // Serialized with the HTML-attribute helper so the JSON can sit inside the
                // element's attribute markup.
                newElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceVars);
            }

            return newElement;
        }

        /// <summary>
        /// Entry point of a lazily built chain: row, cell, field set, table, row, cell, grid. Each
        /// step assigns its own field before calling the next one, because every child reads its
        /// parent's field for ParentElement.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11PCElement() {
            // The null check makes repeated calls return without rebuilding or adding children a
            // second time.
            if(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PC == null) {
                // Visibility follows HasProcurementContracts and is re-read through the delegate
                // each time it is evaluated, not fixed at build time.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PC = new MVCViewTableRow {
                    Controller = this,
                    Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11PC",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasProcurementContracts.Value.Value), 
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation, 
                    Cells = new MVCViewTableCellCollection() };


                // Called after the row field is assigned, so the new cell's ParentElement resolves
                // to this row rather than null.
                this.InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11PCTableActionAndDocumentInformationRow10Cell1PCElement();
                // Adds the cell field by reference; if the cell already existed before this row
                // was built, that existing instance is added with whatever parent it was given
                // then.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PC.Cells.Add(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PCTdTableActionAndDocumentInformationRow10Cell1PC);

            }

        }

        /// <summary>
        /// Builds the two-column cell inside the Row11PC row; called on its own first, its
        /// ParentElement would be null.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11PCTableActionAndDocumentInformationRow10Cell1PCElement() {
            if(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PCTdTableActionAndDocumentInformationRow10Cell1PC == null) {
                // ColumnSpan 2 lets the cell stretch across both columns of the Field layout.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PCTdTableActionAndDocumentInformationRow10Cell1PC = new MVCViewTableCell {
                    Controller = this,
                    Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11PC_tdTableActionAndDocumentInformationRow10Cell1PC",
                    CssClass = "Field", 
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PC, 
                    ColumnSpan = new IntValueWrapper(2), 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The cell field is assigned before this call, so the field set built next gets
                // this cell as its parent.
                this.InitializePCFSP2GenElement();
                // The cast to MVCViewElement is needed because ChildElements is typed as
                // MVCViewElementCollection<MVCViewElement>.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PCTdTableActionAndDocumentInformationRow10Cell1PC.ChildElements.Add((MVCViewElement)this._fdsPCFSP2Gen);
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PCTdTableActionAndDocumentInformationRow10Cell1PC.ColumnSpan = new IntValueWrapper(2);

            }

        }

        /// <summary>
        /// Builds the "Procurement Contracts" field set once and fills it with its form table.
        /// </summary>
        public virtual void InitializePCFSP2GenElement() {
            if(_fdsPCFSP2Gen == null) {
                // The same wrapper feeds HelpText, Title and Legend, so all three share the
                // literal.
                StringValueWrapper __text = new StringValueWrapper("Procurement Contracts");
                    // The help text is looked up by SentenceCode, which appends
                    // ".ScreenElementHelpText" to the field set's own code.
                    _fdsPCFSP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ReceiptDisplay.fdsPCFSP2Gen") {
                        Controller = this,
                        Id = "fdsPCFSP2Gen", 
                        ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PCTdTableActionAndDocumentInformationRow10Cell1PC,
                        HelpText = __text,
                        Title = __text, 
                        Legend = __text, 
                        SentenceCode = "BusinessLine.Tendering.ReceiptDisplay.fdsPCFSP2Gen.ScreenElementHelpText", 
                        ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                
                // The field set is assigned first so the table's ParentElement refers to it.
                this.InitializePCFSP2GenPCFSTElement();
                // Adds exactly one child, the PCFST table.
                _fdsPCFSP2Gen.ChildElements.Add((MVCViewElement)this._fdsPCFSP2GenTblPCFST);
            }
        }

        /// <summary>
        /// Builds the form table once; its only row comes from the next initializer.
        /// </summary>
        public virtual void InitializePCFSP2GenPCFSTElement() {
            if(_fdsPCFSP2GenTblPCFST == null) {
                _fdsPCFSP2GenTblPCFST = new MVCViewTable {
                    Controller = this,
                    Id = "fdsPCFSP2Gen_tblPCFST",
                    CssClass = "Form", 
                    ParentElement = _fdsPCFSP2Gen, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>() };


                // The table field already exists here, so the row's ParentElement points at this
                // table.
                this.InitializePCFSP2GenPCFSTPCFSTR1Element();
                _fdsPCFSP2GenTblPCFST.ChildElements.Add((MVCViewElement)this._fdsPCFSP2GenTblPCFSTTrPCFSTR1);

            }

        }

        /// <summary>
        /// Builds the single row of the form table; the row owns its cells through Cells rather
        /// than ChildElements.
        /// </summary>
        public virtual void InitializePCFSP2GenPCFSTPCFSTR1Element() {
            if(_fdsPCFSP2GenTblPCFSTTrPCFSTR1 == null) {
                _fdsPCFSP2GenTblPCFSTTrPCFSTR1 = new MVCViewTableRow {
                    Controller = this,
                    Id = "fdsPCFSP2Gen_tblPCFST_trPCFSTR1",
                    ParentElement = _fdsPCFSP2GenTblPCFST, 
                    Cells = new MVCViewTableCellCollection() };


                // The row field is assigned first so the new cell's parent is this row.
                this.InitializePCFSP2GenPCFSTPCFSTR1PCFSTC1Element();
                _fdsPCFSP2GenTblPCFSTTrPCFSTR1.Cells.Add(this._fdsPCFSP2GenTblPCFSTTrPCFSTR1TdPCFSTC1);

            }

        }

        /// <summary>
        /// Builds the two-column Field cell that holds the procurement contracts grid.
        /// </summary>
        public virtual void InitializePCFSP2GenPCFSTPCFSTR1PCFSTC1Element() {
            if(_fdsPCFSP2GenTblPCFSTTrPCFSTR1TdPCFSTC1 == null) {
                _fdsPCFSP2GenTblPCFSTTrPCFSTR1TdPCFSTC1 = new MVCViewTableCell {
                    Controller = this,
                    Id = "fdsPCFSP2Gen_tblPCFST_trPCFSTR1_tdPCFSTC1",
                    CssClass = "Field", 
                    ParentElement = _fdsPCFSP2GenTblPCFSTTrPCFSTR1, 
                    ColumnSpan = new IntValueWrapper(2), 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The grid initializer runs after this cell is assigned, so it can use the cell as
                // the grid's parent.
                this.InitializePCGP2GenElement();
                // Adds the _grdPCGP2Gen field as it stands after that call; the add does not check
                // the value for null.
                _fdsPCFSP2GenTblPCFSTTrPCFSTR1TdPCFSTC1.ChildElements.Add((MVCViewElement)this._grdPCGP2Gen);
                _fdsPCFSP2GenTblPCFSTTrPCFSTR1TdPCFSTC1.ColumnSpan = new IntValueWrapper(2);

            }

        }






        #endregion //Element initialization code

    }
}
