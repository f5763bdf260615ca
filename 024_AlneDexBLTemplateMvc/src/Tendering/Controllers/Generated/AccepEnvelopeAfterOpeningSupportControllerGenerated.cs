/*
 * Builds the server-side element tree for a modal screen on ProcedureInboxEditModel and handles
 * its Index, Confirm and Cancel actions. The screen shows a heading, a warning image, two
 * explanatory texts, a justification text area bound to the model, and Ok and Cancel buttons.
 * InitializeElements is the entry point: the form builder calls each child builder top-down, and
 * every builder creates its element only while its field is still null. The three actions share
 * one guard sequence: a credit check, a before-meta-action, the virtual *Internal method, an
 * after-meta-action, then credit recording on success. Index keeps its four route arguments in
 * fields and copies them into the model only when model storage is enabled and a model is present.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Services;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Data;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    
    
    /// <summary>
    /// Abstract support controller whose generic base argument fixes the model type to
    /// ProcedureInboxEditModel, so every this.Model access below is typed to it. All builders,
    /// ConfirmInternal, IndexInternal, CancelInternal and CleanElements are virtual or protected,
    /// so a derived controller can replace any single element or action body without copying the
    /// rest of the tree.
    /// </summary>
    public abstract class AccepEnvelopeAfterOpeningSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel>
    {
        
        /// <summary>
        /// Returned by AreaName and also used directly by the Cancel button trigger. A subclass
        /// that overrides AreaName changes the Ok trigger's target, which reads the property, but
        /// not the Cancel target, which reads this constant.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        /// <summary>
        /// Returned by ControllerName and used directly in the Cancel trigger and in the three
        /// CreditViewAction calls. The Ok trigger reads the ControllerName property instead, so an
        /// override of that property reaches only Ok.
        /// </summary>
        private const string CONTROLLER_NAME = "AccepEnvelopeAfterOpeningSupport";
        
        /// <summary>
        /// Virtual path of the view template that every View(ViewName, this.Model) call in this
        /// class renders.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureInboxEdit/AccepEnvelopeAfterOpeningSupportView.aspx";
        
        /// <summary>
        /// Root of the element tree. This field and every other element field below start out null,
        /// and null is the only marker the Initialize builders use to decide whether an element
        /// still has to be created.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewTable _tblRenderElement;
        
        protected MVCViewTableRow _tblRenderElementTrRow1;
        
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2;
        
        protected MVCViewTable _tblRenderElementTrRow1TdCell2TblTable;
        
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrTableHeading;
        
        protected MVCViewTableCell _tdTableHeadingCell;
        
        protected MVCViewSpan _spnHeadingSpan;
        
        protected MVCViewBreakline _brkHeadingSeparator;
        
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1;
        
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1;
        
        protected MVCViewTable _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2;
        
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1;
        
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1;
        
        /// <summary>
        /// Image placed in the left cell of the inner content row; its Source is resolved through
        /// GenerateContentUrl when the element is built.
        /// </summary>
        protected MVCViewImage _imgSmartyOkP2Gen;
        
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCellSmartySeparator;
        
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2;
        
        protected MVCViewTable _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable;
        
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1;
        
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1;
        
        protected MVCViewSpan _spnYourRequestIsBeingCopiedHeader;
        
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2;
        
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1;
        
        protected MVCViewSpan _spnYourRequestIsBeingCopiedSubHeader;
        
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrCellJustification;
        
        protected MVCViewTableCell _tdJustificationLabelCell;
        
        protected MVCViewBreakline _brkJustificationSeperator;
        
        protected MVCViewSpan _spnJustificationLabel;
        
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3;
        
        protected MVCViewTableCell _tdRow3Cell1;
        
        /// <summary>
        /// Text area whose value and ValueNode both point at
        /// Model.JustificationToAcceptEnvelopeAfterRefuse; its Name "txaJustification" is also the
        /// name written into that model node's identifier.
        /// </summary>
        protected MVCViewTextArea _txaJustification;
        
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow2;
        
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2;
        
        /// <summary>
        /// Ok button, wired to the Confirm action through a postback trigger.
        /// </summary>
        protected MVCViewButton _btnOkAcceptAffeterOpening;
        
        /// <summary>
        /// Cancel button, wired to the Cancel action through a GET call-action trigger.
        /// </summary>
        protected MVCViewButton _btnCancelAcceptAffeterOpening;
        
        /// <summary>
        /// Holds the envelopeId argument of the last Index call. It is read only by
        /// ProcessIndexBoundArguments, which moves it into Model.SelectedEnvelopeId.
        /// </summary>
        private System.Nullable<long> _indexEnvelopeId;
        
        /// <summary>
        /// Holds the envelopeIndex argument of Index until ProcessIndexBoundArguments copies it to
        /// Model.SelectedEnvelopeIndex.
        /// </summary>
        private System.Nullable<int> _indexEnvelopeIndex;
        
        /// <summary>
        /// Holds the phaseId argument of Index until ProcessIndexBoundArguments copies it to
        /// Model.SelectedPhaseId.
        /// </summary>
        private System.Nullable<long> _indexPhaseId;
        
        /// <summary>
        /// Holds the phaseIndex argument of Index until ProcessIndexBoundArguments copies it to
        /// Model.SelectedPhaseIndex.
        /// </summary>
        private System.Nullable<int> _indexPhaseIndex;
        
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; it stays null until that method runs for the
        /// first time.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// The literal "BusinessLine" returned here is passed again as a separate literal to every
        /// CreditViewAction call, so changing one does not change the other.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }
        
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Also prefixes the credit keys. For example, a successful Confirm records ScreenCode +
        /// ".AccepEnvelopeAfterOpeningSupport.Confirm", which gives
        /// "BusinessLine.Tendering.AccepEnvelopeAfterOpening.AccepEnvelopeAfterOpeningSupport.Confirm".
        /// The element key strings passed to the span, image, text area and button constructors
        /// start with the same text but are written out literally, so they do not follow a change
        /// here.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.AccepEnvelopeAfterOpening";
            }
        }
        
        protected override string MasterPageName
        {
            get
            {
                return "AlternativeSupport";
            }
        }
        
        /// <summary>
        /// Builds the five-entry list on the first call and returns the same list instance on later
        /// calls for this controller instance. Any caller that adds to or removes from the returned
        /// list therefore changes what later callers see.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if ((this.availableScreenCodes == null))
            {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
                this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                this.availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                this.availableScreenCodes.Add("Marketplace.Common.WorkArea");
                this.availableScreenCodes.Add("BusinessLine.Tendering.ProcedureInboxEdit");
            }
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// Root builder of the whole tree. It assigns _frmMainForm before calling
        /// InitializeRenderElementElement, and that order matters because the child table's
        /// ParentElement initializer reads _frmMainForm; calling the child first would leave the
        /// child with a null parent. The ViewData entry is written only when the form is actually
        /// created, so a repeated call keeps the existing tree and entry, while a call after
        /// CleanElements stores the newly built form.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if ((this._frmMainForm == null))
            {
                this._frmMainForm = new MVCViewForm() 
                {
                    Controller = this, 
                    Id = "frmMainForm", 
                };
                // The collection has to exist before the Add below; the child builder never
                // touches this collection itself.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the outer table and, through it, every nested element beneath it before
                // the table is attached to the form.
                this.InitializeRenderElementElement();
                _frmMainForm.ChildElements.Add(this._tblRenderElement);
                // Publishes the root under the key "frmMainForm" so the view can reach the tree
                // through ViewData.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// Outer table with the GrayTableNoBorder class and an inline style of full width and
        /// height. Its single row is built and attached the same way the form attaches this table:
        /// assign the field, create the collection, build the child, add it.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            if ((this._tblRenderElement == null))
            {
                this._tblRenderElement = new MVCViewTable() 
                {
                    Controller = this, 
                    Id = "tblRenderElement", 
                    CssClass = "GrayTableNoBorder", 
                    ParentElement = this._frmMainForm, 
                };
                // Inline style goes through AddAttributes, keyed and valued with
                // StringValueWrapper, not through CssClass; both end up set on this table.
                _tblRenderElement.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:100%; height:100%");
                _tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Element();
                _tblRenderElement.ChildElements.Add(this._tblRenderElementTrRow1);
            }
        }
        
        /// <summary>
        /// Rows keep their children in a Cells collection of type MVCViewTableCellCollection, while
        /// forms, tables and cells use ChildElements. A new cell has to go into Cells, not
        /// ChildElements.
        /// </summary>
        public virtual void InitializeRenderElementRow1Element()
        {
            if ((this._tblRenderElementTrRow1 == null))
            {
                this._tblRenderElementTrRow1 = new MVCViewTableRow() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1", 
                    ParentElement = this._tblRenderElement, 
                };
                _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell2Element();
                _tblRenderElementTrRow1.Cells.Add(this._tblRenderElementTrRow1TdCell2);
            }
        }
        
        /// <summary>
        /// Only cell of the outer row; it holds the inner table that carries the visible content of
        /// the screen.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2 == null))
            {
                this._tblRenderElementTrRow1TdCell2 = new MVCViewTableCell() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1_tdCell2", 
                    ParentElement = this._tblRenderElementTrRow1, 
                };
                _tblRenderElementTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell2TableElement();
                _tblRenderElementTrRow1TdCell2.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTable);
            }
        }
        
        /// <summary>
        /// Inner table with three rows added in this order: heading, content, buttons. The order of
        /// the Add calls is the order of the rows in ChildElements, so moving a call moves that
        /// row.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableElement()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTable == null))
            {
                this._tblRenderElementTrRow1TdCell2TblTable = new MVCViewTable() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2, 
                };
                _tblRenderElementTrRow1TdCell2TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Every child builder is called only after this table's field is assigned, so each
                // row can name the table as its ParentElement.
                this.InitializeRenderElementRow1Cell2TableTableHeadingElement();
                _tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrTableHeading);
                this.InitializeRenderElementRow1Cell2TableRow1Element();
                _tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1);
                this.InitializeRenderElementRow1Cell2TableRow2Element();
                _tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow2);
            }
        }
        
        /// <summary>
        /// Heading row with one cell, tdTableHeadingCell.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableTableHeadingElement()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrTableHeading == null))
            {
                this._tblRenderElementTrRow1TdCell2TblTableTrTableHeading = new MVCViewTableRow() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trTableHeading", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTable, 
                };
                _tblRenderElementTrRow1TdCell2TblTableTrTableHeading.Cells = new MVCViewTableCellCollection();
                this.InitializeTableHeadingCellElement();
                _tblRenderElementTrRow1TdCell2TblTableTrTableHeading.Cells.Add(this._tdTableHeadingCell);
            }
        }
        
        /// <summary>
        /// Heading cell styled RedHeadingWithBorder, holding the heading span followed by a line
        /// break, in that order.
        /// </summary>
        public virtual void InitializeTableHeadingCellElement()
        {
            if ((this._tdTableHeadingCell == null))
            {
                this._tdTableHeadingCell = new MVCViewTableCell() 
                {
                    Controller = this, 
                    Id = "tdTableHeadingCell", 
                    CssClass = "RedHeadingWithBorder", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrTableHeading, 
                };
                _tdTableHeadingCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHeadingSpanElement();
                _tdTableHeadingCell.ChildElements.Add(this._spnHeadingSpan);
                this.InitializeHeadingSeparatorElement();
                _tdTableHeadingCell.ChildElements.Add(this._brkHeadingSeparator);
            }
        }
        
        /// <summary>
        /// Heading span. One wrapper instance serves as HelpText, Title and Text, so all three
        /// carry the same default text. The constructor argument is a key string and is separate
        /// from the Id "spnHeadingSpan".
        /// </summary>
        public virtual void InitializeHeadingSpanElement()
        {
            if ((this._spnHeadingSpan == null))
            {
                StringValueWrapper HeadingSpanTranslatedValueNode0SelectorWrapper = new StringValueWrapper("Change Reply Envelope State");
                this._spnHeadingSpan = new MVCViewSpan("BusinessLine.Tendering.AccepEnvelopeAfterOpening.spnHeadingSpan") 
                {
                    Controller = this, 
                    Id = "spnHeadingSpan", 
                    ParentElement = this._tdTableHeadingCell, 
                    HelpText = HeadingSpanTranslatedValueNode0SelectorWrapper, 
                    Title = HeadingSpanTranslatedValueNode0SelectorWrapper, 
                    Text = HeadingSpanTranslatedValueNode0SelectorWrapper, 
                };
                // Runs only when Text is a StringFormatValueWrapper. Each format argument becomes
                // an entry with an empty keyDisplayFormat and the argument's value, or an empty
                // string when it has no value. For two arguments, one holding "A" and one empty,
                // the list has two entries with values "A" and "". The list is serialized into the
                // data-sentencevalues attribute.
                if ((this._spnHeadingSpan.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tooltipSentence = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper tooltipFormattedValue = this._spnHeadingSpan.Text as StringFormatValueWrapper;
                    // The cast with as cannot yield null here because the is check above has
                    // already matched; arguments are visited in the order Values returns them.
                    foreach (IValueWrapper<string> tooltipFormatArg in tooltipFormattedValue.Values)
                    {
                        tooltipSentence.Add(new { 
                                    keyDisplayFormat = string.Empty, 
                                    value = (tooltipFormatArg.HasValue ? tooltipFormatArg.Value : string.Empty)});
                    }
                    this._spnHeadingSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tooltipSentence);
                }
            }
        }
        
        /// <summary>
        /// Break element that ends the heading cell. It has no ChildElements collection because
        /// nothing is nested in it.
        /// </summary>
        public virtual void InitializeHeadingSeparatorElement()
        {
            if ((this._brkHeadingSeparator == null))
            {
                this._brkHeadingSeparator = new MVCViewBreakline() 
                {
                    Controller = this, 
                    Id = "brkHeadingSeparator", 
                    ParentElement = this._tdTableHeadingCell, 
                };
            }
        }
        
        /// <summary>
        /// Content row of the inner table; its single cell holds the two-column warning layout.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow1 == null))
            {
                this._tblRenderElementTrRow1TdCell2TblTableTrRow1 = new MVCViewTableRow() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTable, 
                };
                _tblRenderElementTrRow1TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Cell that wraps the nested table, which holds the image on one side and the texts on the
        /// other.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1 == null))
            {
                this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1, 
                };
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2);
            }
        }
        
        /// <summary>
        /// Nested table with a single row: image cell, separator cell, then the text cell.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2 == null))
            {
                this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2 = new MVCViewTable() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1, 
                };
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1);
            }
        }
        
        /// <summary>
        /// The three cells are added to Cells in left-to-right order: image, empty separator,
        /// texts. Reordering the Add calls reorders the columns.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1 == null))
            {
                this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1 = new MVCViewTableRow() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2, 
                };
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell1Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1);
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1CellSmartySeparatorElement();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCellSmartySeparator);
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2);
            }
        }
        
        /// <summary>
        /// Image cell styled AlignTop, holding only the image element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1 == null))
            {
                this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1 = new MVCViewTableCell() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell1", 
                    CssClass = "AlignTop", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1, 
                };
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSmartyOkP2GenElement();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1.ChildElements.Add(this._imgSmartyOkP2Gen);
            }
        }
        
        /// <summary>
        /// Image element. HelpText and Title share one "Warning" wrapper, while Alt gets its own
        /// new wrapper with the same text, so changing one does not change the other. Source is the
        /// URL that GenerateContentUrl builds from the relative path, with a backslash as its
        /// separator.
        /// </summary>
        public virtual void InitializeSmartyOkP2GenElement()
        {
            if ((this._imgSmartyOkP2Gen == null))
            {
                StringValueWrapper imgSmartyOkP2GenAltTranslatedValueNode0SelectorWrapper = new StringValueWrapper("Warning");
                this._imgSmartyOkP2Gen = new MVCViewImage("BusinessLine.Tendering.AccepEnvelopeAfterOpening.imgSmartyOkP2GenAlt") 
                {
                    Controller = this, 
                    Id = "imgSmartyOkP2Gen", 
                    Alt = new StringValueWrapper("Warning"), 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1, 
                    HelpText = imgSmartyOkP2GenAltTranslatedValueNode0SelectorWrapper, 
                    Title = imgSmartyOkP2GenAltTranslatedValueNode0SelectorWrapper, 
                    Source = new StringValueWrapper(this.GenerateContentUrl("Images\\mascote_ui.png")), 
                };
            }
        }
        
        /// <summary>
        /// Empty cell between the image and the texts. No ChildElements collection is created, so
        /// this builder has nothing to add to it.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1CellSmartySeparatorElement()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCellSmartySeparator == null))
            {
                this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCellSmartySeparator = new MVCViewTableCell() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCellSmartySeparator", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1, 
                };
            }
        }
        
        /// <summary>
        /// Right-hand cell of the nested row; it holds the table with the four text and input rows.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2 == null))
            {
                this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2 = new MVCViewTableCell() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1, 
                };
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableElement();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable);
            }
        }
        
        /// <summary>
        /// Four rows added in display order: header text, sub-header text, the justification label
        /// row, and the row holding the text area. The label row sits between the sub-header and
        /// the text area only because of the order of these Add calls.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableElement()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable == null))
            {
                this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable = new MVCViewTable() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2, 
                };
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow1Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1);
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow2Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2);
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableCellJustificationElement();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrCellJustification);
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow3Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3);
            }
        }
        
        /// <summary>
        /// Row carrying the first explanatory text in its single cell.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1 == null))
            {
                this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1 = new MVCViewTableRow() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow1", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable, 
                };
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow1Row1Cell1Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1);
            }
        }
        
        /// <summary>
        /// Cell wrapping the header span.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow1Row1Cell1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1 == null))
            {
                this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1 = new MVCViewTableCell() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow1_tdRow1Cell1", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1, 
                };
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeYourRequestIsBeingCopiedHeaderElement();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1.ChildElements.Add(this._spnYourRequestIsBeingCopiedHeader);
            }
        }
        
        /// <summary>
        /// Header span styled "GrayFont BoldGray". Like the other spans, it shares one wrapper for
        /// HelpText, Title and Text and runs the same data-sentencevalues step when Text is a
        /// format wrapper.
        /// </summary>
        public virtual void InitializeYourRequestIsBeingCopiedHeaderElement()
        {
            if ((this._spnYourRequestIsBeingCopiedHeader == null))
            {
                StringValueWrapper YourRequestIsBeingCopiedHeaderTranslatedValueNode0SelectorWrapper = new StringValueWrapper("You are about to admit this previously refused reply.");
                this._spnYourRequestIsBeingCopiedHeader = new MVCViewSpan("BusinessLine.Tendering.AccepEnvelopeAfterOpening.spnYourRequestIsBeingCopiedHeader") 
                {
                    Controller = this, 
                    Id = "spnYourRequestIsBeingCopiedHeader", 
                    CssClass = "GrayFont BoldGray", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1, 
                    HelpText = YourRequestIsBeingCopiedHeaderTranslatedValueNode0SelectorWrapper, 
                    Title = YourRequestIsBeingCopiedHeaderTranslatedValueNode0SelectorWrapper, 
                    Text = YourRequestIsBeingCopiedHeaderTranslatedValueNode0SelectorWrapper, 
                };
                // Same format-argument serialization as the heading span; without a format wrapper
                // the span gets no data-sentencevalues attribute.
                if ((this._spnYourRequestIsBeingCopiedHeader.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tooltipSentence = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper tooltipFormattedValue = this._spnYourRequestIsBeingCopiedHeader.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> tooltipFormatArg in tooltipFormattedValue.Values)
                    {
                        tooltipSentence.Add(new { 
                                    keyDisplayFormat = string.Empty, 
                                    value = (tooltipFormatArg.HasValue ? tooltipFormatArg.Value : string.Empty)});
                    }
                    this._spnYourRequestIsBeingCopiedHeader.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tooltipSentence);
                }
            }
        }
        
        /// <summary>
        /// Row carrying the second explanatory text.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow2Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2 == null))
            {
                this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2 = new MVCViewTableRow() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow2", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable, 
                };
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow2Row2Cell1Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1);
            }
        }
        
        /// <summary>
        /// Cell wrapping the sub-header span.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow2Row2Cell1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1 == null))
            {
                this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1 = new MVCViewTableCell() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow2_tdRow2Cell1", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2, 
                };
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeYourRequestIsBeingCopiedSubHeaderElement();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1.ChildElements.Add(this._spnYourRequestIsBeingCopiedSubHeader);
            }
        }
        
        /// <summary>
        /// Sub-header span styled GrayFont. The embedded quotes in its default text are escaped C#
        /// quotes that name the two buttons by their captions.
        /// </summary>
        public virtual void InitializeYourRequestIsBeingCopiedSubHeaderElement()
        {
            if ((this._spnYourRequestIsBeingCopiedSubHeader == null))
            {
                StringValueWrapper YourRequestIsBeingCopiedSubHeaderTranslatedValueNode0SelectorWrapper = new StringValueWrapper("If you really want to procced with this action please add a justification below and then click \"Ok\". Otherwise, click \"Cancel\". ");
                this._spnYourRequestIsBeingCopiedSubHeader = new MVCViewSpan("BusinessLine.Tendering.AccepEnvelopeAfterOpening.spnYourRequestIsBeingCopiedSubHeader") 
                {
                    Controller = this, 
                    Id = "spnYourRequestIsBeingCopiedSubHeader", 
                    CssClass = "GrayFont", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1, 
                    HelpText = YourRequestIsBeingCopiedSubHeaderTranslatedValueNode0SelectorWrapper, 
                    Title = YourRequestIsBeingCopiedSubHeaderTranslatedValueNode0SelectorWrapper, 
                    Text = YourRequestIsBeingCopiedSubHeaderTranslatedValueNode0SelectorWrapper, 
                };
                // Same format-argument serialization as the other spans; it is skipped for a plain
                // string wrapper.
                if ((this._spnYourRequestIsBeingCopiedSubHeader.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tooltipSentence = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper tooltipFormattedValue = this._spnYourRequestIsBeingCopiedSubHeader.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> tooltipFormatArg in tooltipFormattedValue.Values)
                    {
                        tooltipSentence.Add(new { 
                                    keyDisplayFormat = string.Empty, 
                                    value = (tooltipFormatArg.HasValue ? tooltipFormatArg.Value : string.Empty)});
                    }
                    this._spnYourRequestIsBeingCopiedSubHeader.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tooltipSentence);
                }
            }
        }
        
        /// <summary>
        /// Row that carries the justification label; despite the Cell in its name it is a table
        /// row, and its one cell goes into Cells.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableCellJustificationElement()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrCellJustification == null))
            {
                this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrCellJustification = new MVCViewTableRow() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trCellJustification", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable, 
                };
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrCellJustification.Cells = new MVCViewTableCellCollection();
                this.InitializeJustificationLabelCellElement();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrCellJustification.Cells.Add(this._tdJustificationLabelCell);
            }
        }
        
        /// <summary>
        /// Label cell. The break is added before the label span, so the label starts on a new line
        /// below the sub-header text.
        /// </summary>
        public virtual void InitializeJustificationLabelCellElement()
        {
            if ((this._tdJustificationLabelCell == null))
            {
                this._tdJustificationLabelCell = new MVCViewTableCell() 
                {
                    Controller = this, 
                    Id = "tdJustificationLabelCell", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrCellJustification, 
                };
                _tdJustificationLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeJustificationSeperatorElement();
                _tdJustificationLabelCell.ChildElements.Add(this._brkJustificationSeperator);
                this.InitializeJustificationLabelElement();
                _tdJustificationLabelCell.ChildElements.Add(this._spnJustificationLabel);
            }
        }
        
        /// <summary>
        /// Line break that comes first inside the label cell.
        /// </summary>
        public virtual void InitializeJustificationSeperatorElement()
        {
            if ((this._brkJustificationSeperator == null))
            {
                this._brkJustificationSeperator = new MVCViewBreakline() 
                {
                    Controller = this, 
                    Id = "brkJustificationSeperator", 
                    ParentElement = this._tdJustificationLabelCell, 
                };
            }
        }
        
        /// <summary>
        /// Label span styled "GrayFont BoldGray"; it follows the shared-wrapper and
        /// data-sentencevalues pattern of the other spans.
        /// </summary>
        public virtual void InitializeJustificationLabelElement()
        {
            if ((this._spnJustificationLabel == null))
            {
                StringValueWrapper JustificationLabelTranslatedValueNode0SelectorWrapper = new StringValueWrapper("Justification: ");
                this._spnJustificationLabel = new MVCViewSpan("BusinessLine.Tendering.AccepEnvelopeAfterOpening.spnJustificationLabel") 
                {
                    Controller = this, 
                    Id = "spnJustificationLabel", 
                    CssClass = "GrayFont BoldGray", 
                    ParentElement = this._tdJustificationLabelCell, 
                    HelpText = JustificationLabelTranslatedValueNode0SelectorWrapper, 
                    Title = JustificationLabelTranslatedValueNode0SelectorWrapper, 
                    Text = JustificationLabelTranslatedValueNode0SelectorWrapper, 
                };
                // Same format-argument serialization as the other spans.
                if ((this._spnJustificationLabel.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tooltipSentence = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper tooltipFormattedValue = this._spnJustificationLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> tooltipFormatArg in tooltipFormattedValue.Values)
                    {
                        tooltipSentence.Add(new { 
                                    keyDisplayFormat = string.Empty, 
                                    value = (tooltipFormatArg.HasValue ? tooltipFormatArg.Value : string.Empty)});
                    }
                    this._spnJustificationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tooltipSentence);
                }
            }
        }
        
        /// <summary>
        /// Last row of the text table; its single cell holds the text area.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow3Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3 == null))
            {
                this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3 = new MVCViewTableRow() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow3", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable, 
                };
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3.Cells = new MVCViewTableCellCollection();
                this.InitializeRow3Cell1Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3.Cells.Add(this._tdRow3Cell1);
            }
        }
        
        /// <summary>
        /// Cell wrapping the justification text area.
        /// </summary>
        public virtual void InitializeRow3Cell1Element()
        {
            if ((this._tdRow3Cell1 == null))
            {
                this._tdRow3Cell1 = new MVCViewTableCell() 
                {
                    Controller = this, 
                    Id = "tdRow3Cell1", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3, 
                };
                _tdRow3Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeJustificationElement();
                _tdRow3Cell1.ChildElements.Add(this._txaJustification);
            }
        }
        
        /// <summary>
        /// Text area bound to Model.JustificationToAcceptEnvelopeAfterRefuse. This builder
        /// dereferences this.Model, so it requires a non-null model; Index returns before building
        /// when the model is null. HelpText and Title share an empty-string wrapper. Value is read
        /// once at creation, while ValueNode is a lambda that reads the model property each time it
        /// is invoked, so it sees a replaced node object.
        /// </summary>
        public virtual void InitializeJustificationElement()
        {
            if ((this._txaJustification == null))
            {
                StringValueWrapper JustificationValueWrapper = new StringValueWrapper("");
                this._txaJustification = new MVCViewTextArea("BusinessLine.Tendering.AccepEnvelopeAfterOpening.txaJustification") 
                {
                    Controller = this, 
                    Id = "txaJustification", 
                    Name = "txaJustification", 
                    ValueNode = () => this.Model.JustificationToAcceptEnvelopeAfterRefuse, 
                    ParentElement = this._tdRow3Cell1, 
                    HelpText = JustificationValueWrapper, 
                    Title = JustificationValueWrapper, 
                    Value = this.Model.JustificationToAcceptEnvelopeAfterRefuse, 
                    Rows = new ShortValueWrapper(((short)(10))), 
                };
                // Inline width of 95% is added as a style attribute; Rows is fixed at 10 through a
                // ShortValueWrapper.
                _txaJustification.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:95%;");
                // A node identifier is attached only when the model property exists and is
                // enabled. When it is null or disabled, its NodeId is left as it was, and the null
                // check keeps the IsEnabled read from dereferencing a null.
                if (((object.ReferenceEquals(this.Model.JustificationToAcceptEnvelopeAfterRefuse, null) == false) 
                            && this.Model.JustificationToAcceptEnvelopeAfterRefuse.IsEnabled))
                {
                    // The identifier is built from the model node and then named
                    // "txaJustification", the same string as the text area's Name, which links the
                    // model node to the posted field of that name.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier JustificationToAcceptEnvelopeAfterRefuseNodeIdentifierIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.JustificationToAcceptEnvelopeAfterRefuse);
                    JustificationToAcceptEnvelopeAfterRefuseNodeIdentifierIdentifier.Name = "txaJustification";
                    this.Model.JustificationToAcceptEnvelopeAfterRefuse.NodeId = JustificationToAcceptEnvelopeAfterRefuseNodeIdentifierIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Button row of the inner table, the third row added by the inner table builder.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow2Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow2 == null))
            {
                this._tblRenderElementTrRow1TdCell2TblTableTrRow2 = new MVCViewTableRow() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow2", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTable, 
                };
                _tblRenderElementTrRow1TdCell2TblTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell2TableRow2Row2Cell2Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow2.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2);
            }
        }
        
        /// <summary>
        /// Right-aligned cell holding Ok, then Cancel; the order of the two Add calls fixes their
        /// order in ChildElements.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow2Row2Cell2Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2 == null))
            {
                this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2 = new MVCViewTableCell() 
                {
                    Controller = this, 
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow2_tdRow2Cell2", 
                    CssClass = "AlignRight", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow2, 
                };
                _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeOkAcceptAffeterOpeningElement();
                _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2.ChildElements.Add(this._btnOkAcceptAffeterOpening);
                this.InitializeCancelAcceptAffeterOpeningElement();
                _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2.ChildElements.Add(this._btnCancelAcceptAffeterOpening);
            }
        }
        
        /// <summary>
        /// Ok button styled "FenlalioButton ActionButtonSelected". Its click posts back to this
        /// controller's Confirm action, and the key passed to GetServiceActionConfiguration is the
        /// same string that Confirm passes to HasCreditsToPerformAction.
        /// </summary>
        public virtual void InitializeOkAcceptAffeterOpeningElement()
        {
            if ((this._btnOkAcceptAffeterOpening == null))
            {
                StringValueWrapper OkAcceptAffeterOpeningTranslatedValueNode0SelectorWrapper = new StringValueWrapper("Ok");
                this._btnOkAcceptAffeterOpening = new MVCViewButton("BusinessLine.Tendering.AccepEnvelopeAfterOpening.btnOkAcceptAffeterOpening") 
                {
                    Controller = this, 
                    Id = "btnOkAcceptAffeterOpening", 
                    CssClass = "FenlalioButton ActionButtonSelected", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2, 
                    HelpText = OkAcceptAffeterOpeningTranslatedValueNode0SelectorWrapper, 
                    Title = OkAcceptAffeterOpeningTranslatedValueNode0SelectorWrapper, 
                    Text = OkAcceptAffeterOpeningTranslatedValueNode0SelectorWrapper, 
                };
                // Same format-argument serialization as the spans, applied to the button caption.
                if ((this._btnOkAcceptAffeterOpening.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tooltipSentence = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper tooltipFormattedValue = this._btnOkAcceptAffeterOpening.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> tooltipFormatArg in tooltipFormattedValue.Values)
                    {
                        tooltipSentence.Add(new { 
                                    keyDisplayFormat = string.Empty, 
                                    value = (tooltipFormatArg.HasValue ? tooltipFormatArg.Value : string.Empty)});
                    }
                    this._btnOkAcceptAffeterOpening.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tooltipSentence);
                }
                // Postback trigger to Confirm with UseAjax and BlockForm on and BypassFormSubmit
                // false. AreaName and ControllerName are read from the overridable properties,
                // unlike the Cancel trigger, which uses the constants.
                this._btnOkAcceptAffeterOpening.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "Confirm", 
                            UseAjax = true, 
                            BlockForm = true});
                // The action key passed here must stay equal to the key checked in Confirm for the
                // configuration and the credit check to refer to the same action.
                this.GetServiceActionConfiguration(new string[] {
                            "AccepEnvelopeAfterOpeningSupport.Confirm"}, this._btnOkAcceptAffeterOpening);
            }
        }
        
        /// <summary>
        /// Cancel button with no CssClass, unlike Ok. Its click calls the Cancel action.
        /// </summary>
        public virtual void InitializeCancelAcceptAffeterOpeningElement()
        {
            if ((this._btnCancelAcceptAffeterOpening == null))
            {
                StringValueWrapper CancelAcceptAffeterOpeningTranslatedValueNode0SelectorWrapper = new StringValueWrapper("Cancel");
                this._btnCancelAcceptAffeterOpening = new MVCViewButton("BusinessLine.Tendering.AccepEnvelopeAfterOpening.btnCancelAcceptAffeterOpening") 
                {
                    Controller = this, 
                    Id = "btnCancelAcceptAffeterOpening", 
                    ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2, 
                    HelpText = CancelAcceptAffeterOpeningTranslatedValueNode0SelectorWrapper, 
                    Title = CancelAcceptAffeterOpeningTranslatedValueNode0SelectorWrapper, 
                    Text = CancelAcceptAffeterOpeningTranslatedValueNode0SelectorWrapper, 
                };
                // Same format-argument serialization as the other captions.
                if ((this._btnCancelAcceptAffeterOpening.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tooltipSentence = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper tooltipFormattedValue = this._btnCancelAcceptAffeterOpening.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> tooltipFormatArg in tooltipFormattedValue.Values)
                    {
                        tooltipSentence.Add(new { 
                                    keyDisplayFormat = string.Empty, 
                                    value = (tooltipFormatArg.HasValue ? tooltipFormatArg.Value : string.Empty)});
                    }
                    this._btnCancelAcceptAffeterOpening.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tooltipSentence);
                }
                // Call-action trigger to Cancel with Method set to HttpVerbs.Get, matching the
                // AcceptVerbs(Get) attribute on the Cancel action; changing one without the other
                // would stop the action from matching the request verb.
                this._btnCancelAcceptAffeterOpening.OnClick.Add(new MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME, 
                            ControllerName = CONTROLLER_NAME, 
                            ActionName = "Cancel", 
                            UseAjax = true, 
                            BlockForm = true, 
                            Method = HttpVerbs.Get});
                // Same key string that the Cancel action passes to HasCreditsToPerformAction.
                this.GetServiceActionConfiguration(new string[] {
                            "AccepEnvelopeAfterOpeningSupport.Cancel"}, this._btnCancelAcceptAffeterOpening);
            }
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds or reuses the form tree, then calls
        /// OnAfterInitializeElements, so the hook can rely on every element field being set.
        /// Because every builder is null-guarded, a second call on the same instance changes
        /// nothing unless CleanElements ran in between.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Resets all thirty-five element fields to null so the next InitializeElements rebuilds
        /// the whole tree from scratch. It leaves the ViewData entry, the Index argument fields and
        /// the breadcrumb cache untouched, so ViewData still points at the old form until the
        /// rebuild replaces it.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._tblRenderElement = null;
            this._tblRenderElementTrRow1 = null;
            this._tblRenderElementTrRow1TdCell2 = null;
            this._tblRenderElementTrRow1TdCell2TblTable = null;
            this._tblRenderElementTrRow1TdCell2TblTableTrTableHeading = null;
            this._tdTableHeadingCell = null;
            this._spnHeadingSpan = null;
            this._brkHeadingSeparator = null;
            this._tblRenderElementTrRow1TdCell2TblTableTrRow1 = null;
            this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1 = null;
            this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2 = null;
            this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1 = null;
            this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1 = null;
            this._imgSmartyOkP2Gen = null;
            this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCellSmartySeparator = null;
            this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2 = null;
            this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable = null;
            this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1 = null;
            this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1 = null;
            this._spnYourRequestIsBeingCopiedHeader = null;
            this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2 = null;
            this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1 = null;
            this._spnYourRequestIsBeingCopiedSubHeader = null;
            this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrCellJustification = null;
            this._tdJustificationLabelCell = null;
            this._brkJustificationSeperator = null;
            this._spnJustificationLabel = null;
            this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3 = null;
            this._tdRow3Cell1 = null;
            this._txaJustification = null;
            this._tblRenderElementTrRow1TdCell2TblTableTrRow2 = null;
            this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2 = null;
            this._btnOkAcceptAffeterOpening = null;
            this._btnCancelAcceptAffeterOpening = null;
        }
        
        protected override void SetModelDefaultValues()
        {
        }
        
        /// <summary>
        /// Assigns fresh, empty objects to eight model nodes, replacing whatever values they held.
        /// The four tree-node collections get InitializeChildNodes right after construction, while
        /// the three single-model nodes and the inbox model are only constructed.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.CurrentInbox.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureInboxModel();
            this.Model.OpeningPhases.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode>();
            this.Model.OpeningPhases.Value.InitializeChildNodes();
            this.Model.InvolvedParties.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureInboxPartyModelValueNode>();
            this.Model.InvolvedParties.Value.InitializeChildNodes();
            this.Model.NonComplianceInEdition.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModel();
            this.Model.NoteInEdition.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModel();
            this.Model.ViewOptions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
            this.Model.ViewOptions.Value.InitializeChildNodes();
            this.Model.DocumentsSelection.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModelValueNode>();
            this.Model.DocumentsSelection.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// Handles the Ok postback. When model storage is disabled and no model exists, a model is
        /// created first; the posted form values are then written into the model nodes through
        /// UpdateValueNodes. The result starts as EmptyResult, so an AJAX request that fails the
        /// credit or before-action check returns an empty result with only a message added. A
        /// non-AJAX request in those cases re-renders the view instead.
        /// </summary>
        public System.Web.Mvc.ActionResult Confirm(System.Web.Mvc.FormCollection frmData)
        {
            if ((this.ModelStorageEnabled == false))
            {
                if ((this.Model == null))
                {
                    this.InitializeModel(false, null);
                }
            }
            // Runs before the credit check, so the posted values reach the model even when the
            // action is later refused.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            // Uses the same key that the Ok button passed to GetServiceActionConfiguration.
            if (this.HasCreditsToPerformAction("AccepEnvelopeAfterOpeningSupport.Confirm"))
            {
                if (this.ExecuteBeforeActionMetaAction("Confirm"))
                {
                    // ConfirmInternal runs only after both checks pass; the after-meta-action
                    // follows it on every such path, and credits are recorded only when
                    // IsActionSuccesful reports success afterwards.
                    result = this.ConfirmInternal(frmData);
                    this.ExecuteAfterActionMetaAction("Confirm");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AccepEnvelopeAfterOpeningSupport.Confirm"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // On a failed before-action check ConfirmInternal is skipped entirely, and the
                    // view is rebuilt only for non-AJAX requests.
                    this.AddExecuteBeforeActionFailedMessage("Confirm");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Credit shortfall: the message is queued and, for non-AJAX requests, the screen
                // is rendered again with the current model.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Default body re-renders this screen with the current model; a derived controller
        /// overrides it to carry out the confirmation and choose the result.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ConfirmInternal(System.Web.Mvc.FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, this.Model);
        }
        
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// GET entry point of the screen. The four nullable arguments are stored first and copied
        /// into the model only when model storage is enabled and a model already exists, after
        /// which UpdateCurrentContextUrl runs. With no model, CloseModal is returned before any
        /// credit check, so no credits are checked or recorded.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index(System.Nullable<long> envelopeId, System.Nullable<int> envelopeIndex, System.Nullable<long> phaseId, System.Nullable<int> phaseIndex)
        {
            this._indexEnvelopeId = envelopeId;
            this._indexEnvelopeIndex = envelopeIndex;
            this._indexPhaseId = phaseId;
            this._indexPhaseIndex = phaseIndex;
            // With model storage disabled, the arguments stay in the fields and this method does
            // not copy them into the model.
            if (this.ModelStorageEnabled && this.Model != null)
            {
                this.ProcessIndexBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((this.Model == null))
            {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();
            // Same check, meta-action and credit sequence as Confirm, keyed on the Index action.
            if (this.HasCreditsToPerformAction("AccepEnvelopeAfterOpeningSupport.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    // On success the credit is recorded under ScreenCode plus
                    // ".AccepEnvelopeAfterOpeningSupport.Index".
                    result = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AccepEnvelopeAfterOpeningSupport.Index"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // Before-action failure: no IndexInternal call and no credit; non-AJAX
                    // requests get the view re-rendered.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Credit shortfall: message queued and, for non-AJAX requests, the view
                // re-rendered; AJAX requests receive EmptyResult.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Builds the element tree and then calls InitializeViewActions before rendering, a step
        /// that ConfirmInternal and the failure paths do not take.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Copies all four stored arguments unconditionally, so a missing argument writes null into
        /// its model node. For example, a request carrying only envelopeId=5 sets
        /// SelectedEnvelopeId to 5 and the other three to null.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            this.Model.SelectedEnvelopeId.Value = _indexEnvelopeId;
            this.Model.SelectedEnvelopeIndex.Value = _indexEnvelopeIndex;
            this.Model.SelectedPhaseId.Value = _indexPhaseId;
            this.Model.SelectedPhaseIndex.Value = _indexPhaseIndex;
        }
        
        /// <summary>
        /// GET handler for the Cancel button. It takes no form data, so nothing typed into the
        /// justification is written to the model, and it returns CloseModal straight away when no
        /// model exists.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Cancel()
        {
            if ((this.Model == null))
            {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();
            // Same guard sequence as the other actions, keyed on the Cancel action that the button
            // registered.
            if (this.HasCreditsToPerformAction("AccepEnvelopeAfterOpeningSupport.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    // On success the credit is recorded under ScreenCode plus
                    // ".AccepEnvelopeAfterOpeningSupport.Cancel".
                    result = this.CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AccepEnvelopeAfterOpeningSupport.Cancel"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // Before-action failure: CancelInternal is skipped, and only non-AJAX requests
                    // get the view back.
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Credit shortfall: message queued, and the view is re-rendered only for non-AJAX
                // requests.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Default cancel behaviour returns CloseModal without touching the model.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CancelInternal()
        {
            return this.CloseModal();
        }
        
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }
        
        /// <summary>
        /// Maps an exact, case-sensitive path string to a model node. Only
        /// "Model_JustificationToAcceptEnvelopeAfterRefuse" is recognised, and it returns that
        /// property when it holds an INode. Any other path, a null path (a null switch value
        /// matches no case), or a null property value yields null.
        /// </summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            object node = null;
            string path = modelAttributePath;
            switch (path)
            {
                case "Model_JustificationToAcceptEnvelopeAfterRefuse":
                    node = this.Model.JustificationToAcceptEnvelopeAfterRefuse;
                    break;
            }
            // The is test covers both a null property and a value that is not an INode, returning
            // null in either case.
            if ((node is INode))
            {
                return (node as INode);
            }
            return null;
        }
    }
}
