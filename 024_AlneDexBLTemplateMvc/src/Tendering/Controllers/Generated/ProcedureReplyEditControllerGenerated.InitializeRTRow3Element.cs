/*
 * Lazily builds part of the reply-edit view tree: a table row that shows the telematic register
 * integration date as a label cell beside a read-only date box, and a "Replying Authority"
 * fieldset that holds a table whose first row and cell wrap a content zone. Each
 * Initialize…Element method runs only while its backing field is null. It creates the element,
 * sets Controller, Id and ParentElement, stores the element in the field, then calls its
 * children's initializers and adds them in order. It ends by registering the element through
 * AddViewElementInstance. Because a child's ParentElement is read from the parent's field, the
 * parent must be stored before its child initializers run.
 */
using System;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.CommonBusiness.MetaModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
    {
        /// <summary>
        /// Builds the row and its two cells, and is safe to call repeatedly because the null check
        /// turns later calls into no-ops that keep the first instance.
        /// </summary>
        public virtual void InitializeRTRow3Element()
        {
            if ((_trRTRow3 == null))
            {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated _controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _viewElement.Controller = this;
                _viewElement.Id = "trRTRow3";
                // Visibility is a delegate, so it is re-evaluated against the current model
                // whenever the wrapper is read rather than fixed at build time; the row shows only
                // while IntegrationDate holds a value.
                _viewElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                        {
                            return this.Model.TelematicRegisterInfo.Value.IntegrationDate.HasValue;
                        });
                // Reads the table field as it stands at this moment, so the parent table has to be
                // initialized first or the row's ParentElement is left null.
                _viewElement.ParentElement = _tblTelematicRegisterInfoTable;
                // Stored before the cell initializers run, because each cell sets its
                // ParentElement from _trRTRow3.
                _controller._trRTRow3 = _viewElement;
                this._trRTRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are added in call order, so the label cell (31) becomes the first column
                // and the date field cell (32) the second.
                this.InitializeRTCell31Element();
                this._trRTRow3.Cells.Add(this._tdRTCell31);
                this.InitializeRTCell32Element();
                this._trRTRow3.Cells.Add(this._tdRTCell32);
                // Registered under the short key "RTRow3", not under its Id "trRTRow3", so any
                // lookup through this registry must use the key.
                AddViewElementInstance("RTRow3", _trRTRow3);
    
            }
        }

		/// <summary>
		/// Builds the left cell; the "Label" CSS class styles it as the caption column of the row.
		/// </summary>
		public virtual void InitializeRTCell31Element()
        {
            if ((_tdRTCell31 == null))
            {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated _controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _viewElement.Controller = this;
                _viewElement.Id = "tdRTCell31";
                _viewElement.CssClass = "Label";
                _viewElement.ParentElement = _trRTRow3;
                _controller._tdRTCell31 = _viewElement;
                // The child collection is created before the label initializer runs so that the
                // label can be added to it.
                _tdRTCell31.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRTDateLabelElement();
                this._tdRTCell31.ChildElements.Add(this._lblRTDateLabel);
                AddViewElementInstance("RTCell31", _tdRTCell31);
    
            }
        }
        
        /// <summary>
        /// Builds the caption label; the sentence code passed to the constructor identifies the
        /// text, and the literal string supplies the text used here.
        /// </summary>
        public virtual void InitializeRTDateLabelElement()
        {
            if ((_lblRTDateLabel == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _AuxStringRTDateLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Registo Telemático Integration Date");
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated _controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.lblRTDateLabel");
                label.Controller = this;
                label.Id = "lblRTDateLabel";
                label.ParentElement = _tdRTCell31;
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                label.HelpText = _AuxStringRTDateLabel;
                label.Title = _AuxStringRTDateLabel;
                label.Text = _AuxStringRTDateLabel;
                _controller._lblRTDateLabel = label;
                // Runs only when Text is a format wrapper; the text is then sent to the page as
                // format arguments in an HTML attribute instead of as plain text.
                if ((this._lblRTDateLabel.Text is StringFormatValueWrapper))
                {
                    List<Object> frases = new List<Object>();
                    StringFormatValueWrapper formatoFrases = this._lblRTDateLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatArg in formatoFrases.Values)
                    {
                        // Each argument becomes an object with an empty key and its value, using
                        // an empty string when it has none. For example, arguments "A" and one
                        // without a value serialize as
                        // [{STRKEY:"",STRVALUE:"A"},{STRKEY:"",STRVALUE:""}].
                        frases.Add(new {STRKEY = "", STRVALUE = formatArg.HasValue?formatArg.Value:string.Empty});
                    }
                    this._lblRTDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(frases);
                }
                AddViewElementInstance("RTDateLabel", _lblRTDateLabel);
            }
        }
        
        /// <summary>
        /// Builds the right cell; the "Field" CSS class styles it as the value column and pairs it
        /// with the label cell.
        /// </summary>
        public virtual void InitializeRTCell32Element()
        {
            if ((_tdRTCell32 == null))
            {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated _controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _viewElement.Controller = this;
                _viewElement.Id = "tdRTCell32";
                _viewElement.CssClass = "Field";
                _viewElement.ParentElement = _trRTRow3;
                _controller._tdRTCell32 = _viewElement;
                _tdRTCell32.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRTDateElement();
                this._tdRTCell32.ChildElements.Add(this._dtmbRTDate);
                AddViewElementInstance("RTCell32", _tdRTCell32);
    
            }
        }
        
        /// <summary>
        /// Builds the date-time box bound to the model's IntegrationDate node; the empty string
        /// wrapper leaves its help text and title blank.
        /// </summary>
        public virtual void InitializeRTDateElement()
        {
            if ((_dtmbRTDate == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _AuxStringRTDate = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated _controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox txt = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureReplyEdit.dtmbRTDate");
                txt.Controller = this;
                txt.Id = "dtmbRTDate";
                txt.Name = "dtmbRTDate";
                // ValueNode is a delegate that returns the live model node on each call, while
                // Value below takes the node once at build time.
                txt.ValueNode = () =>
                        {
                            return this.Model.TelematicRegisterInfo.Value.IntegrationDate;
                        };
                // The box is disabled, so the date is only displayed and not edited on this page.
                txt.IsEnabled = false;
                txt.ParentElement = _tdRTCell32;
                txt.HelpText = _AuxStringRTDate;
                txt.Title = _AuxStringRTDate;
                txt.Value = this.Model.TelematicRegisterInfo.Value.IntegrationDate;
                // Uses the date-and-time pattern, so both the date and the time of the integration
                // are shown.
                txt.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateTimeFormat;
                _controller._dtmbRTDate = txt;
                // The working-hours check is computed once here from the box and the model path
                // key, then kept as a constant boolean wrapper. It does not follow later changes
                // to the model.
                this._dtmbRTDate.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbRTDate, "Model_TelematicRegisterInfo_IntegrationDate"));
                // A node identifier is attached only when the register info exists, its
                // IntegrationDate node is non-null and that node is enabled; otherwise the model
                // node keeps whatever NodeId it already had.
                if ((this.Model.TelematicRegisterInfo.HasValue && (!(this.Model.TelematicRegisterInfo.Value.IntegrationDate == null) && this.Model.TelematicRegisterInfo.Value.IntegrationDate.IsEnabled)))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.TelematicRegisterInfo.Value.IntegrationDate);
                    // The "_txt" suffix gives the node identifier a name that differs from the
                    // box's own Id "dtmbRTDate".
                    nodeID.Name = "dtmbRTDate_txt";
                    this.Model.TelematicRegisterInfo.Value.IntegrationDate.NodeId = nodeID;
                }
                AddViewElementInstance("RTDate", _dtmbRTDate);
            }
        }
        
        /// <summary>
        /// Builds the "Replying Authority" fieldset inside _stpGeneralInfo, which must already be
        /// initialized for ParentElement to be set.
        /// </summary>
        public virtual void InitializeReplyingAuthorityP2GenElement()
        {
            if ((_fdsReplyingAuthorityP2Gen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _AuxStringReplyingAuthorityP2Gen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Replying Authority");
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated _controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet fdsContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ProcedureReplyEdit.fdsReplyingAuthorityP2Gen");
                fdsContent.Controller = this;
                fdsContent.Id = "fdsReplyingAuthorityP2Gen";
                fdsContent.ParentElement = _stpGeneralInfo;
                // The sentence code is the same key as the constructor argument, so the legend
                // text and the fieldset can be looked up under one code.
                fdsContent.SentenceCode = "BusinessLine.Tendering.ProcedureReplyEdit.fdsReplyingAuthorityP2Gen";
                _controller._fdsReplyingAuthorityP2Gen = fdsContent;
                // The legend comes from the literal wrapper created above.
                _fdsReplyingAuthorityP2Gen.Legend = _AuxStringReplyingAuthorityP2Gen;
                _fdsReplyingAuthorityP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeReplyingAuthorityP2GenReplyingAuthorityElement();
                this._fdsReplyingAuthorityP2Gen.ChildElements.Add(this._fdsReplyingAuthorityP2GenTblReplyingAuthority);
                AddViewElementInstance("ReplyingAuthorityP2Gen", _fdsReplyingAuthorityP2Gen);
    
            }
        }
        /// <summary>
        /// Builds the table that lays out the fieldset's content. Its Id is prefixed with the
        /// fieldset Id so the generated names stay unique across the page.
        /// </summary>
        public virtual void InitializeReplyingAuthorityP2GenReplyingAuthorityElement()
        {
            if ((_fdsReplyingAuthorityP2GenTblReplyingAuthority == null))
            {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated _controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tbl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                tbl.Controller = this;
                tbl.Id = "fdsReplyingAuthorityP2Gen_tblReplyingAuthority";
                tbl.ParentElement = _fdsReplyingAuthorityP2Gen;
                // Stored before the row initializers run, because each row takes its ParentElement
                // from this field.
                _controller._fdsReplyingAuthorityP2GenTblReplyingAuthority = tbl;
                _fdsReplyingAuthorityP2GenTblReplyingAuthority.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are appended in call order, so Row1 renders above Row2; the table has
                // exactly these two rows.
                this.InitializeReplyingAuthorityP2GenReplyingAuthorityRow1Element();
                this._fdsReplyingAuthorityP2GenTblReplyingAuthority.ChildElements.Add(this._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1);
                this.InitializeReplyingAuthorityP2GenReplyingAuthorityRow2Element();
                this._fdsReplyingAuthorityP2GenTblReplyingAuthority.ChildElements.Add(this._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow2);
                AddViewElementInstance("ReplyingAuthorityP2GenReplyingAuthority", _fdsReplyingAuthorityP2GenTblReplyingAuthority);
    
            }
        }
        
        /// <summary>
        /// Builds the first row, which holds a single cell spanning the row's content.
        /// </summary>
        public virtual void InitializeReplyingAuthorityP2GenReplyingAuthorityRow1Element()
        {
            if ((_fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1 == null))
            {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated _controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tr = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                tr.Controller = this;
                tr.Id = "fdsReplyingAuthorityP2Gen_tblReplyingAuthority_trRow1";
                tr.ParentElement = _fdsReplyingAuthorityP2GenTblReplyingAuthority;
                _controller._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1 = tr;
                // The cell collection is created first so that the cell built by the next
                // initializer has somewhere to go.
                _fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeReplyingAuthorityP2GenReplyingAuthorityRow1Cell1Element();
                this._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1.Cells.Add(this._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1TdCell1);
                AddViewElementInstance("ReplyingAuthorityP2GenReplyingAuthorityRow1", _fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1);
    
            }
        }

		/// <summary>
		/// Builds the row's only cell and fills it with the replying-company content zone.
		/// </summary>
		public virtual void InitializeReplyingAuthorityP2GenReplyingAuthorityRow1Cell1Element()
        {
            if ((_fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1TdCell1 == null))
            {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated _controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell td = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                td.Controller = this;
                td.Id = "fdsReplyingAuthorityP2Gen_tblReplyingAuthority_trRow1_tdCell1";
                td.ParentElement = _fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1;
                _controller._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1TdCell1 = td;
                // The child collection is created before the content-zone initializer runs, and
                // the zone is added right after it is built.
                _fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeReplyingAuthorityP2GenReplyingAuthorityRow1Cell1ReplyingCompanyContentZoneElement();
                this._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1TdCell1.ChildElements.Add(this._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1TdCell1CtzReplyingCompanyContentZone);
                // Registered last, after its content zone, so this cell and its child are both in
                // place when the registry receives it.
                AddViewElementInstance("ReplyingAuthorityP2GenReplyingAuthorityRow1Cell1", _fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1TdCell1);
    
            }
        }
    }
}
