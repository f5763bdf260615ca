/*
 * Defines the shared base for a copy-request screen controller: it builds a nested table of view
 * elements and answers three actions, Index, ConfirmCopy and CancelCopy. The table holds a warning
 * image, two header texts, a reference label and text box, and Cancel and Confirm buttons. Each
 * element sits in its own field and is built lazily by an initializer that runs only while that
 * field is null. InitializeElements starts the cascade, and CleanElements nulls every field so the
 * tree can be rebuilt. Index keeps its query arguments in fields until the tendering service init
 * call reads them, then fills the model from the response. Each action checks credits and runs
 * before and after meta actions around a virtual Internal method that subclasses can override.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Constants;

using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    /// <summary>
    /// The generated base of the controller class for model CopyProcedureRequestModel
    /// </summary>
    public abstract class CopyProcedureRequestControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.CopyProcedureRequestModel>
    {
        #pragma warning disable 0618
        
        #region Parameter definition fields
        #endregion
        
        #region Constants
        /// <summary>
        /// The area and controller constants feed the AreaName and ControllerName overrides and the
        /// Cancel button's call-action trigger. VIEW_NAME is the view that every View(ViewName,
        /// Model) call in this class renders.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "CopyProcedureRequest";
        private const string VIEW_NAME = "CopyProcedureRequest";
        #endregion
        
        #region Fields
        /// <summary>
        /// Stays null unless something sets it. When it is null, Index and CancelCopy build their
        /// models with CopyProcedureRequestPerspectiveEnum.Value1. CreateModel passes it to the
        /// model unchanged, null included.
        /// </summary>
        private CopyProcedureRequestPerspectiveEnum? _currentPerspective = null;
        /// <summary>
        /// Nullable init action handed to CreateModel. Index and CancelCopy do not read it; they
        /// pass their own enum member when ModelStorageEnabled is on.
        /// </summary>
        private CopyProcedureRequestInitActionEnum? _currentInitAction = null;
        /// <summary>
        /// Root of the element tree. It and every field below stay null until their Initialize
        /// method runs, and the null check in each initializer is what keeps an element from being
        /// built twice. The long field names spell out the path of tables, rows and cells from the
        /// root table down to each element.
        /// </summary>
        protected MVCViewForm _frmMainFormCopyProcReq;
        protected MVCViewTable _tblRenderElement;
        protected MVCViewTableRow _tblRenderElementTrRow1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2;
        protected MVCViewTable _tblRenderElementTrRow1TdCell2TblTable;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1;
        protected MVCViewTable _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1;
        /// <summary>
        /// Warning image in the left cell of the inner layout table. It is built by
        /// InitializeSmartyOkP2GenElement.
        /// </summary>
        protected MVCViewImage _imgSmartyOkP2Gen;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2;
        protected MVCViewTable _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1;
        protected MVCViewSpan _spnYourRequestIsBeingCopiedHeader;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1;
        protected MVCViewSpan _spnYourRequestIsBeingCopiedSubHeader;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell1;
        protected MVCViewSpan _spnRequestReferenceLabelCopy;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell2;
        /// <summary>
        /// The one input on the screen. Its value is bound to Model.RequestToCopy.Value.Reference
        /// and posts under the name "txtCopyRequestUniqueIdentifier".
        /// </summary>
        protected MVCViewTextBox _txtCopyRequestUniqueIdentifier;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow2;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2;
        /// <summary>
        /// The two action buttons share one centred cell. Cancel calls CancelCopy with a GET
        /// request, and Confirm posts the form to ConfirmCopy.
        /// </summary>
        protected MVCViewButton _btnCancelGen;
        protected MVCViewButton _btnConfirmGen;
        #endregion

        #region Index parameters fields
        /// <summary>
        /// Holds the Index query arguments across the call chain. FillInitModelRequestMessage
        /// copies them into the service request, and only does so when the model's InitAction is
        /// Index.
        /// </summary>
        private string _indexDocUniqueIdentifierRequestToCopy;
        private string _indexModelKey;
        #endregion

        #region Overrides
        public override string ReleaseName { get { return "BusinessLine"; } }
        public override string AreaName { get { return AREA_NAME; } }    
        public override string ControllerName { get { return CONTROLLER_NAME; } }      
        public override string ViewName { get { return VIEW_NAME; } }
        /// <summary>
        /// Screen code prefix used in the credit keys that CreditManagementHelper receives, for
        /// example "BusinessLine.Tendering.CopyProcedureRequest.CopyProcedureRequest.Index". It
        /// also names the screen label looked up in InitModelInternal.
        /// </summary>
        public override string ScreenCode { get { return @"BusinessLine.Tendering.CopyProcedureRequest"; } }

        private List<string> availableScreenCodes;
        /// <summary>
        /// Creates the list on the first call and returns that same instance afterwards. Anything a
        /// caller adds to it stays for the life of this controller instance. The list starts empty.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Returns true for every request and every model state.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
    #endregion

        #region Initialize Elements functions
        /// <summary>
        /// Initializes the frmMainForm_CopyProcReq element.
        /// </summary>
        public virtual void  InitializeMainFormCopyProcReqElement()
        {
            // Builds the form only once per controller instance. A second InitializeElements call
            // in the same request, such as the one on a failure path before View, reuses the
            // existing tree rather than building a duplicate.
            if (_frmMainFormCopyProcReq == null)
            {
                // The form is assigned to its field before the child initializer runs. This
                // matters because InitializeRenderElementElement reads _frmMainFormCopyProcReq as
                // its ParentElement, and calling it earlier would leave that parent null.
                _frmMainFormCopyProcReq = new MVCViewForm();
                _frmMainFormCopyProcReq.Controller = this;
                _frmMainFormCopyProcReq.Id = "frmMainFormCopyProcReq";
                _frmMainFormCopyProcReq.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                // Recurses down the whole layout. When this call returns, every element field
                // below the form has been built, unless it already existed.
                this.InitializeRenderElementElement();
                
                _frmMainFormCopyProcReq.ChildElements.Add(_tblRenderElement);
                
                // Publishes the built form in ViewData under its Id, which is how the view reaches
                // the tree.
                ViewData["frmMainFormCopyProcReq"] = _frmMainFormCopyProcReq;
            }
        }
        /// <summary>
        /// Initializes the tblRenderElement element.
        /// </summary>
        public virtual void  InitializeRenderElementElement()
        {
            if (_tblRenderElement == null)
            {
                _tblRenderElement = new MVCViewTable();
                _tblRenderElement.Controller = this;
                _tblRenderElement.Id = "tblRenderElement";
                // Full-width outer table. Its only row and cell exist to wrap the inner layout
                // table.
                _tblRenderElement.Width= new System.Web.UI.WebControls.Unit("100%");
                _tblRenderElement.ParentElement = _frmMainFormCopyProcReq;
                _tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                this.InitializeRenderElementRow1Element();
                
                _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
            }
        }
        /// <summary>
        /// Initializes the tblRenderElement_trRow1 element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Element()
        {
            if (_tblRenderElementTrRow1 == null)
            {
                _tblRenderElementTrRow1 = new MVCViewTableRow();
                _tblRenderElementTrRow1.Controller = this;
                _tblRenderElementTrRow1.Id = "tblRenderElement_trRow1";
                _tblRenderElementTrRow1.ParentElement = _tblRenderElement;
                
                // Rows keep their children in a Cells collection, not a ChildElements collection,
                // so only table cells are added to them.
                _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                
                this.InitializeRenderElementRow1Cell2Element();
                
                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell2);
            }
        }
        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2 element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2Element()
        {
            if (_tblRenderElementTrRow1TdCell2 == null)
            {
                _tblRenderElementTrRow1TdCell2 = new MVCViewTableCell();
                _tblRenderElementTrRow1TdCell2.Controller = this;
                _tblRenderElementTrRow1TdCell2.Id = "tblRenderElement_trRow1_tdCell2";
                _tblRenderElementTrRow1TdCell2.ParentElement = _tblRenderElementTrRow1;
                _tblRenderElementTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                this.InitializeRenderElementRow1Cell2TableElement();
                
                _tblRenderElementTrRow1TdCell2.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTable);
            }
        }
        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2_tblTable element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2TableElement()
        {
            if (_tblRenderElementTrRow1TdCell2TblTable == null)
            {
                _tblRenderElementTrRow1TdCell2TblTable = new MVCViewTable();
                _tblRenderElementTrRow1TdCell2TblTable.Controller = this;
                _tblRenderElementTrRow1TdCell2TblTable.Id = "tblRenderElement_trRow1_tdCell2_tblTable";
                _tblRenderElementTrRow1TdCell2TblTable.Width= new System.Web.UI.WebControls.Unit("100%");
                _tblRenderElementTrRow1TdCell2TblTable.ParentElement = _tblRenderElementTrRow1TdCell2;
                _tblRenderElementTrRow1TdCell2TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                // Row 1, holding the image and the texts, is added before row 2, holding the
                // buttons. This order sets the order in which the rows render.
                this.InitializeRenderElementRow1Cell2TableRow1Element();
                
                _tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1);

                this.InitializeRenderElementRow1Cell2TableRow2Element();
                
                _tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow2);
            }
        }
        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2_tblTable_trRow1 element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2TableRow1Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1 = new MVCViewTableRow();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1.Controller = this;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1";
                _tblRenderElementTrRow1TdCell2TblTableTrRow1.ParentElement = _tblRenderElementTrRow1TdCell2TblTable;
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection();
                
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1);
            }
        }
        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1 element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2TableRow1Cell1Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1.Controller = this;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1";
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2);
            }
        }
        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2 element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2TableRow1Cell1Table2Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2 = new MVCViewTable();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2.Controller = this;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2";
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                // The inner table has a single row, which is split into the image cell and the
                // text cell.
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1);
            }
        }
        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1 element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1 = new MVCViewTableRow();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1.Controller = this;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1";
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2;
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1.Cells = new MVCViewTableCellCollection();
                
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell1Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1);
                // The text cell is added second, so it renders to the right of the image cell.
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2);
            }
        }
        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell1 element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell1Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1 = new MVCViewTableCell();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1.Controller = this;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell1";
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1;
                // The image column takes 30% of the row with 17px of left padding. The text cell
                // sets no width and takes the rest.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1.Width= new System.Web.UI.WebControls.Unit("30%");
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1.PaddingLeft= new System.Web.UI.WebControls.Unit("17px");
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                this.InitializeSmartyOkP2GenElement();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1.ChildElements.Add(_imgSmartyOkP2Gen);
                    
            }
        }
        /// <summary>
        /// Initializes the smartyOkP2Gen element.
        /// </summary>
        public virtual void  InitializeSmartyOkP2GenElement()
        {
            if (_imgSmartyOkP2Gen == null)
            {
                // One wrapper with the text "Warning" serves as both HelpText and Title. A
                // separate wrapper with the same text serves as Alt.
                var smartyOkP2GenTitle = new StringValueWrapper("Warning");
                // The constructor key is the screen code followed by the element's own name. The
                // text box and buttons below follow the same pattern.
                _imgSmartyOkP2Gen = new MVCViewImage("BusinessLine.Tendering.CopyProcedureRequest.imgSmartyOkP2GenAlt");
                _imgSmartyOkP2Gen.Controller = this;
                _imgSmartyOkP2Gen.Id = "imgSmartyOkP2Gen";
                _imgSmartyOkP2Gen.Alt = new StringValueWrapper("Warning");
                _imgSmartyOkP2Gen.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1;
                _imgSmartyOkP2Gen.HelpText = smartyOkP2GenTitle;
                _imgSmartyOkP2Gen.Title = smartyOkP2GenTitle;
                
                
                // GenerateContentUrl turns the relative content path into a URL for the image
                // source. The backslash is escaped in the C# string literal.
                _imgSmartyOkP2Gen.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\smarty_ok.png"));
            }
        }
        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2 element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2 = new MVCViewTableCell();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2.Controller = this;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2";
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableElement();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable);
            }
        }
        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableElement()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable = new MVCViewTable();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.Controller = this;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable";
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.Width= new System.Web.UI.WebControls.Unit("100%");
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                // The four rows are added in this order: header, sub-header, an empty gap row, and
                // the reference label with its input.
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow1Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1);

                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow2Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2);

                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow3Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3);

                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow4Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4);
            }
        }
        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow1 element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow1Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1 = new MVCViewTableRow();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1.Controller = this;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow1";
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable;
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection();
                
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow1Row1Cell1Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1);
            }
        }
        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow1_tdRow1Cell1 element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow1Row1Cell1Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1 = new MVCViewTableCell();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1.Controller = this;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow1_tdRow1Cell1";
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1;
                // A span of 2 lets the header cell stretch across both cells of the fourth row,
                // the label cell and the input cell.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1.ColumnSpan= new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                this.InitializeYourRequestIsBeingCopiedHeaderElement();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1.ChildElements.Add(_spnYourRequestIsBeingCopiedHeader);
                    
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
            }
        }
        /// <summary>
        /// Initializes the YourRequestIsBeingCopiedHeader element.
        /// </summary>
        public virtual void  InitializeYourRequestIsBeingCopiedHeaderElement()
        {
            if (_spnYourRequestIsBeingCopiedHeader == null)
            {
                // The same wrapper is shared by HelpText, Title and Text, so all three show the
                // same default sentence.
                var spnYourRequestIsBeingCopiedHeaderText = new StringValueWrapper("Your request will be copied!");
                _spnYourRequestIsBeingCopiedHeader = new MVCViewSpan("BusinessLine.Tendering.CopyProcedureRequest.spnYourRequestIsBeingCopiedHeader");
                _spnYourRequestIsBeingCopiedHeader.Controller = this;
                _spnYourRequestIsBeingCopiedHeader.Id = "spnYourRequestIsBeingCopiedHeader";
                // This CSS class goes on the span itself. On the sub-header row, a similar class
                // goes on the enclosing cell instead.
                _spnYourRequestIsBeingCopiedHeader.CssClass = "CancelRequestWarningHeader";
                _spnYourRequestIsBeingCopiedHeader.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1;
                _spnYourRequestIsBeingCopiedHeader.HelpText = spnYourRequestIsBeingCopiedHeaderText;
                _spnYourRequestIsBeingCopiedHeader.Title = spnYourRequestIsBeingCopiedHeaderText;
                _spnYourRequestIsBeingCopiedHeader.Text = spnYourRequestIsBeingCopiedHeaderText;
                
                
                // Runs only when Text holds a StringFormatValueWrapper. The wrapper assigned just
                // above is a StringValueWrapper, so whether this block runs depends on how those
                // two types relate.
                if (_spnYourRequestIsBeingCopiedHeader.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
                {
                    var spnYourRequestIsBeingCopiedHeaderAttribList = new List<object>();
                    var spnYourRequestIsBeingCopiedHeaderString = _spnYourRequestIsBeingCopiedHeader.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                            
                    // Builds one entry per format value, each with an empty invalidKey. A value
                    // whose HasValue is false becomes an empty string. For example, values with
                    // "A" and one without a value give two entries, with values "A" and "".
                    foreach (var item in spnYourRequestIsBeingCopiedHeaderString.Values) 
                    {
                        spnYourRequestIsBeingCopiedHeaderAttribList.Add(
                                new {
                                    invalidKey = string.Empty,
                                    value = item.HasValue ? item.Value : string.Empty
                                }
                            );
                    }
                    // The list is serialised into the data-sentencevalues HTML attribute, so the
                    // values travel with the rendered span.
                    _spnYourRequestIsBeingCopiedHeader.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnYourRequestIsBeingCopiedHeaderAttribList);
                }

            }
        }
            
        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow2 element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow2Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2 = new MVCViewTableRow();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2.Controller = this;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow2";
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable;
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2.Cells = new MVCViewTableCellCollection();
                
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow2Row2Cell1Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1);
            }
        }
        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow2_tdRow2Cell1 element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow2Row2Cell1Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1 = new MVCViewTableCell();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1.Controller = this;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow2_tdRow2Cell1";
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1.ColumnSpan= new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
                // The sub-header style is applied at cell level. The span inside carries no
                // CssClass of its own.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1.CssClass = "CancelRequestWarningSubHeader";
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                this.InitializeYourRequestIsBeingCopiedSubHeaderElement();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1.ChildElements.Add(_spnYourRequestIsBeingCopiedSubHeader);
                    
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
            }
        }
        /// <summary>
        /// Initializes the YourRequestIsBeingCopiedSubHeader element.
        /// </summary>
        public virtual void  InitializeYourRequestIsBeingCopiedSubHeaderElement()
        {
            if (_spnYourRequestIsBeingCopiedSubHeader == null)
            {
                var spnYourRequestIsBeingCopiedSubHeaderText = new StringValueWrapper("Change the request reference if you want!");
                _spnYourRequestIsBeingCopiedSubHeader = new MVCViewSpan("BusinessLine.Tendering.CopyProcedureRequest.spnYourRequestIsBeingCopiedSubHeader");
                _spnYourRequestIsBeingCopiedSubHeader.Controller = this;
                _spnYourRequestIsBeingCopiedSubHeader.Id = "spnYourRequestIsBeingCopiedSubHeader";
                _spnYourRequestIsBeingCopiedSubHeader.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1;
                _spnYourRequestIsBeingCopiedSubHeader.HelpText = spnYourRequestIsBeingCopiedSubHeaderText;
                _spnYourRequestIsBeingCopiedSubHeader.Title = spnYourRequestIsBeingCopiedSubHeaderText;
                _spnYourRequestIsBeingCopiedSubHeader.Text = spnYourRequestIsBeingCopiedSubHeaderText;
                
                
                if (_spnYourRequestIsBeingCopiedSubHeader.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
                {
                    var spnYourRequestIsBeingCopiedSubHeaderAttribList = new List<object>();
                    var spnYourRequestIsBeingCopiedSubHeaderString = _spnYourRequestIsBeingCopiedSubHeader.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                            
                    foreach (var item in spnYourRequestIsBeingCopiedSubHeaderString.Values) 
                    {
                        spnYourRequestIsBeingCopiedSubHeaderAttribList.Add(
                                new {
                                    invalidKey = string.Empty,
                                    value = item.HasValue ? item.Value : string.Empty
                                }
                            );
                    }
                    _spnYourRequestIsBeingCopiedSubHeader.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnYourRequestIsBeingCopiedSubHeaderAttribList);
                }

            }
        }
            
        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow3 element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow3Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3 = new MVCViewTableRow();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3.Controller = this;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow3";
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable;
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3.Cells = new MVCViewTableCellCollection();
                
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow3Row3Cell1Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1);
            }
        }
        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow3_tdRow3Cell1 element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow3Row3Cell1Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1 = new MVCViewTableCell();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1.Controller = this;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow3_tdRow3Cell1";
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1.ColumnSpan= new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
                // The gap row's cell gets only a CSS class and a span of 2. No ChildElements
                // collection is assigned, so the cell holds no content.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1.CssClass = "ElementGap";
                
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow4 element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow4Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4 = new MVCViewTableRow();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4.Controller = this;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow4";
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable;
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4.Cells = new MVCViewTableCellCollection();
                
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow4RowCopyCell1Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell1);
                this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow4RowCopyCell2Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell2);
            }
        }
        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow4_tdRowCopyCell1 element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow4RowCopyCell1Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell1 = new MVCViewTableCell();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell1.Controller = this;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell1.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow4_tdRowCopyCell1";
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell1.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                this.InitializeRequestReferenceLabelCopyElement();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell1.ChildElements.Add(_spnRequestReferenceLabelCopy);
                    
            }
        }
        /// <summary>
        /// Initializes the RequestReferenceLabelCopy element.
        /// </summary>
        public virtual void  InitializeRequestReferenceLabelCopyElement()
        {
            if (_spnRequestReferenceLabelCopy == null)
            {
                // Label for the reference input. It sits in the left cell of row 4, and the input
                // sits in the 70% right cell.
                var spnRequestReferenceLabelCopyText = new StringValueWrapper("Request Reference");
                _spnRequestReferenceLabelCopy = new MVCViewSpan("BusinessLine.Tendering.CopyProcedureRequest.spnRequestReferenceLabelCopy");
                _spnRequestReferenceLabelCopy.Controller = this;
                _spnRequestReferenceLabelCopy.Id = "spnRequestReferenceLabelCopy";
                _spnRequestReferenceLabelCopy.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell1;
                _spnRequestReferenceLabelCopy.HelpText = spnRequestReferenceLabelCopyText;
                _spnRequestReferenceLabelCopy.Title = spnRequestReferenceLabelCopyText;
                _spnRequestReferenceLabelCopy.Text = spnRequestReferenceLabelCopyText;
                
                
                if (_spnRequestReferenceLabelCopy.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
                {
                    var spnRequestReferenceLabelCopyAttribList = new List<object>();
                    var spnRequestReferenceLabelCopyString = _spnRequestReferenceLabelCopy.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                            
                    foreach (var item in spnRequestReferenceLabelCopyString.Values) 
                    {
                        spnRequestReferenceLabelCopyAttribList.Add(
                                new {
                                    invalidKey = string.Empty,
                                    value = item.HasValue ? item.Value : string.Empty
                                }
                            );
                    }
                    _spnRequestReferenceLabelCopy.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnRequestReferenceLabelCopyAttribList);
                }

            }
        }
            
        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow4_tdRowCopyCell2 element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow4RowCopyCell2Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell2 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell2 = new MVCViewTableCell();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell2.Controller = this;
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell2.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow4_tdRowCopyCell2";
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell2.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4;
                // The input cell takes 70% of the row, and the label cell takes the rest.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell2.Width= new System.Web.UI.WebControls.Unit("70%");
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                this.InitializeCopyRequestUniqueIdentifierElement();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell2.ChildElements.Add(_txtCopyRequestUniqueIdentifier);
                    
            }
        }
        /// <summary>
        /// Initializes the copyRequestUniqueIdentifier element.
        /// </summary>
        public virtual void  InitializeCopyRequestUniqueIdentifierElement()
        {
            if (_txtCopyRequestUniqueIdentifier == null)
            {
                // The empty wrapper is used as HelpText and Title. The visible hint comes from the
                // PlaceHolder set further down.
                var copyRequestUniqueIdentifierPlaceHolder = new StringValueWrapper("");
                _txtCopyRequestUniqueIdentifier = new MVCViewTextBox("BusinessLine.Tendering.CopyProcedureRequest.txtCopyRequestUniqueIdentifierPlaceholder");
                _txtCopyRequestUniqueIdentifier.Controller = this;
                _txtCopyRequestUniqueIdentifier.Id = "txtCopyRequestUniqueIdentifier";
                _txtCopyRequestUniqueIdentifier.Name = "txtCopyRequestUniqueIdentifier";
                // ValueNode is a lambda, so it reads Model.RequestToCopy.Value.Reference each time
                // it is invoked, not when it is assigned.
                _txtCopyRequestUniqueIdentifier.ValueNode= () => Model.RequestToCopy.Value.Reference;
                _txtCopyRequestUniqueIdentifier.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell2;
                _txtCopyRequestUniqueIdentifier.HelpText = copyRequestUniqueIdentifierPlaceHolder;
                _txtCopyRequestUniqueIdentifier.Title = copyRequestUniqueIdentifierPlaceHolder;
                // Value is read once, now, so the model must already hold RequestToCopy with its
                // Reference when InitializeElements runs. Index meets this because it calls
                // InitModel before InitializeElements.
                _txtCopyRequestUniqueIdentifier.Value = Model.RequestToCopy.Value.Reference;
                // Caps the input at 200 characters. The "Required" attribute is added as a plain
                // markup attribute with the value "True".
                _txtCopyRequestUniqueIdentifier.MaxLength = 200;
                _txtCopyRequestUniqueIdentifier.PlaceHolder = new StringValueWrapper("Request Reference");
                _txtCopyRequestUniqueIdentifier.AddAttributes[new StringValueWrapper("Required")] = new StringValueWrapper("True");
                
                // Links the model node to the text box only when RequestToCopy has a value, its
                // Reference is not null and that Reference is enabled. Otherwise the node keeps
                // whatever NodeId it already had.
                if (Model.RequestToCopy.HasValue && Model.RequestToCopy.Value.Reference != null && Model.RequestToCopy.Value.Reference.IsEnabled) 
                {
                    // The node identifier's Name is set to match the text box's Name, which is the
                    // key the browser posts the field under.
                    var copyRequestUniqueIdentifierNodeId = new MVCViewElementNodeIdentifier(Model.RequestToCopy.Value.Reference);
                    copyRequestUniqueIdentifierNodeId.Name ="txtCopyRequestUniqueIdentifier";
                    Model.RequestToCopy.Value.Reference.NodeId = copyRequestUniqueIdentifierNodeId;
                }
                
                // Pressing Enter in the text box fires the trigger aimed at the Confirm button's
                // Id, which leads to ConfirmCopy.
                _txtCopyRequestUniqueIdentifier.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnConfirmGen")));

            }
        }
            
        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2_tblTable_trRow2 element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2TableRow2Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow2 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow2 = new MVCViewTableRow();
                _tblRenderElementTrRow1TdCell2TblTableTrRow2.Controller = this;
                _tblRenderElementTrRow1TdCell2TblTableTrRow2.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow2";
                _tblRenderElementTrRow1TdCell2TblTableTrRow2.ParentElement = _tblRenderElementTrRow1TdCell2TblTable;
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow2.Cells = new MVCViewTableCellCollection();
                
                this.InitializeRenderElementRow1Cell2TableRow2Row2Cell2Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow2.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2);
            }
        }
        /// <summary>
        /// Initializes the tblRenderElement_trRow1_tdCell2_tblTable_trRow2_tdRow2Cell2 element.
        /// </summary>
        public virtual void  InitializeRenderElementRow1Cell2TableRow2Row2Cell2Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2 = new MVCViewTableCell();
                _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2.Controller = this;
                _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow2_tdRow2Cell2";
                _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow2;
                // Adds Align="Center" as a raw attribute, so both buttons sit centred in this
                // cell.
                _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2.AddAttributes[new StringValueWrapper("Align")]= new StringValueWrapper("Center");
                _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                // Cancel is added before Confirm, so Cancel renders first. The 10px right margin
                // on Cancel keeps the two buttons apart.
                this.InitializeCancelGenElement();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2.ChildElements.Add(_btnCancelGen);
                this.InitializeConfirmGenElement();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2.ChildElements.Add(_btnConfirmGen);
            }
        }
        /// <summary>
        /// Initializes the CancelGen element.
        /// </summary>
        public virtual void  InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {
                var cancelGenText = new StringValueWrapper("Cancel");
                _btnCancelGen = new MVCViewButton("BusinessLine.Tendering.CopyProcedureRequest.btnCancelGen");
                _btnCancelGen.Controller = this;
                _btnCancelGen.Id = "btnCancelGen";
                _btnCancelGen.CssClass = "btn btn-sm btn-secondary";
                _btnCancelGen.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2;
                _btnCancelGen.HelpText = cancelGenText;
                _btnCancelGen.Title = cancelGenText;
                _btnCancelGen.Text = cancelGenText;
                
                
                if (_btnCancelGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
                {
                    var btnCancelGenAttribList = new List<object>();
                    var btnCancelGenString = _btnCancelGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                            
                    foreach (var item in btnCancelGenString.Values) 
                    {
                        btnCancelGenAttribList.Add(
                                new {
                                    invalidKey = string.Empty,
                                    value = item.HasValue ? item.Value : string.Empty
                                }
                            );
                    }
                    _btnCancelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnCancelGenAttribList);
                }

                _btnCancelGen.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-right:10px");
                // Clicking Cancel calls CancelCopy through Ajax with an HTTP GET. BlockForm is set
                // while the call runs. The area and controller come from the private constants,
                // not the overridable properties.
                _btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger { 
                    AreaName = AREA_NAME, 
                    ControllerName = CONTROLLER_NAME, 
                    ActionName = "CancelCopy", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Get 
                }); 
// Passes the service action key for CancelCopy, together with the button, to
// GetServiceActionConfiguration. Confirm does the same with its own key.
GetServiceActionConfiguration( new []{"CopyProcedureRequest.CancelCopy"}, _btnCancelGen);

            }
        }
        /// <summary>
        /// Initializes the ConfirmGen element.
        /// </summary>
        public virtual void  InitializeConfirmGenElement()
        {
            if (_btnConfirmGen == null)
            {
                var confirmGenText = new StringValueWrapper("Confirm");
                _btnConfirmGen = new MVCViewButton("BusinessLine.Tendering.CopyProcedureRequest.btnConfirmGen");
                _btnConfirmGen.Controller = this;
                _btnConfirmGen.Id = "btnConfirmGen";
                _btnConfirmGen.CssClass = "btn btn-sm btn-main ";
                _btnConfirmGen.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2;
                _btnConfirmGen.HelpText = confirmGenText;
                _btnConfirmGen.Title = confirmGenText;
                _btnConfirmGen.Text = confirmGenText;
                
                
                if (_btnConfirmGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
                {
                    var btnConfirmGenAttribList = new List<object>();
                    var btnConfirmGenString = _btnConfirmGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                            
                    foreach (var item in btnConfirmGenString.Values) 
                    {
                        btnConfirmGenAttribList.Add(
                                new {
                                    invalidKey = string.Empty,
                                    value = item.HasValue ? item.Value : string.Empty
                                }
                            );
                    }
                    _btnConfirmGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnConfirmGenAttribList);
                }

                // Confirm uses a postback trigger with BypassFormSubmit set to false, so the form
                // fields are submitted. That is how ConfirmCopy receives them in its
                // FormCollection. The area and controller come from the AreaName and
                // ControllerName properties, so a subclass override of those properties changes
                // where Confirm posts.
                _btnConfirmGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ConfirmCopy", UseAjax = true, BlockForm = true }); 
GetServiceActionConfiguration( new []{"CopyProcedureRequest.ConfirmCopy"}, _btnConfirmGen);

            }
        }

        /// <summary>
        /// Base elements are built first, then the form tree, then the OnAfterInitializeElements
        /// hook. Because the initializers check for null, a second call in the same request changes
        /// nothing unless CleanElements ran in between.
        /// </summary>
        override public void InitializeElements()
        {
            base.InitializeElements();
            
            this.InitializeMainFormCopyProcReqElement();
            
            OnAfterInitializeElements();
        }
        #endregion
        

        #region Initialize Properties functions
        /// <summary>
        /// Initializes the element property .
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
            }
            return value;
        }
        /// <summary>
        /// Initializes the help text property for key .
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> helpText = null;
            switch (Model.CurrentPerspective)
            {
            }
            return helpText;
        }
        /// <summary>
        /// Initializes the tool tip for key .
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> toolTip = null;
            switch (Model.CurrentPerspective)
            {
            }
            return toolTip;
        }
        #endregion
        
        /// <summary>
        /// Remove all elements references from controller to enable garbage collection
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulls every element field. Because each initializer checks for null, the next
            // InitializeElements call builds a fresh tree and a fresh ViewData entry.
            _frmMainFormCopyProcReq = null;
            _tblRenderElement = null;
            _tblRenderElementTrRow1 = null;
            _tblRenderElementTrRow1TdCell2 = null;
            _tblRenderElementTrRow1TdCell2TblTable = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1 = null;
            _imgSmartyOkP2Gen = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1 = null;
            _spnYourRequestIsBeingCopiedHeader = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1 = null;
            _spnYourRequestIsBeingCopiedSubHeader = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell1 = null;
            _spnRequestReferenceLabelCopy = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRowCopyCell2 = null;
            _txtCopyRequestUniqueIdentifier = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow2 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2 = null;
            _btnCancelGen = null;
            _btnConfirmGen = null;
        }

        
        /// <summary>
        /// Index and CancelCopy call this hook after InitializeModelAttributes when
        /// ModelStorageEnabled is on. Here it sets nothing.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
          
        }

        /// <summary>
        /// Called before SetModelDefaultValues in Index and CancelCopy, and before
        /// ProcessIndexBoundArguments in Index. Here it has no body.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        
        /// <summary>
        /// Handles the Confirm postback. The steps run in this order: bind the form to the model,
        /// validate, check credits, run the before meta action, call ConfirmCopyInternal, run the
        /// after meta action, and credit the action on success. An Ajax request that fails at any
        /// gate gets an EmptyResult. A non-Ajax request gets the view re-rendered with Model.
        /// </summary>
        public ActionResult ConfirmCopy(FormCollection frmData)
        {
            // Without model storage the model may be absent on a postback, so it is built here
            // before UpdateValueNodes needs it.
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // Copies the posted fields into the model's value nodes, including the reference typed
            // into "txtCopyRequestUniqueIdentifier".
            UpdateValueNodes(frmData);

            MainFormCopyProcReqUpdateReferenceDataVersionNorm();
            // The deeper validation runs only if the model is already valid. A model marked
            // invalid earlier skips straight to the invalid branch.
            if (Model.IsValid)
            {
                // The context gathers the nodes to check. The using block disposes it once
                // validation is done.
                using (NodeValidationContext nodesToBeValidated = new NodeValidationContext()) 
                {
                // Always adds the reference node. The hook below can add more.
                nodesToBeValidated.AddNode(Model.RequestToCopy.Value.Reference);
                  // Override point for adding more nodes to the same validation context before
                  // Model.Validate runs.
                  AddValidationNodesForConfirmCopy();
                    // Node checks run only if the model as a whole validates. If Model.Validate
                    // returns false, this block does not assign Model.IsValid, and the check below
                    // sees whatever value Model.IsValid holds after Validate.
                    bool isModelInvalid = !Model.Validate();
                    if (!isModelInvalid)
                    {
                        foreach (var node in nodesToBeValidated.Nodes)
                        {
                            var isNodeInvalid = !node.Validate();
                            // A node that fails but has null ValidationMessages does not mark the
                            // model invalid. For example, two failing nodes, one with messages and
                            // one without, leave the model invalid with only the first node's
                            // messages added.
                            if (isNodeInvalid && node.ValidationMessages != null)
                            {
                                isModelInvalid = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }   
                        }
                        // Runs after every node has been checked, so messages from all failing
                        // nodes are collected, not just those of the first.
                        Model.IsValid = !isModelInvalid;
                    }
                }
            }
            if (Model.IsValid)
            {
                // Stays an EmptyResult when an Ajax request fails the credit or before-action
                // gate. Only non-Ajax requests get a view on those paths.
                var result = new EmptyResult() as ActionResult;
                // The credit key is the controller name plus the action. ScreenCode is used only
                // in the key passed to CreditViewAction after success.
                if (HasCreditsToPerformAction("CopyProcedureRequest.ConfirmCopy"))
                {
                    // A false return from the before meta action stops the action.
                    // ConfirmCopyInternal and the after meta action do not run.
                    if (!ExecuteBeforeActionMetaAction("ConfirmCopy"))
                    {
                        AddExecuteBeforeActionFailedMessage("ConfirmCopy");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                    else
                    {
                        // The after meta action runs after ConfirmCopyInternal returns. Credits
                        // are taken only when IsActionSuccesful reports success.
                        result = ConfirmCopyInternal(frmData);
                        ExecuteAfterActionMetaAction("ConfirmCopy");
                        if(IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CopyProcedureRequest.ConfirmCopy", "CopyProcedureRequest", "BusinessLine");
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                return result;
            }
            else
            {
                // An invalid model on an Ajax request returns no content. A full request
                // re-renders the screen so validation messages can be shown.
                if(Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                InitializeElements();
                return View(ViewName, Model);
            }
        }

        /// <summary>
        /// Default behaviour after a valid, credited confirm is to rebuild the elements and
        /// re-render the same view. A subclass overrides this to do the copy itself.
        /// </summary>
        protected virtual ActionResult ConfirmCopyInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
            
        }
        /// <summary>
        /// Empty by default. Overrides run inside the open NodeValidationContext, after the
        /// reference node has been added.
        /// </summary>
        protected virtual void AddValidationNodesForConfirmCopy()
        {
        }

        
        public virtual void FillModelWithMainFormCopyProcReqFormData(FormCollection frmData)
        {
            
        }
        
        private void MainFormCopyProcReqUpdateReferenceDataVersionNorm()
        {
        }


        private void MainFormCopyProcReqExtensibleAttributesUpdate()
        {
        }
        
        
        
        #region Index functions
        /// <summary>
        /// Passes both nullable fields straight through. Index and CancelCopy do not use this
        /// method; they construct their models directly with a fixed init action.
        /// </summary>
        protected override CopyProcedureRequestModel CreateModel()
        {
            return new CopyProcedureRequestModel(_currentInitAction, _currentPerspective); 
        }

        /// <summary>
        /// The two query arguments are stored first because FillInitModelRequestMessage reads them
        /// later, while InitModel builds the service request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string docUniqueIdentifierRequestToCopy, string modelKey)
        {
            _indexDocUniqueIdentifierRequestToCopy = docUniqueIdentifierRequestToCopy;
            _indexModelKey = modelKey;
            // With model storage on, a new model is built here with init action Index, falling
            // back to perspective Value1 when _currentPerspective is null. The hooks then run in a
            // fixed order: before and after instantiation, attributes, bound arguments, defaults,
            // and finally the context URL update.
            if(ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new CopyProcedureRequestModel(CopyProcedureRequestInitActionEnum.Index, _currentPerspective.HasValue? _currentPerspective.Value : CopyProcedureRequestPerspectiveEnum.Value1);
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Runs after InitializeModelAttributes and before SetModelDefaultValues, so the
                // defaults can depend on bound arguments.
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // Stays an EmptyResult for an Ajax request that fails the credit or before-action
            // gate.
            ActionResult res = new EmptyResult();

            // Same gate sequence as ConfirmCopy. The credit key on success is ScreenCode plus
            // ".CopyProcedureRequest.Index".
            if (HasCreditsToPerformAction("CopyProcedureRequest.Index"))
            {
                if (!ExecuteBeforeActionMetaAction("Index"))
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
                else
                {
                    res = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CopyProcedureRequest.Index", "CopyProcedureRequest", "BusinessLine");
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }
            return res;
        }

        protected virtual ActionResult IndexInternal()
        {
            // Loads the model before the elements are built. This matters because
            // InitializeCopyRequestUniqueIdentifierElement reads
            // Model.RequestToCopy.Value.Reference immediately.
            InitModel();
            // If model loading started a redirect, nothing is rendered and the redirect response
            // stands.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult(); 
            }
            
            // When AvoidInitializingElements is set, the view is rendered without
            // InitializeElements and InitializeViewActions, so ViewData receives no form from this
            // path.
            if(!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook. Index calls it between InitializeModelAttributes and SetModelDefaultValues,
        /// and only when model storage is on.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() 
        {
        }

        /// <summary>
        /// Builds a relative link carrying only the perspective. For the Value1 perspective the
        /// result reads "Tendering/CopyProcedureRequest/Index?Perspective=Value1".
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Tendering/CopyProcedureRequest/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }

        
        /// <summary>
        /// Mirrors Index, but with init action CancelCopy and without ProcessIndexBoundArguments or
        /// UpdateCurrentContextUrl. Credits use the key "CopyProcedureRequest.CancelCopy".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CancelCopy()
        {
            if(ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new CopyProcedureRequestModel(CopyProcedureRequestInitActionEnum.CancelCopy, _currentPerspective.HasValue? _currentPerspective.Value : CopyProcedureRequestPerspectiveEnum.Value1);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
            ActionResult res = new EmptyResult();

            if (HasCreditsToPerformAction("CopyProcedureRequest.CancelCopy"))
            {
                if (!ExecuteBeforeActionMetaAction("CancelCopy"))
                {
                    AddExecuteBeforeActionFailedMessage("CancelCopy");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
                else
                {
                    res = CancelCopyInternal();
                    ExecuteAfterActionMetaAction("CancelCopy");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CopyProcedureRequest.CancelCopy", "CopyProcedureRequest", "BusinessLine");
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }
            return res;
        }

        /// <summary>
        /// Loads the model, returns nothing if a redirect started, and otherwise returns
        /// CloseModal's result. FillInitModelRequestMessage adds data only for Index, so the init
        /// request built here carries only the user context.
        /// </summary>
        protected virtual ActionResult CancelCopyInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult(); 
            }
            return CloseModal();
        }

        /// <summary>
        /// Same format as GetIndexHyperLink, with CancelCopy as the action segment.
        /// </summary>
        protected virtual string GetCancelCopyHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Tendering/CopyProcedureRequest/CancelCopy");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }
        /// <summary>
        /// Chooses the link by the model's init action. It returns null when there is no model or
        /// when the init action is neither Index nor CancelCopy.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (Model != null)
            {
                 if (Model.InitAction == CopyProcedureRequestInitActionEnum.Index)
                {
                    hyperLink = GetIndexHyperLink();
                }
                else if (Model.InitAction == CopyProcedureRequestInitActionEnum.CancelCopy)
                {
                    hyperLink = GetCancelCopyHyperLink();
                }
            }
            return hyperLink;
        }

        /// <summary>
        /// With no model, the fixed page id is returned. With a model, the same id is returned only
        /// for perspective Value1; any other perspective yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                 if (Model.CurrentPerspective == CopyProcedureRequestPerspectiveEnum.Value1)
                {
                    pageId = "10003750";
                }
            }
            else 
            {
                pageId = "10003750";
            }
            return pageId;
        }
        
        /// <summary>
        /// Unlike GetPageId, this returns null when there is no model. A model in perspective
        /// Value1 yields "tendering." followed by the same page id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (Model != null)
            {
                 if (Model.CurrentPerspective == CopyProcedureRequestPerspectiveEnum.Value1)
                {
                    packageId = "tendering.10003750";
                }
            }
            return packageId;
        }
        
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service is not called. The model is not
            // filled and CurrentPageName is not set here.
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitCopyProcedureRequestModelResponseMessage resp = null;
                // The client is disposed when the using block ends, before FillModel runs, so
                // FillModel works only with the response it was given.
                using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var req = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitCopyProcedureRequestModelRequestMessage(CurrentUserContext);
                    // The request is created with CurrentUserContext, then given the Index
                    // arguments for an Index model.
                    FillInitModelRequestMessage(req);
                    resp = client.InitCopyProcedureRequestModel(req);
                }
                FillModel(resp);
                // Sets the page name from the screen label for ScreenCode, passing "Copy Procedure
                // Request" alongside the code.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Copy Procedure Request"));
            }
        }
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitCopyProcedureRequestModelResponseMessage resp)
        {
            // Only the parts present in the response are copied. A null RequestToCopy or ModelKey
            // leaves the model's current value and OriginalValue untouched.
            if(resp.RequestToCopy != null)
            {
                // TenderingModelsAdapter.Transform receives the model's current value along with
                // the response object, and its result replaces Value.
                Model.RequestToCopy.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.RequestToCopy.Value, resp.RequestToCopy);
                // OriginalValue is set equal to the freshly loaded Value, so the two agree right
                // after loading.
                Model.RequestToCopy.OriginalValue = Model.RequestToCopy.Value;
            }
            // The model key from the service overwrites the model's value, and OriginalValue is
            // set to the same value.
            if(resp.ModelKey != null)
            {
                Model.ModelKey.Value = resp.ModelKey;
                Model.ModelKey.OriginalValue = Model.ModelKey.Value;
            }
            // Runs after both optional copies, whether or not either part was present in the
            // response.
            OnAfterFillModel();
        }
        
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitCopyProcedureRequestModelRequestMessage req)
        {
            // Only an Index model sends the stored arguments and the action name. Any other init
            // action leaves these request fields unset.
            if (Model.InitAction == CopyProcedureRequestInitActionEnum.Index)
            {
                req.DocUniqueIdentifierRequestToCopy = _indexDocUniqueIdentifierRequestToCopy;
                req.ModelKey = _indexModelKey;
// Sends the init action's name as text, which reads "Index" on this branch.
req.ControllerInitActionName = CopyProcedureRequestInitActionEnum.Index.ToString();
            }
        }
        #endregion

        #pragma warning restore 0618
    }
}
