/*
 * Builds and drives a modal confirmation screen that cancels a tendering procedure request before
 * it is published, on top of a generic business-line controller base. Index stores its query
 * arguments and, when model storage is enabled, creates the model. After a credit check and a
 * before-action hook it runs IndexInternal, which loads the model through the tendering service
 * (InitModelInternal, then FillModel) and builds the view elements. The element tree is built
 * top-down by lazily initialized fields, each child receiving its already-built parent, and the
 * form reaches the view through ViewData. The Cancel button calls Cancel by AJAX GET to close the
 * modal, while Confirm posts the form, applies its values to the model and re-renders the view.
 */
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.BreadCrumb;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using Fenlalio.CommonLibrary.MvcBase.Methods;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Administration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.CommonBusiness.Mvc.Models;
using System.Security.Policy;
using Fenlalio.CommonLibrary.Services.Contracts.Administration.Model.Report.Content;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Administration.Model.DataExport;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;
using Fenlalio.CommonLibrary.MvcBase.Administration.Model.ModalContext;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using System.Web;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcLib.ExcelTables;
using Fenlalio.CommonLibrary.Services.Contracts.Administration.Model;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ConfigurationRendering;

using AlneDex.BLTemplate.Services.Contracts.Tendering;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.Primitives;
using Fenlalio.CommonLibrary.Common.Json;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.MasterData.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /*
        <summary>
        Note: Do not make modifications to this file, they will be lost when code regeneration takes place.
        Instead use the partial CancelProcedureRequestBeforePublishController class file located in the same directory (derived from this one) to add your customizatoins.
        </summary>
    */
    public abstract class CancelProcedureRequestBeforePublishControllerGenerated : BusinessLineControllerBase<CancelProcedureRequestBeforePublishModel>
    {

        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME feed the AreaName and ControllerName overrides and the
        /// Cancel button's trigger. VIEW_NAME is the view named by every View(ViewName, Model) call
        /// here. ScreenCode and GetIndexHyperLink spell the same names as literals, so renaming a
        /// constant does not update them.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "CancelProcedureRequestBeforePublish";
        private const string VIEW_NAME = "CancelProcedureRequestBeforePublish";

        /// <summary>
        /// Nothing in this class assigns this field, so CreateModel passes null and Index falls
        /// back to the Policy perspective, the only perspective that GetPageId and GetPackageId map
        /// to ids.
        /// </summary>
        private CancelProcedureRequestBeforePublishPerspectiveEnum? _currentPerspective = null;
        
        /// <summary>
        /// Each field below caches one node of the view element tree. A null field means that node
        /// is not built yet. Every Initialize...Element method tests its own field first, so
        /// repeated calls reuse the existing node, and CleanElements resets them all to null.
        /// </summary>
        protected MVCViewForm _frmMainForm = null;
        protected MVCViewTable _tblRenderElement = null;
        protected MVCViewTableRow _tblRenderElementTrRow1 = null;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2 = null;
        protected MVCViewTable _tblRenderElementTrRow1TdCell2TblTable = null;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1 = null;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1 = null;
        protected MVCViewTable _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2 = null;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1 = null;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1 = null;
        /// <summary>
        /// Warning icon placed in the left, top-aligned cell of the bordered panel.
        /// </summary>
        protected MVCViewImage _imgSmartyWarningP2Gen = null;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2 = null;
        protected MVCViewTable _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable = null;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1 = null;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1 = null;
        /// <summary>
        /// Header span in the first row of the message table, styled with
        /// CancelRequestWarningHeader.
        /// </summary>
        protected MVCViewSpan _spnYourRequestIsBeingCanceledGen = null;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2 = null;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1 = null;
        protected MVCViewSpan _spnThisIsANonreversibleActionGen = null;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3 = null;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1 = null;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4 = null;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1 = null;
        /// <summary>
        /// Literal in the fourth message row whose text comes from the model's terms-of-use value
        /// rather than from a fixed string.
        /// </summary>
        protected MVCViewLiteral _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1LitTermsOfUse = null;
        /// <summary>
        /// Row that is always added to the message table but shown only when the model's
        /// purchasing-plan flag is true.
        /// </summary>
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRowPAA = null;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRowPAATdRowPAACell1 = null;
        protected MVCViewSpan _spnPAAWarningSubHeader = null;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow2 = null;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2 = null;
        /// <summary>
        /// Cancel and Confirm share the right-aligned cell of the inner table's second row. Cancel
        /// is added first, so it comes before Confirm in that cell.
        /// </summary>
        protected MVCViewButton _btnCancelGen = null;
        protected MVCViewButton _btnConfirmGen = null;

        /// <summary>
        /// Release segment that opens ScreenCode and is passed as the last argument to
        /// CreditViewAction in each action.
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
        /// Composite key made of the release, area and controller joined by dots: 'BusinessLine' +
        /// '.' + 'Tendering' + '.' + 'CancelProcedureRequestBeforePublish'. It prefixes the credit
        /// keys, matches the prefix of the literal text keys, and is used for the screen label
        /// lookup in InitModelInternal.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.CancelProcedureRequestBeforePublish";
            }
        }

        // Fields and associated properties that support the Index method parameters binding support:

        private string _indexCallBackControllerName = null;

        /// <summary>
        /// The three Index... properties expose the raw query arguments of the last Index call.
        /// Index writes the backing fields directly, and nothing else in this class reads them.
        /// ProcessIndexBoundArguments runs after they are set, but only when model storage is
        /// enabled.
        /// </summary>
        public string IndexCallBackControllerName
        {
            get
            {
                return _indexCallBackControllerName;
            }
            
            set
            {
                _indexCallBackControllerName = value;
            }
        }


        private string _indexCallBackModelKey = null;

        public string IndexCallBackModelKey
        {
            get
            {
                return _indexCallBackModelKey;
            }
            
            set
            {
                _indexCallBackModelKey = value;
            }
        }


        /// <summary>
        /// Holds the query value as given: true, false, or null when the argument is absent. The
        /// PAA row's visibility does not read this field. It reads the model flag that FillModel
        /// copies from the service response.
        /// </summary>
        private Nullable<bool> _indexAcquisitionFromAnnualPurchasingPlan = null;

        public Nullable<bool> IndexAcquisitionFromAnnualPurchasingPlan
        {
            get
            {
                return _indexAcquisitionFromAnnualPurchasingPlan;
            }
            
            set
            {
                _indexAcquisitionFromAnnualPurchasingPlan = value;
            }
        }


        /// <summary>
        /// Created on first use by BreadCrumbAvailabledScreenCodes, then returned as the same list
        /// instance on every later call.
        /// </summary>
        private List<string> availableScreenCodes = null;

        /// <summary>
        /// Returns an empty list unless a caller adds codes to the returned instance, because
        /// nothing in this class fills it. Additions stay in the cached list for later calls on
        /// this controller object.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            
            return availableScreenCodes;
        }

        /// <summary>
        /// Answers true for every request, with no condition on the model or the user.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        /// <summary>
        /// Root of the element tree build. It must run before any nested initializer, because each
        /// child takes its ParentElement from its parent's field. A child built first would get a
        /// null parent.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {            
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id =  "frmMainForm"
                };
               // The child collection exists before InitializeRenderElementElement runs, so the
               // table can be added right after it is built.
               _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               InitializeRenderElementElement();
                _frmMainForm.ChildElements.Add(_tblRenderElement);
                
                // Publishes the form to the view under the key 'frmMainForm'. This sits inside the
                // null check, so a second InitializeElements call leaves the existing entry as it
                // is.
                ViewData["frmMainForm"] = _frmMainForm;                
            }
        }

        /// <summary>
        /// Outer container table with the FormContainer class. Its one row holds a cell whose inner
        /// table carries the bordered warning panel in its first row and the buttons in its second.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {            
            if (_tblRenderElement == null)
            {
                _tblRenderElement = new MVCViewTable()
                {
                    Controller = this,
                    Id =  "tblRenderElement"
                    ,
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
                
               _tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               InitializeRenderElementRow1Element();
                _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
                
                // Registers the table with the base controller under the name RenderElement, in
                // addition to adding it as a child of the form.
                AddViewElementInstance("RenderElement", _tblRenderElement);
            }
        }

        /// <summary>
        /// Single row of the outer table. Rows here fill a Cells collection, whereas tables and
        /// cells fill ChildElements.
        /// </summary>
        public virtual void InitializeRenderElementRow1Element()
        {            
            if (_tblRenderElementTrRow1 == null)
            {
                _tblRenderElementTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1",
                    ParentElement = _tblRenderElement
                };
                //trRow1
              _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection(); //tblRenderElementTrRow1
               InitializeRenderElementRow1Cell2Element();
                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Only cell of the outer row (Cell2 in the ids). It wraps the inner two-row table.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2Element()
        {            
            if (_tblRenderElementTrRow1TdCell2 == null)
            {
                _tblRenderElementTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2",
                    ParentElement = _tblRenderElementTrRow1                };
                // tdCell2..childElements
              _tblRenderElementTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();   //tblRenderElementTrRow1_Cell2 - childElements
               InitializeRenderElementRow1Cell2TableElement();
                _tblRenderElementTrRow1TdCell2.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTable);
            }
        }

        /// <summary>
        /// Inner table: row 1 carries the bordered warning panel, row 2 the buttons.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableElement()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTable == null)
            {
                _tblRenderElementTrRow1TdCell2TblTable = new MVCViewTable()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable",
                    ParentElement = _tblRenderElementTrRow1TdCell2                };
                // tdCell2_Table..childElements
              _tblRenderElementTrRow1TdCell2TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();   //tblRenderElementTrRow1_Cell2_Table - childElements
               // Rows are built and added in this order, so the warning panel comes before the
               // button row.
               InitializeRenderElementRow1Cell2TableRow1Element();
                _tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1);
               InitializeRenderElementRow1Cell2TableRow2Element();
                _tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow2);
            }
        }

        /// <summary>
        /// First inner row; its one cell holds the bordered table.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Element()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow1",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTable                };
                //trRow1
              _tblRenderElementTrRow1TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection(); //tblRenderElementTrRow1_Cell2_TableTrRow1
               InitializeRenderElementRow1Cell2TableRow1Cell1Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1);
            }
        }

        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Element()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1                };
                // tdCell1..childElements
              _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();   //tblRenderElementTrRow1_Cell2_TableTrRow1_Cell1 - childElements
               InitializeRenderElementRow1Cell2TableRow1Cell1Table2Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2);
            }
        }

        /// <summary>
        /// Bordered table (BorderSolidGreyStyle FullWidth) that frames the icon cell on the left
        /// and the message cell on the right.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Element()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2 = new MVCViewTable()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2",
                    CssClass = "BorderSolidGreyStyle FullWidth",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1                };
                // tdCell2_TableTrRow1_Cell1_Table2..childElements
              _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2.ChildElements = new MVCViewElementCollection<MVCViewElement>();   //tblRenderElementTrRow1_Cell2_TableTrRow1_Cell1_Table2 - childElements
               InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1);
            }
        }

        /// <summary>
        /// Two cells in order: Cell1 holds the icon and Cell2 the message table. The order of the
        /// Add calls fixes their left-to-right position.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Element()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2                };
                //trTable2Row1
              _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1.Cells = new MVCViewTableCellCollection(); //tblRenderElementTrRow1_Cell2_TableTrRow1_Cell1_Table2_TrTable2Row1
               InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell1Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1);
               InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2);
            }
        }

        /// <summary>
        /// Icon cell with the AlignTop class. It holds only the warning image.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell1Element()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell1",
                    CssClass = "AlignTop",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1                };
                // tdCell2_TableTrRow1_Cell1_Table2_TrTable2Row1_Cell1..childElements
              _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();   //tblRenderElementTrRow1_Cell2_TableTrRow1_Cell1_Table2_TrTable2Row1_Cell1 - childElements
               InitializeSmartyWarningP2GenElement();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1.ChildElements.Add(_imgSmartyWarningP2Gen);
            }
        }

        /// <summary>
        /// Builds the warning image. One wrapper object is assigned to both HelpText and Title,
        /// while Alt gets its own wrapper with the same text.
        /// </summary>
        public virtual void InitializeSmartyWarningP2GenElement()
        {            
            if (_imgSmartyWarningP2Gen == null)
            {
                // Source is the result of GenerateContentUrl applied to a relative image path
                // written with a backslash separator.
                StringValueWrapper frameTitleAndHelpText = new StringValueWrapper( "Warning");
                
                // The constructor key is ScreenCode, a dot, the element id and an Alt suffix. The
                // spans and buttons below use ScreenCode plus their id without a suffix.
                _imgSmartyWarningP2Gen = new MVCViewImage("BusinessLine.Tendering.CancelProcedureRequestBeforePublish.imgSmartyWarningP2GenAlt")
                {
                    Controller = this,
                    Id =  "imgSmartyWarningP2Gen",
                    Alt = new StringValueWrapper("Warning"),
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1,
                    HelpText = frameTitleAndHelpText,
                    Title = frameTitleAndHelpText,
                    Source = new StringValueWrapper(GenerateContentUrl(@"Images\smarty_warning.png"))
                };
            }
        }

        /// <summary>
        /// Message cell. Its nested table stacks the header, the sub-header, a spacer, the terms of
        /// use and the conditional purchasing-plan warning.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2Element()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1                };
                // tdCell2_TableTrRow1_Cell1_Table2_TrTable2Row1_Cell2..childElements
              _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();   //tblRenderElementTrRow1_Cell2_TableTrRow1_Cell1_Table2_TrTable2Row1_Cell2 - childElements
               InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableElement();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable);
            }
        }

        /// <summary>
        /// Builds the five message rows in the order shown below. The PAA row always goes into the
        /// collection, and only its IsVisible rule hides it.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableElement()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable = new MVCViewTable()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2                };
                // tdCell2_TableTrRow1_Cell1_Table2_TrTable2Row1_Cell2_Table..childElements
              _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();   //tblRenderElementTrRow1_Cell2_TableTrRow1_Cell1_Table2_TrTable2Row1_Cell2_Table - childElements
               // Each initializer call comes before its Add so that the row field is set when it
               // is added. Swapping a pair would add null.
               InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow1Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1);
               InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow2Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2);
               InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow3Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3);
               InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow4Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4);
               InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRowPAAElement();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRowPAA);
            }
        }

        /// <summary>
        /// Header row; its single cell holds the 'being canceled' span.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow1Element()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow1",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable                };
                //trRow1
              _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection(); //tblRenderElementTrRow1_Cell2_TableTrRow1_Cell1_Table2_TrTable2Row1_Cell2_TableTrRow1
               InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow1Row1Cell1Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1);
            }
        }

        /// <summary>
        /// Header cell without a CSS class; the styling sits on the span inside it.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow1Row1Cell1Element()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow1_tdRow1Cell1",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1                };
                // tdCell2_TableTrRow1_Cell1_Table2_TrTable2Row1_Cell2_TableTrRow1_TdRow1Cell1..childElements
              _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();   //tblRenderElementTrRow1_Cell2_TableTrRow1_Cell1_Table2_TrTable2Row1_Cell2_TableTrRow1_TdRow1Cell1 - childElements
               InitializeYourRequestIsBeingCanceledGenElement();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1.ChildElements.Add(_spnYourRequestIsBeingCanceledGen);
            }
        }

        /// <summary>
        /// Builds the header span. Text, Title and HelpText all point to one wrapper object.
        /// </summary>
        public virtual void InitializeYourRequestIsBeingCanceledGenElement()
        {            
            if (_spnYourRequestIsBeingCanceledGen == null)
            {
                StringValueWrapper wrapper = new StringValueWrapper( "Your request is being canceled!");
                
                
                _spnYourRequestIsBeingCanceledGen = new MVCViewSpan("BusinessLine.Tendering.CancelProcedureRequestBeforePublish.spnYourRequestIsBeingCanceledGen")
                {
                    Controller = this,
                    Id =  "spnYourRequestIsBeingCanceledGen",
                    CssClass = "CancelRequestWarningHeader",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1,
                    HelpText = wrapper,
                    Title = wrapper,
                    Text =  wrapper
                                    };
                    // Only a format wrapper carries substitution values. For each value the loop
                    // records an entry with an empty key and the value's text, or an empty string
                    // when the value is unset. Example: values 'A' and unset give {key '', value
                    // 'A'} and {key '', value ''}.
                    if (_spnYourRequestIsBeingCanceledGen.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<object>();
                        StringFormatValueWrapper innerWrapper = _spnYourRequestIsBeingCanceledGen.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in innerWrapper.Values)
                        {
                            sentenceValues.Add((new {
                            key = string.Empty,
                            value = value.HasValue? value.Value : string.Empty
                        })); 
                        }

                        // JsonHelper serializes the list into the data-sentencevalues HTML
                        // attribute, so the substitution values are attached to the rendered
                        // element.
                        _spnYourRequestIsBeingCanceledGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);

                    }
            }
        }

        /// <summary>
        /// Sub-header row; its cell carries the CancelRequestWarningSubHeader class.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow2Element()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow2",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable                };
                //trRow2
              _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2.Cells = new MVCViewTableCellCollection(); //tblRenderElementTrRow1_Cell2_TableTrRow1_Cell1_Table2_TrTable2Row1_Cell2_TableTrRow2
               InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow2Row2Cell1Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1);
            }
        }

        /// <summary>
        /// Here the sub-header style is set on the cell rather than on the span it contains.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow2Row2Cell1Element()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow2_tdRow2Cell1",
                    CssClass = "CancelRequestWarningSubHeader",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2                };
                // tdCell2_TableTrRow1_Cell1_Table2_TrTable2Row1_Cell2_TableTrRow2_TdRow2Cell1..childElements
              _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();   //tblRenderElementTrRow1_Cell2_TableTrRow1_Cell1_Table2_TrTable2Row1_Cell2_TableTrRow2_TdRow2Cell1 - childElements
               InitializeThisIsANonreversibleActionGenElement();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1.ChildElements.Add(_spnThisIsANonreversibleActionGen);
            }
        }

        /// <summary>
        /// Builds the sub-header span. Its literal text starts with a space, and that space is part
        /// of the wrapper's value.
        /// </summary>
        public virtual void InitializeThisIsANonreversibleActionGenElement()
        {            
            if (_spnThisIsANonreversibleActionGen == null)
            {
                StringValueWrapper wrapper = new StringValueWrapper( " This is a non-reversible action!");
                
                
                _spnThisIsANonreversibleActionGen = new MVCViewSpan("BusinessLine.Tendering.CancelProcedureRequestBeforePublish.spnThisIsANonreversibleActionGen")
                {
                    Controller = this,
                    Id =  "spnThisIsANonreversibleActionGen",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1,
                    HelpText = wrapper,
                    Title = wrapper,
                    Text =  wrapper
                                    };
                    // Same substitution-value export as the header span, written to this span's
                    // own attributes.
                    if (_spnThisIsANonreversibleActionGen.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<object>();
                        StringFormatValueWrapper innerWrapper = _spnThisIsANonreversibleActionGen.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in innerWrapper.Values)
                        {
                            sentenceValues.Add((new {
                            key = string.Empty,
                            value = value.HasValue? value.Value : string.Empty
                        })); 
                        }

                        _spnThisIsANonreversibleActionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);

                    }
            }
        }

        /// <summary>
        /// Spacer row between the sub-header and the terms of use.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow3Element()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow3",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable                };
                //trRow3
              _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3.Cells = new MVCViewTableCellCollection(); //tblRenderElementTrRow1_Cell2_TableTrRow1_Cell1_Table2_TrTable2Row1_Cell2_TableTrRow3
               InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow3Row3Cell1Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1);
            }
        }

        /// <summary>
        /// Unlike the other cells, this one is given no ChildElements collection and nothing is
        /// added to it. It carries only the ElementGap class.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow3Row3Cell1Element()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow3_tdRow3Cell1",
                    CssClass = "ElementGap",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3                };
            }
        }

        /// <summary>
        /// Row holding the terms-of-use literal.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow4Element()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow4",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable                };
                //trRow4
              _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4.Cells = new MVCViewTableCellCollection(); //tblRenderElementTrRow1_Cell2_TableTrRow1_Cell1_Table2_TrTable2Row1_Cell2_TableTrRow4
               InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow4Row4Cell1Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1);
            }
        }

        /// <summary>
        /// Plain cell without a CSS class whose only child is the terms-of-use literal.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow4Row4Cell1Element()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow4_tdRow4Cell1",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4                };
                // tdCell2_TableTrRow1_Cell1_Table2_TrTable2Row1_Cell2_TableTrRow4_TdRow4Cell1..childElements
              _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();   //tblRenderElementTrRow1_Cell2_TableTrRow1_Cell1_Table2_TrTable2Row1_Cell2_TableTrRow4_TdRow4Cell1 - childElements
               InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow4Row4Cell1TermsOfUseElement();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1LitTermsOfUse);
            }
        }

        /// <summary>
        /// Builds the literal from this.Model.ProcedureRequestCancelTermsOfUseBeforePublish, so
        /// Model must be set before the tree is built. Its text is whatever FillModel copied from
        /// the service response. It takes no constructor key, unlike the spans and buttons.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow4Row4Cell1TermsOfUseElement()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1LitTermsOfUse == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1LitTermsOfUse = new MVCViewLiteral()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow4_tdRow4Cell1_litTermsOfUse",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1                    ,
                    Text = this.Model.ProcedureRequestCancelTermsOfUseBeforePublish
                };
                // The model value can itself be a format wrapper. In that case its values are
                // exported to data-sentencevalues exactly as for the spans.
                if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1LitTermsOfUse.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper innerWrapper = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1LitTermsOfUse.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in innerWrapper.Values)
                    {
                        sentenceValues.Add((new {
                        key = string.Empty,
                        value = value.HasValue? value.Value : string.Empty
                    })); 
                    }

                    _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1LitTermsOfUse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);

                }
            }
        }

        /// <summary>
        /// Row for the annual-purchasing-plan warning. It is built and added on every build, and a
        /// delegate decides its visibility.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRowPAAElement()
        {            

            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRowPAA == null)
            {
                // IsVisible wraps a lambda that reads the model when the wrapper is evaluated, not
                // once at build time. A null model wrapper gives false and a null Value gives
                // false. Otherwise the bool itself decides: null or false hides the row, true
                // shows it.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRowPAA = new MVCViewTableRow()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRowPAA",
                    CssClass = "QuickPreviewHover",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.AcquisitionFromAnnualPurchasingPlan == null ? false : this.Model.AcquisitionFromAnnualPurchasingPlan.Value == null ? false : this.Model.AcquisitionFromAnnualPurchasingPlan.Value.Value),
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable                };
                //trRowPAA
              _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRowPAA.Cells = new MVCViewTableCellCollection(); //tblRenderElementTrRow1_Cell2_TableTrRow1_Cell1_Table2_TrTable2Row1_Cell2_TableTrRowPAA
               // The row's one cell is built after the row exists so that it can take the row as
               // its parent.
               InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRowPAARowPAACell1Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRowPAA.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRowPAATdRowPAACell1);
            }
        }

        /// <summary>
        /// Single cell of the PAA row, holding the warning span.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRowPAARowPAACell1Element()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRowPAATdRowPAACell1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRowPAATdRowPAACell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRowPAA_tdRowPAACell1",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRowPAA                };
                // tdCell2_TableTrRow1_Cell1_Table2_TrTable2Row1_Cell2_TableTrRowPAA_TdRowPAACell1..childElements
              _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRowPAATdRowPAACell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();   //tblRenderElementTrRow1_Cell2_TableTrRow1_Cell1_Table2_TrTable2Row1_Cell2_TableTrRowPAA_TdRowPAACell1 - childElements
               InitializePAAWarningSubHeaderElement();
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRowPAATdRowPAACell1.ChildElements.Add(_spnPAAWarningSubHeader);
            }
        }

        /// <summary>
        /// Builds the PAA warning span. Text, title and help share one wrapper, and the format
        /// branch mirrors the other spans.
        /// </summary>
        public virtual void InitializePAAWarningSubHeaderElement()
        {            
            if (_spnPAAWarningSubHeader == null)
            {
                StringValueWrapper wrapper = new StringValueWrapper( "The procedure that you are trying to cancel is related to an APP");
                
                
                _spnPAAWarningSubHeader = new MVCViewSpan("BusinessLine.Tendering.CancelProcedureRequestBeforePublish.spnPAAWarningSubHeader")
                {
                    Controller = this,
                    Id =  "spnPAAWarningSubHeader",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRowPAATdRowPAACell1,
                    HelpText = wrapper,
                    Title = wrapper,
                    Text =  wrapper
                                    };
                    if (_spnPAAWarningSubHeader.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<object>();
                        StringFormatValueWrapper innerWrapper = _spnPAAWarningSubHeader.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in innerWrapper.Values)
                        {
                            sentenceValues.Add((new {
                            key = string.Empty,
                            value = value.HasValue? value.Value : string.Empty
                        })); 
                        }

                        _spnPAAWarningSubHeader.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);

                    }
            }
        }

        /// <summary>
        /// Button row of the inner table, placed after the bordered panel.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow2Element()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow2 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow2",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTable                };
                //trRow2
              _tblRenderElementTrRow1TdCell2TblTableTrRow2.Cells = new MVCViewTableCellCollection(); //tblRenderElementTrRow1_Cell2_TableTrRow2
               InitializeRenderElementRow1Cell2TableRow2Row2Cell2Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow2.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2);
            }
        }

        /// <summary>
        /// AlignRight cell holding both buttons.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow2Row2Cell2Element()
        {            
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id =  "tblRenderElement_trRow1_tdCell2_tblTable_trRow2_tdRow2Cell2",
                    CssClass = "AlignRight",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow2                };
                // tdCell2_TableTrRow2_TdRow2Cell2..childElements
              _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();   //tblRenderElementTrRow1_Cell2_TableTrRow2_TdRow2Cell2 - childElements
               // Cancel is built and added before Confirm, which sets their order in the cell.
               InitializeCancelGenElement();
                _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2.ChildElements.Add(_btnCancelGen);
               InitializeConfirmGenElement();
                _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2.ChildElements.Add(_btnConfirmGen);
            }
        }

        /// <summary>
        /// Builds the Cancel button and wires its click to the Cancel action of this controller.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {            
            if (_btnCancelGen == null)
            {
                StringValueWrapper wrapper = new StringValueWrapper( "Cancel");
                
                
                _btnCancelGen = new MVCViewButton("BusinessLine.Tendering.CancelProcedureRequestBeforePublish.btnCancelGen")
                {
                    Controller = this,
                    Id =  "btnCancelGen",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2,
                    HelpText = wrapper,
                    Title = wrapper,
                    Text =  wrapper
                                    };
                    _btnCancelGen.Text = wrapper;   // Used to ensure that triggering logic is dealt with correctly.
                    if (_btnCancelGen.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<object>();
                        StringFormatValueWrapper innerWrapper = _btnCancelGen.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in innerWrapper.Values)
                        {
                            sentenceValues.Add((new {
                            key = string.Empty,
                            value = value.HasValue? value.Value : string.Empty
                        })); 
                        }

                        _btnCancelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);

                    }
                 
                                    // Click trigger: an AJAX GET to area Tendering, controller
                                    // CancelProcedureRequestBeforePublish, action Cancel, with the
                                    // form blocked while the call runs. Cancel takes no
                                    // parameters, so no form values are bound to the action.
                                    _btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                     {                       
                         AreaName = AREA_NAME,
                         ControllerName = "CancelProcedureRequestBeforePublish",
                          ActionName = "Cancel", 
                            UseAjax = true,
                         BlockForm = true,
                         Method =  HttpVerbs.Get
                    });
                             
                // Passes the Cancel action key and the button to the base controller's service
                // action configuration. The key is the same one that Cancel checks with
                // HasCreditsToPerformAction.
                GetServiceActionConfiguration(new string[] { "CancelProcedureRequestBeforePublish.Cancel" }, _btnCancelGen);
            }
        }

        /// <summary>
        /// Builds the Confirm button. Its click posts the form instead of calling a GET action.
        /// </summary>
        public virtual void InitializeConfirmGenElement()
        {            
            if (_btnConfirmGen == null)
            {
                StringValueWrapper wrapper = new StringValueWrapper( "Confirm");
                
                
                _btnConfirmGen = new MVCViewButton("BusinessLine.Tendering.CancelProcedureRequestBeforePublish.btnConfirmGen")
                {
                    Controller = this,
                    Id =  "btnConfirmGen",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2,
                    HelpText = wrapper,
                    Title = wrapper,
                    Text =  wrapper
                                    };
                    _btnConfirmGen.Text = wrapper;   // Used to ensure that triggering logic is dealt with correctly.
                    if (_btnConfirmGen.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<object>();
                        StringFormatValueWrapper innerWrapper = _btnConfirmGen.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in innerWrapper.Values)
                        {
                            sentenceValues.Add((new {
                            key = string.Empty,
                            value = value.HasValue? value.Value : string.Empty
                        })); 
                        }

                        _btnConfirmGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);

                    }
                 
                               // Postback trigger with BypassFormSubmit false, so the form is
                               // submitted by AJAX to Confirm and arrives there as the
                               // FormCollection. It uses the AreaName and ControllerName
                               // properties, which resolve to the same values as the constant and
                               // literal in the Cancel trigger.
                               _btnConfirmGen.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Confirm", UseAjax = true, BlockForm = true });
                             
                // Same configuration call as for Cancel, keyed to the Confirm action.
                GetServiceActionConfiguration(new string[] { "CancelProcedureRequestBeforePublish.Confirm" }, _btnConfirmGen);
            }
        }

        /// <summary>
        /// Builds the view elements: the base elements first, then the form tree, then the
        /// derived-class hook.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            // Every initializer is guarded by a null check, so calling InitializeElements again
            // rebuilds nothing. Calling CleanElements first makes the next call build a fresh
            // tree.
            InitializeMainFormElement();
     
            OnAfterInitializeElements(); // extensibility point
        }

        
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "viewElement")]        
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            CancelProcedureRequestBeforePublishPerspectiveEnum modelValue = this.Model.CurrentPerspective;
            
            return result;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            CancelProcedureRequestBeforePublishPerspectiveEnum modelValue = this.Model.CurrentPerspective;
            
            return result;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            CancelProcedureRequestBeforePublishPerspectiveEnum modelValue = this.Model.CurrentPerspective;
            
            return result;
        }

        /// <summary>
        /// Sets every element field back to null so the next InitializeElements builds a new tree.
        /// It does not touch the ViewData entry or the RenderElement registration made by an
        /// earlier build.
        /// </summary>
        protected virtual void CleanElements()
        {            
            _frmMainForm = null;
            _tblRenderElement = null;
            _tblRenderElementTrRow1 = null;
            _tblRenderElementTrRow1TdCell2 = null;
            _tblRenderElementTrRow1TdCell2TblTable = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1 = null;
            _imgSmartyWarningP2Gen = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1 = null;
            _spnYourRequestIsBeingCanceledGen = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1 = null;
            _spnThisIsANonreversibleActionGen = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1LitTermsOfUse = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRowPAA = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRowPAATdRowPAACell1 = null;
            _spnPAAWarningSubHeader = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow2 = null;
            _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2 = null;
            _btnCancelGen = null;
            _btnConfirmGen = null;
        }

        protected override void SetModelDefaultValues()
        {

        }

        protected override void InitializeModelAttributes()
        {

        }

        /// <summary>
        /// Handles the Confirm postback. It makes sure a model exists, copies the form values into
        /// it, and then runs the credit check and before-action hook around ConfirmInternal.
        /// </summary>
        public ActionResult Confirm(FormCollection frmData)
        {
            // With model storage disabled and no model yet, a fresh model is created for this
            // request. With storage enabled, Model is left as it is.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // update the view model with the modified liveValues from the respective views fields:
            this.UpdateValueNodes(frmData);
            // Empty in this class, but it runs on every Confirm after the form values are applied.
            MainFormUpdateReferenceDataVersionNorm();
            // Default result for paths that build nothing, such as a failed check on an AJAX
            // request.
            ActionResult result = new EmptyResult();
            // an additional aspect has to be checked, so allow extension:
            if (HasCreditsToPerformAction("CancelProcedureRequestBeforePublish.Confirm"))
            {
                // ConfirmInternal runs only when the before-action hook returns true. The
                // after-action hook then runs whether or not the action succeeded.
                if (this.ExecuteBeforeActionMetaAction("Confirm")) // extensibility point 
                {
                    
                    result = ConfirmInternal(frmData);
                    this.ExecuteAfterActionMetaAction("Confirm"); // extensibility point    
    
                    // Credit is recorded only on success, under ScreenCode plus
                    // '.CancelProcedureRequestBeforePublish.Confirm', giving
                    // 'BusinessLine.Tendering.CancelProcedureRequestBeforePublish.CancelProcedureRequestBeforePublish.Confirm'.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CancelProcedureRequestBeforePublish.Confirm", "CancelProcedureRequestBeforePublish", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Confirm"); // extensibility point 
                    // A full-page request gets the view re-rendered along with the message. An
                    // AJAX request keeps the EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }                
            }
            else
            {                
                // Insufficient credits follow the same split: the message is added every time, and
                // the view is rendered only for a non-AJAX request.
                AddCreditsInsufficientMessage();                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }    

        /// <summary>
        /// Default Confirm behaviour is to build the elements and render the same view with the
        /// updated model. frmData is not read here, because Confirm has already applied it.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "frmData")]
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(this.ViewName, this.Model);
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
            
        }

        

        private void MainFormExtensibleAttributesUpdate()
        {
            
        }

        /// <summary>
        /// Builds a model for the Index init action with the stored perspective, which is null in
        /// this class.
        /// </summary>
        protected override CancelProcedureRequestBeforePublishModel CreateModel()
        {
            return new CancelProcedureRequestBeforePublishModel(CancelProcedureRequestBeforePublishInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// GET entry point for the screen. The query arguments are stored before any check, so they
        /// are set even when the credit check or the before-action hook stops the action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]        
        public ActionResult Index(string callBackControllerName, string callBackModelKey, Nullable<bool> acquisitionFromAnnualPurchasingPlan)        
        {
                                    this._indexCallBackControllerName = callBackControllerName ;
                                    this._indexCallBackModelKey = callBackModelKey ;
                                    this._indexAcquisitionFromAnnualPurchasingPlan = acquisitionFromAnnualPurchasingPlan ;
                        // The model is created here only when model storage is enabled, and the
                        // perspective defaults to Policy when none is set.
                        if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();	// This is an extensibility point, that is called just before the initializeModel.
                // These two statements initialize the model and model temp (when required) references
                Model = new CancelProcedureRequestBeforePublishModel(CancelProcedureRequestBeforePublishInitActionEnum.Index, _currentPerspective == null? CancelProcedureRequestBeforePublishPerspectiveEnum.Policy : (CancelProcedureRequestBeforePublishPerspectiveEnum)_currentPerspective);
                                AfterModelInstanciation(); // This is an extensibility point, that is called right after the model is initialized.
                // After creation the order is model attributes, then bound arguments, then default
                // values, then the context URL. The first three are empty in this class, so
                // overrides decide what they do.
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
                        ActionResult result = new EmptyResult();
            // an additional aspect has to be checked, so allow extension:
            if (HasCreditsToPerformAction("CancelProcedureRequestBeforePublish.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index")) // extensibility point 
                {                    
                // IndexInternal loads the model through the service and builds the view.
                result = IndexInternal();
                this.ExecuteAfterActionMetaAction("Index"); // extensibility point    

                // Credit is recorded under ScreenCode +
                // '.CancelProcedureRequestBeforePublish.Index' only when the action reports
                // success, after the after-action hook has run.
                if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CancelProcedureRequestBeforePublish.Index", "CancelProcedureRequestBeforePublish", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index"); // extensibility point                     
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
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


        /// <summary>
        /// Default Index behaviour: load the model, then build the elements and view actions, then
        /// render the view.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // Initialize model related aspects:
            InitModel();
            // if initmodel results on a redirection, the model elements and view are not necessary, as the
            // current controller action is not be the rendered view.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            // With AvoidInitializingElements set, the view is still returned, but neither the
            // elements nor the view actions are built here.
            if (!AvoidInitializingElements)           
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook called by Index once the model and its attributes exist. The stored Index...
        /// fields are already set at that point.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// Builds the relative Index link. With the Policy perspective it yields
        /// 'Tendering/CancelProcedureRequestBeforePublish/Index?Perspective=Policy'. The callback
        /// arguments and the purchasing-plan flag are not part of the link.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {            
            StringBuilder hyperLink = new StringBuilder();            
            hyperLink.Append("Tendering/CancelProcedureRequestBeforePublish/Index");
            // AppendFormat writes the enum member's name, not its numeric value.
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        /// <summary>
        /// Returns the Index link only for a model created with the Index init action. With no
        /// model, or any other init action, the result is null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;

            if (Model != null && Model.InitAction == CancelProcedureRequestBeforePublishInitActionEnum.Index)
            {
                result = this.GetIndexHyperLink();
            }

            return result;
        }

        /// <summary>
        /// Maps the Policy perspective to the fixed page id below. Any other perspective gives
        /// null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            // if we have a model instance available            
            if (Model != null)
            {
                if (Model.CurrentPerspective == CancelProcedureRequestBeforePublishPerspectiveEnum.Policy)
                        result = "10005217";
            }
            else // when in development mode, the default model is created en demand... with default perspectives
            {
                    // A null model also yields the same id, so a caller gets an id even before a
                    // model exists.
                    result = "10005217";
            }

            return result;
        }

        /// <summary>
        /// Unlike GetPageId, a null model gives null here. Only a model in the Policy perspective
        /// yields the package id.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;

            
            if (Model != null && Model.CurrentPerspective == CancelProcedureRequestBeforePublishPerspectiveEnum.Policy)
            {
                result = "tendering.10005217";
            }

            return result;
        }

        /// <summary>
        /// GET action behind the Cancel button. No model is created or changed before the credit
        /// check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]        
        public ActionResult Cancel()
        {
            ActionResult result = new EmptyResult();
            // an additional aspect has to be checked, so allow extension:
            if (HasCreditsToPerformAction("CancelProcedureRequestBeforePublish.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel")) // extensibility point 
                {                    
                // CancelInternal produces the modal close result, and the after-hook and success
                // check follow as in Index and Confirm.
                result = CancelInternal();
                this.ExecuteAfterActionMetaAction("Cancel"); // extensibility point    

                if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CancelProcedureRequestBeforePublish.Cancel", "CancelProcedureRequestBeforePublish", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel"); // extensibility point                     
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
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

        /// <summary>
        /// Default Cancel behaviour returns the base CloseModal result, with no service call.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }


        #region GenericTransactions
        /// <summary>
        /// Loads the model from the tendering service unless AvoidCallingInitTransaction is set. If
        /// it is set, the model keeps whatever values it already had.
        /// </summary>
        protected override void InitModelInternal()
        {                
            if (!AvoidCallingInitTransaction)
            {
                var response = default(InitCancelProcedureRequestBeforePublishModelResponseMessage);
                // The using block disposes the client before FillModel runs, so only the response
                // object is used after the call.
                using (var serviceClient = new TenderingServiceClient())
                {
                    // The request is built with the current user context and then completed by
                    // FillInitModelRequestMessage, which overrides can extend.
                    var request = new InitCancelProcedureRequestBeforePublishModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    response = serviceClient.InitCancelProcedureRequestBeforePublishModel(request);
                }                

                // Copies the loaded sections into the model; OnAfterFillModel runs at the end of
                // it.
                FillModel(response);
                                        
                // The page name comes from the screen label lookup for ScreenCode, with 'Request
                // Cancelation' as the sentence passed in. It is set after FillModel and its hook
                // have run.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Request Cancelation"));
                
            }
        }

        /// <summary>
        /// Copies each response section that is not null into the model. A null section leaves the
        /// model's current value untouched.
        /// </summary>
        protected virtual void FillModel(InitCancelProcedureRequestBeforePublishModelResponseMessage resp)
        {
            if (resp.CurrentStep != null)
            {
                // The adapter merges the response step into the existing model value, and
                // OriginalValue is then set to the same result, so value and original start out
                // equal.
                Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, resp.CurrentStep);
                Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
            }
                                                                                                                                                            if (resp.CurrentRequest != null )
            {
                // Same merge for the request section, done through the tendering adapter instead
                // of the procedure profile adapter.
                Model.CurrentRequest.Value = TenderingModelsAdapter.Transform(Model.CurrentRequest.Value, resp.CurrentRequest);
                Model.CurrentRequest.OriginalValue = Model.CurrentRequest.Value;
            }
            
            
                                                                                                                                                                                                                                        
                                                                                                                                                                                                                                                                                                        
                                                                                                                                                                                                                            // The terms text is copied as a plain value with no
                                                                                                                                                                                                                            // adapter. It becomes the text of the terms-of-use
                                                                                                                                                                                                                            // literal.
                                                                                                                                                                                                                            if (resp.ProcedureRequestCancelTermsOfUseBeforePublish != null )
            {
                Model.ProcedureRequestCancelTermsOfUseBeforePublish.Value = resp.ProcedureRequestCancelTermsOfUseBeforePublish;
                Model.ProcedureRequestCancelTermsOfUseBeforePublish.OriginalValue = Model.ProcedureRequestCancelTermsOfUseBeforePublish.Value;
            }
            
            // This flag drives the PAA row's visibility. A null in the response leaves the model
            // value as it was, and a value that is still null keeps the row hidden.
            if (resp.AcquisitionFromAnnualPurchasingPlan != null )
            {
                Model.AcquisitionFromAnnualPurchasingPlan.Value = resp.AcquisitionFromAnnualPurchasingPlan;
                Model.AcquisitionFromAnnualPurchasingPlan.OriginalValue = Model.AcquisitionFromAnnualPurchasingPlan.Value;
            }
            // The hook runs after all sections are copied, so overrides see the complete model.
            OnAfterFillModel(); // extensibility point
        }

        /// <summary>
        /// Fills the data request it to be used in the consumption of the underlying service call.
        /// </summary>
        /// <param name="req">The request that is to be errors during the invocation of the service is the request that should be filled in this method. </param>
        protected virtual void FillInitModelRequestMessage(InitCancelProcedureRequestBeforePublishModelRequestMessage req)
        {
            // The request names only the Index init action, sending the string 'Index'. Any other
            // init action leaves ControllerInitActionName unset.
            if (Model.InitAction == CancelProcedureRequestBeforePublishInitActionEnum.Index)
            {
                req.ControllerInitActionName = CancelProcedureRequestBeforePublishInitActionEnum.Index.ToString();
            }                 
        }
        
        #endregion GenericTransactions
    }        
}
