/*
 * Builds part of the receipt display's view element tree: two per-row factories create the name
 * and submission-type spans for an attachment grid, and a chain of lazily created containers nests
 * row, cell, field set, table and inner row. Each span factory returns a fresh span whose Id
 * carries the row index, sets its Text from the item's wrapper, and tags the model node with an
 * identifier of the same name. Each container initializer creates its element only while its field
 * is null, points ParentElement at the enclosing field, then calls the next initializer and adds
 * the field that call filled. That order matters: a child initializer reads its parent's field, so
 * the parent must already be assigned.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using AlneDex.Mvc.Marketplace.Views;
    public abstract partial class ReceiptDisplayControllerGenerated :
        global::AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        /// <summary>
        /// Creates the view element for the "PDName" span
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializePDNameColP2GenPDNameElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement pDNameColColumn, global::Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxPDG)
        {
            // A new span is built on every call and not stored in a field, so each grid row gets
            // its own instance.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            result.Controller = this;
            // The row index makes the Id unique per row; for rowIdxPDG 3 this yields
            // "tdPDNameColP2Gen_spnPDName_3", the same string later used as the node identifier
            // name.
            result.Id = string.Format("tdPDNameColP2Gen_spnPDName_{0}", rowIdxPDG);
            // The lambda is evaluated only when ValueNode is invoked, so it reads item.Value.Name
            // at that time rather than now.
            result.ValueNode = () => item.Value.Name;
            result.ParentElement = pDNameColColumn;

            // Text receives the Name wrapper only when the item and its Name both have values; in
            // every other case Text is null, and the type test below then fails.
            result.Text = (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item.HasValue && item.Value.Name.HasValue ?
                    item.Value.Name :
                    null);
            // Only a StringFormatValueWrapper exposes format values, and these are exported so
            // they can travel with the rendered span.
            if (result.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var sfwExpr = result.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Each format value becomes an object with an empty Text and its string value; a
                // value without a value becomes an empty string. For example, values "A" and an
                // unset one give [{Text:"",Value:"A"},{Text:"",Value:""}].
                foreach (var val in sfwExpr.Values)
                {
                    sentenceValues.Add(new
                    {
                        Text = string.Empty,
                        Value = val.HasValue ? (string)val.Value : string.Empty,
                    });
                }
                // The list is serialized by JsonHelper into a form meant for an HTML attribute
                // value.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            {
                // The reference check stops the IsEnabled read on a null Name; disabled or absent
                // nodes get no identifier.
                if (item.HasValue && !object.ReferenceEquals(item.Value.Name, null) && (item.Value.Name.IsEnabled))                {
                    // The identifier wraps the Name node, and its Name matches the span Id, which
                    // ties the model node to this row's element.
                    var name4 = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                    name4.Name = string.Format("tdPDNameColP2Gen_spnPDName_{0}", rowIdxPDG);
                    item.Value.Name.NodeId = name4;
                }

                // The span is returned whether or not the node identifier was assigned.
                return result;
            }
        }

        /// <summary>
        /// Creates the view element for the "PDDescription" span
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializePDDescriptionColP2GenPDDescriptionElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement pDDescriptionColColumn, global::Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxPDG)
        {
            // AddIfNew registers the SubmissionType screen code once, however many rows call this
            // method.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.SubmissionType");
            // The constructor argument is the "CommonLibrary.Common.SubmissionType." prefix joined
            // with the string form of item.Value.SubmissionType.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Common.SubmissionType." + item.Value.SubmissionType);
            result.Controller = this;
            result.Id = string.Format("tdPDDescriptionColP2Gen_spnPDDescription_{0}", rowIdxPDG);
            result.ValueNode = () => item.Value.SubmissionType;
            result.ParentElement = pDDescriptionColColumn;

            // As with the name span, Text holds the SubmissionType wrapper only when both item and
            // SubmissionType have values, otherwise null.
            result.Text = (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item.HasValue && item.Value.SubmissionType.HasValue ?
                    item.Value.SubmissionType :
                    null);
            if (result.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var sfwExpr = result.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var val in sfwExpr.Values)
                {
                    sentenceValues.Add(new
                    {
                        Text = string.Empty,
                        Value = val.HasValue ? (string)val.Value : string.Empty,
                    });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            {
                // The identifier name repeats the span Id, for example
                // "tdPDDescriptionColP2Gen_spnPDDescription_0" for the first row.
                if (item.HasValue && !object.ReferenceEquals(item.Value.SubmissionType, null) && (item.Value.SubmissionType.IsEnabled))                {
                    var name4 = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.SubmissionType);
                    name4.Name = string.Format("tdPDDescriptionColP2Gen_spnPDDescription_{0}", rowIdxPDG);
                    item.Value.SubmissionType.NodeId = name4;
                }

                return result;
            }
        }

        /// <summary>
        /// Creates the view elements for the "TableActionAndDocumentInformationRow11CD" panel
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11CDElement()
        {
            // The null check makes the method idempotent: once the row exists, later calls leave
            // it and its cells untouched.
            if (this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CD == null)
            {
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CD = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CD.Controller = this;
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CD.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11CD";
                // The delegate is stored, not run, so visibility follows HasContractDocuments each
                // time IsVisible is evaluated.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CD.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.HasContractDocuments.Value.Value);
                // The parent is whatever the table field holds at this moment, so the table must
                // be initialized first for the link to be set.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CD.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation;
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CD.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is assigned above before this call, because the cell initializer
                // reads it as the cell's parent.
                InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11CDTableActionAndDocumentInformationRow10Cell1CDElement();
                // The call above fills the cell field, and the row adds that field to its cells.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CD.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CDTdTableActionAndDocumentInformationRow10Cell1CD);
            }
        }

        /// <summary>
        /// Creates the view elements for the "TableActionAndDocumentInformationRow10Cell1CD" panel
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11CDTableActionAndDocumentInformationRow10Cell1CDElement()
        {
            // Guarded like the row, so the cell and its contents are created at most once per
            // controller instance.
            if (this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CDTdTableActionAndDocumentInformationRow10Cell1CD == null)
            {
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CDTdTableActionAndDocumentInformationRow10Cell1CD = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CDTdTableActionAndDocumentInformationRow10Cell1CD.Controller = this;
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CDTdTableActionAndDocumentInformationRow10Cell1CD.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11CD_tdTableActionAndDocumentInformationRow10Cell1CD";
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CDTdTableActionAndDocumentInformationRow10Cell1CD.CssClass = "Field";
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CDTdTableActionAndDocumentInformationRow10Cell1CD.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CD;
                // The cell spans two columns.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CDTdTableActionAndDocumentInformationRow10Cell1CD.ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper((int)2);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CDTdTableActionAndDocumentInformationRow10Cell1CD.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field is already assigned, which the field set initializer needs for
                // its ParentElement.
                InitializeCDFSP2GenElement();
                // The field set created by the call is added as the cell's only child.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CDTdTableActionAndDocumentInformationRow10Cell1CD.ChildElements.Add(_fdsCDFSP2Gen);
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CDTdTableActionAndDocumentInformationRow10Cell1CD.ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper((int)2);
            }
        }

        /// <summary>
        /// Creates the view elements for the "fdsCDFSP2Gen" panel
        /// </summary>
        public virtual void InitializeCDFSP2GenElement()
        {
            if (this._fdsCDFSP2Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same "Attachments List" text.
                var fdsCDFSP2GenHelpTextBuilder = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Attachments List");
                // The constructor argument is the key
                // "BusinessLine.Tendering.ReceiptDisplay.fdsCDFSP2Gen"; SentenceCode below appends
                // ".ScreenElementHelpText" to the same key.
                this._fdsCDFSP2Gen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ReceiptDisplay.fdsCDFSP2Gen");
                _fdsCDFSP2Gen.Controller = this;
                _fdsCDFSP2Gen.Id = "fdsCDFSP2Gen";
                _fdsCDFSP2Gen.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CDTdTableActionAndDocumentInformationRow10Cell1CD;
                _fdsCDFSP2Gen.HelpText = fdsCDFSP2GenHelpTextBuilder;

                _fdsCDFSP2Gen.Title = fdsCDFSP2GenHelpTextBuilder;
                _fdsCDFSP2Gen.Legend = fdsCDFSP2GenHelpTextBuilder;
                _fdsCDFSP2Gen.SentenceCode = "BusinessLine.Tendering.ReceiptDisplay.fdsCDFSP2Gen.ScreenElementHelpText";
                _fdsCDFSP2Gen.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The field set field is assigned before this call, since the table initializer
                // uses it as the table's parent.
                InitializeCDFSP2GenCDFSTElement();
                // The table created by the call becomes the field set's child.
                _fdsCDFSP2Gen.ChildElements.Add(_fdsCDFSP2GenTblCDFST);
            }
        }

        /// <summary>
        /// Creates the view elements for the "CDFST" panel
        /// </summary>
        public virtual void InitializeCDFSP2GenCDFSTElement()
        {
            if (this._fdsCDFSP2GenTblCDFST == null)
            {
                // The table is created once, guarded by the null check, and styled with the "Form"
                // CSS class.
                this._fdsCDFSP2GenTblCDFST = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                this._fdsCDFSP2GenTblCDFST.Controller = this;
                this._fdsCDFSP2GenTblCDFST.Id = "fdsCDFSP2Gen_tblCDFST";
                this._fdsCDFSP2GenTblCDFST.CssClass = "Form";
                this._fdsCDFSP2GenTblCDFST.ParentElement = _fdsCDFSP2Gen;
                this._fdsCDFSP2GenTblCDFST.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The row initializer reads the table field as its parent, so it runs only after
                // the table is assigned.
                InitializeCDFSP2GenCDFSTCDFSTR1Element();
                // The row created by the call is added to the table's child elements.
                _fdsCDFSP2GenTblCDFST.ChildElements.Add(_fdsCDFSP2GenTblCDFSTTrCDFSTR1);
            }
        }

        /// <summary>
        /// Creates the view elements for the "CDFSTR1" panel
        /// </summary>
        public virtual void InitializeCDFSP2GenCDFSTCDFSTR1Element()
        {
            // The same create-once guard applies to the inner row of the attachments table.
            if (this._fdsCDFSP2GenTblCDFSTTrCDFSTR1 == null)
            {
                this._fdsCDFSP2GenTblCDFSTTrCDFSTR1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._fdsCDFSP2GenTblCDFSTTrCDFSTR1.Controller = this;
                this._fdsCDFSP2GenTblCDFSTTrCDFSTR1.Id = "fdsCDFSP2Gen_tblCDFST_trCDFSTR1";
                this._fdsCDFSP2GenTblCDFSTTrCDFSTR1.ParentElement = _fdsCDFSP2GenTblCDFST;
                this._fdsCDFSP2GenTblCDFSTTrCDFSTR1.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer is called after the row field is set, matching the
                // parent-first order used throughout.
                InitializeCDFSP2GenCDFSTCDFSTR1CDFSTC1Element();
                // The cell field filled by that call is added to this row's cells.
                _fdsCDFSP2GenTblCDFSTTrCDFSTR1.Cells.Add(_fdsCDFSP2GenTblCDFSTTrCDFSTR1TdCDFSTC1);
            }
        }
    }
}
