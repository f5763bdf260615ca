/*
 * Builds and serves a confirmation screen for procedure editing. The screen warns that one or more
 * workflow tasks will be sent to more than one user, shows an approval-workflow tree view, and
 * offers Cancel and Confirm buttons. The Initialize* methods build a nested element tree from the
 * top down: form, table, row, cell, fieldset, inner table and rows, then label, include and
 * buttons. Each one creates its element only when the backing field is null, so calling it again
 * reuses what was already built. The Index, Confirm and Cancel actions share one guard sequence:
 * null model, credit check, before-action hook, internal action, after-action hook, credit
 * recording. All three work on the ProcedureEditModel held by the base controller, which
 * SetModelDefaultValues and InitializeModelAttributes fill in.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Commands;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewActions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Microsoft.Win32;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Args;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Community.Companies.Controllers;
using Fenlalio.ReferenceData.Mvc.Core.Controllers;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Translations;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Extensions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
     /// <summary>
     /// Abstract base for the screen, typed on ProcedureEditModel through
     /// BusinessLineSupportControllerBase, so every Model reference below is a ProcedureEditModel.
     /// Derived classes customise it by overriding the virtual initializers and the *Internal
     /// actions.
     /// </summary>
     public abstract class ProcedureEditContinueWithTaskAlertsSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Area used for the button triggers' AreaName and returned by AreaName. It must match the
        /// MVC area that hosts this controller, or the Ajax calls from the buttons will not reach
        /// these actions.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// Controller name used in the button triggers, returned by ControllerName and passed to
        /// credit recording. It must match the controller's route name for the Cancel and Confirm
        /// triggers to resolve.
        /// </summary>
        private const string CONTROLLER_NAME = "ProcedureEditContinueWithTaskAlertsSupport";
        /// <summary>
        /// Application-relative path of the view, returned by ViewName and used by every View(...)
        /// call in this class.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureEdit/ProcedureEditContinueWithTaskAlertsSupportView.aspx";

        /// <summary>
        /// The form that will be rendered in the corresponding view
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// The table that will hold the content of the form rendered in the corresponding view
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainContent;

        /// <summary>
        /// The first row of the form
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainContentTrRow1;

        /// <summary>
        /// The first cell of the first row of the form
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1;

        /// <summary>
        /// The region P2Gen
        /// </summary>
        protected MVCViewFieldSet _fdsRegionP2Gen;

        /// <summary>
        /// The table inside the region P2Gen
        /// </summary>
        protected MVCViewTable _fdsRegionP2GenTblMain;

        /// <summary>
        /// The tree view row
        /// </summary>
        protected MVCViewTableRow _fdsRegionP2GenTblMainTrTreeViewRow;

        /// <summary>
        /// The tree view cell
        /// </summary>
        protected MVCViewTableCell _fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell;

        /// <summary>
        /// Indicates TreeView screen element
        /// </summary>
        protected MVCViewInclude<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, ProcedureEditModel> _incTreeView;

        /// <summary>
        /// The first row of the region P2Gen
        /// </summary>
        protected MVCViewTableRow _fdsRegionP2GenTblMainTrRow1;

        /// <summary>
        /// The first cell of the first row of the region P2Gen
        /// </summary>
        protected MVCViewTableCell _fdsRegionP2GenTblMainTrRow1TdCell1;

        /// <summary>
        /// Label in the first content row that carries the warning sentence; built in
        /// InitializeOneOrMoreWorkflowsTasksDefinedGenElement.
        /// </summary>
        protected MVCViewLabel _lblOneOrMoreWorkflowsTasksDefinedGen;

        /// <summary>
        /// The second row of the region P2Gen
        /// </summary>
        protected MVCViewTableRow _fdsRegionP2GenTblMainTrRow2;

        /// <summary>
        /// The first cell of the second row of the region P2Gen
        /// </summary>
        protected MVCViewTableCell _fdsRegionP2GenTblMainTrRow2TdCell1;

        /// <summary>
        /// The buttons div
        /// </summary>
        protected MVCViewDiv _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons;

        /// <summary>
        /// Cancel button in the buttons div; its click calls the Cancel action of this controller
        /// through Ajax.
        /// </summary>
        protected MVCViewButton _btnCancelGen;

        /// <summary>
        /// Confirm button in the buttons div; its click calls the Confirm action of this controller
        /// through Ajax.
        /// </summary>
        protected MVCViewButton _btnConfirmGen;

        /// <summary>
        /// Index bound parameter property
        /// </summary>
        private string _indexState;

       /// <summary>
       /// Cache for BreadCrumbAvailabledScreenCodes; it stays null until the first call fills it.
       /// </summary>
       private List<string> availableScreenCodes;

       /// <summary>
       /// Release name
       /// </summary>
       public override string ReleaseName
       {
           get
           {
               return "BusinessLine";
           }
       }

       /// <summary>
       /// Area name
       /// </summary>
       public override string AreaName
       {
           get
           {
               return AREA_NAME;
           }
       }

       /// <summary>
       /// Controller name
       /// </summary>
       public override string ControllerName
       {
           get
           {
               return CONTROLLER_NAME;
           }
       }

       /// <summary>
       /// View name
       /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

       /// <summary>
       /// Screen code
       /// </summary>
       public override string ScreenCode
       {
           get
           {
               return "BusinessLine.Tendering.ProcedureEditContinueWithTaskAlerts";
           }
       }
        /// <summary>
        /// Exposes the state string that Index stores on each GET; it is null until Index runs or a
        /// caller sets it.
        /// </summary>
        public string IndexState
        {
            get
            {
                return _indexState;
            }
            set
            {
                _indexState = value;
            }
        }

        /// <summary>
        /// Returns the screen codes under which this screen may take part in a breadcrumb. The list
        /// is built once and cached, so every call returns the same instance and changes a caller
        /// makes to it persist for later calls.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Lazy fill: only the first call allocates and adds the five codes, so repeated calls
            // do not add duplicates.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.ProcedureEdit");
            }
            return availableScreenCodes;
        }

        #region Element initializers

        /// <summary>
        /// Root of the element tree. Each initializer down the chain assigns its own field before
        /// it calls the child initializer, because the child reads that field as its ParentElement;
        /// reversing that order would leave children with a null parent.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // Stores the form in ViewData under "frmMainForm" as well as in the field, so the
                // view can reach it by that key.
                ViewData["frmMainForm"] = _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };

                // The child collection must exist before the table is added to it.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Builds the whole subtree below the form; when this returns,
                // _frmMainFormTblMainContent is set and can be added.
                InitializeMainFormMainContentElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainContent);
            }
        }

        public virtual void InitializeMainFormMainContentElement()
        {
            if (_frmMainFormTblMainContent == null)
            {
                // Outer table with CSS class "Form", parented to the form; its only child is row
                // 1.
                _frmMainFormTblMainContent = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblMainContent", CssClass = "Form", ParentElement = _frmMainForm };

                _frmMainFormTblMainContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormMainContentRow1Element();
                _frmMainFormTblMainContent.ChildElements.Add(_frmMainFormTblMainContentTrRow1);
            }
        }

        public virtual void InitializeMainFormMainContentRow1Element()
        {
            if (_frmMainFormTblMainContentTrRow1 == null)
            {
                _frmMainFormTblMainContentTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainContent_trRow1", ParentElement = _frmMainFormTblMainContent };

                _frmMainFormTblMainContentTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeMainFormMainContentRow1Cell1Element();
                _frmMainFormTblMainContentTrRow1.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1);
            }
        }

        public virtual void InitializeMainFormMainContentRow1Cell1Element()
        {
            if (_frmMainFormTblMainContentTrRow1TdCell1 == null)
            {
                _frmMainFormTblMainContentTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1", ParentElement = _frmMainFormTblMainContentTrRow1 };

                _frmMainFormTblMainContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeRegionP2GenElement();
                _frmMainFormTblMainContentTrRow1TdCell1.ChildElements.Add(_fdsRegionP2Gen);
            }
        }

        /// <summary>
        /// Builds the fieldset region whose title, legend and help text all share one wrapper
        /// holding "Confirmation".
        /// </summary>
        public virtual void InitializeRegionP2GenElement()
        {
            if (_fdsRegionP2Gen == null)
            {
                // One wrapper object is shared by HelpText, Title and Legend, so all three show
                // the same text.
                StringValueWrapper dollarFieldSetLabel = new StringValueWrapper("Confirmation");

                // The string passed to the constructor is this element's key under the screen
                // code, and SentenceCode names the help-text sentence built from that key plus
                // ".ScreenElementHelpText".
                _fdsRegionP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEditContinueWithTaskAlerts.fdsRegionP2Gen") { Controller = this, Id = "fdsRegionP2Gen", ParentElement = _frmMainFormTblMainContentTrRow1TdCell1, HelpText = dollarFieldSetLabel, Title = dollarFieldSetLabel, Legend = dollarFieldSetLabel, SentenceCode = "BusinessLine.Tendering.ProcedureEditContinueWithTaskAlerts.fdsRegionP2Gen.ScreenElementHelpText" };

                _fdsRegionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeRegionP2GenMainElement();
                _fdsRegionP2Gen.ChildElements.Add(_fdsRegionP2GenTblMain);
            }
        }

        /// <summary>
        /// Inner table of the region. Its rows are added in a fixed order: tree view row, warning
        /// label row, then the buttons row. That order is the order the rows are held in
        /// ChildElements.
        /// </summary>
        public virtual void InitializeRegionP2GenMainElement()
        {
            if (_fdsRegionP2GenTblMain == null)
            {
                _fdsRegionP2GenTblMain = new MVCViewTable(null) { Controller = this, Id = "fdsRegionP2Gen_tblMain", CssClass = "Form", ParentElement = _fdsRegionP2Gen };

                _fdsRegionP2GenTblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The tree view row is built and added first, so it comes before the warning and
                // the buttons.
                InitializeRegionP2GenMainTreeViewRowElement();
                _fdsRegionP2GenTblMain.ChildElements.Add(_fdsRegionP2GenTblMainTrTreeViewRow);
                InitializeRegionP2GenMainRow1Element();
                _fdsRegionP2GenTblMain.ChildElements.Add(_fdsRegionP2GenTblMainTrRow1);
                InitializeRegionP2GenMainRow2Element();
                _fdsRegionP2GenTblMain.ChildElements.Add(_fdsRegionP2GenTblMainTrRow2);
            }
        }

        /// <summary>
        /// Row that holds the single cell carrying the workflow tree include.
        /// </summary>
        public virtual void InitializeRegionP2GenMainTreeViewRowElement()
        {
            if (_fdsRegionP2GenTblMainTrTreeViewRow == null)
            {
                _fdsRegionP2GenTblMainTrTreeViewRow = new MVCViewTableRow(null) { Controller = this, Id = "fdsRegionP2Gen_tblMain_trTreeViewRow", ParentElement = _fdsRegionP2GenTblMain };

                _fdsRegionP2GenTblMainTrTreeViewRow.Cells = new MVCViewTableCellCollection();

                InitializeRegionP2GenMainTreeViewRowTreeViewCellElement();
                _fdsRegionP2GenTblMainTrTreeViewRow.Cells.Add(_fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell);
            }

        }

        /// <summary>
        /// Cell that hosts the tree view include. It gets a column span of 3 so the include can
        /// stretch across a three-column layout.
        /// </summary>
        public virtual void InitializeRegionP2GenMainTreeViewRowTreeViewCellElement()
        {

            if (_fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell == null)
            {
                _fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell = new MVCViewTableCell(null) { Controller = this, Id = "fdsRegionP2Gen_tblMain_trTreeViewRow_tdTreeViewCell", ParentElement = _fdsRegionP2GenTblMainTrTreeViewRow };
                // ColumnSpan is wrapped in an IntValueWrapper; here it is 3, and the same value is
                // applied again after the include is added.
                _fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell.ColumnSpan = new IntValueWrapper(3);

                _fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeTreeViewElement();
                _fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell.ChildElements.Add(_incTreeView);

                _fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Creates the include that embeds ApprovalWorkflowInstanceTreeViewController with its own
        /// ApprovalWorkflowInstanceTreeViewModel, fed from this screen's ProcedureEditModel.
        /// </summary>
        public virtual void InitializeTreeViewElement()
        {
            if (_incTreeView == null)
            {
                // The include renders into the element with id "WorkflowInstance" and is named and
                // identified "incTreeView", so anything looking it up by name must use that
                // string.
                _incTreeView = new MVCViewInclude<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, ProcedureEditModel>("") { Controller = this, Id = "incTreeView", Name = "incTreeView", ParentElement = _fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell, RenderElementId = "WorkflowInstance" };
                // The model creator is built from Model as it is at this moment, so Model must
                // already be loaded when the tree view is first initialised. GetTreeViewController
                // later uses this creator to load the included model.
                _incTreeView.ModelCreator = new ProcedureEditTreeViewModelCreator(Model);
            }
        }

        public virtual void InitializeRegionP2GenMainRow1Element()
        {
            if (_fdsRegionP2GenTblMainTrRow1 == null)
            {
                _fdsRegionP2GenTblMainTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "fdsRegionP2Gen_tblMain_trRow1", ParentElement = _fdsRegionP2GenTblMain };

                _fdsRegionP2GenTblMainTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeRegionP2GenMainRow1Cell1Element();
                _fdsRegionP2GenTblMainTrRow1.Cells.Add(_fdsRegionP2GenTblMainTrRow1TdCell1);
            }
        }

        public virtual void InitializeRegionP2GenMainRow1Cell1Element()
        {
            if (_fdsRegionP2GenTblMainTrRow1TdCell1 == null)
            {
                _fdsRegionP2GenTblMainTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsRegionP2Gen_tblMain_trRow1_tdCell1", ParentElement = _fdsRegionP2GenTblMainTrRow1 };

                _fdsRegionP2GenTblMainTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeOneOrMoreWorkflowsTasksDefinedGenElement();
                _fdsRegionP2GenTblMainTrRow1TdCell1.ChildElements.Add(_lblOneOrMoreWorkflowsTasksDefinedGen);
            }
        }

        /// <summary>
        /// Builds the warning label; its Text, Title and HelpText share one wrapper holding the
        /// warning sentence, and its element key is built under the screen code.
        /// </summary>
        public virtual void InitializeOneOrMoreWorkflowsTasksDefinedGenElement()
        {
            if (_lblOneOrMoreWorkflowsTasksDefinedGen == null)
            {
                // Single wrapper reused for the label's help text, title and text.
                StringValueWrapper undefinedStringSpan = new StringValueWrapper("One or more workflows tasks defined for the request will be sent for more than one user. Do you like to continue?");

                _lblOneOrMoreWorkflowsTasksDefinedGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEditContinueWithTaskAlerts.lblOneOrMoreWorkflowsTasksDefinedGen") { Controller = this, Id = "lblOneOrMoreWorkflowsTasksDefinedGen", ParentElement = _fdsRegionP2GenTblMainTrRow1TdCell1, HelpText = undefinedStringSpan, Title = undefinedStringSpan, Text = undefinedStringSpan };

                // The format branch runs only when Text is a StringFormatValueWrapper. It records
                // each format argument so the client side receives the sentence values in the
                // data-sentencevalues attribute.
                if (_lblOneOrMoreWorkflowsTasksDefinedGen.Text is StringFormatValueWrapper)
                {
                    List<object> data = new List<object>();
                    StringFormatValueWrapper format = _lblOneOrMoreWorkflowsTasksDefinedGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> string_format_part in format.Values)
                    {
                        // Each part becomes an object with an empty text and its value; a part
                        // without a value contributes an empty string. For example, parts "A" and
                        // an unset one yield [{text:"", value:"A"}, {text:"", value:""}].
                        data.Add(new { text = string.Empty, value = string_format_part.HasValue ? string_format_part.Value : string.Empty });
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list into the attribute value;
                    // the key must stay "data-sentencevalues" for whatever reads it in the page.
                    _lblOneOrMoreWorkflowsTasksDefinedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }
            }
        }

        public virtual void InitializeRegionP2GenMainRow2Element()
        {
            if (_fdsRegionP2GenTblMainTrRow2 == null)
            {
                _fdsRegionP2GenTblMainTrRow2 = new MVCViewTableRow(null) { Controller = this, Id = "fdsRegionP2Gen_tblMain_trRow2", ParentElement = _fdsRegionP2GenTblMain };

                _fdsRegionP2GenTblMainTrRow2.Cells = new MVCViewTableCellCollection();

                InitializeRegionP2GenMainRow2Cell1Element();
                _fdsRegionP2GenTblMainTrRow2.Cells.Add(_fdsRegionP2GenTblMainTrRow2TdCell1);
            }
        }

        public virtual void InitializeRegionP2GenMainRow2Cell1Element()
        {
            if (_fdsRegionP2GenTblMainTrRow2TdCell1 == null)
            {
                _fdsRegionP2GenTblMainTrRow2TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsRegionP2Gen_tblMain_trRow2_tdCell1", ParentElement = _fdsRegionP2GenTblMainTrRow2 };

                _fdsRegionP2GenTblMainTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeRegionP2GenMainRow2Cell1ButtonsElement();
                _fdsRegionP2GenTblMainTrRow2TdCell1.ChildElements.Add(_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons);
            }
        }

        /// <summary>
        /// Builds the button strip; Cancel is added before Confirm, which fixes their order within
        /// the div's ChildElements.
        /// </summary>
        public virtual void InitializeRegionP2GenMainRow2Cell1ButtonsElement()
        {
            if (_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons == null)
            {
                // The "FenlalioButtonLine" CSS class groups the two buttons as one button line.
                _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons = new MVCViewDiv(null) { Controller = this, Id = "fdsRegionP2Gen_tblMain_trRow2_tdCell1_divButtons", CssClass = "FenlalioButtonLine", ParentElement = _fdsRegionP2GenTblMainTrRow2TdCell1 };

                _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeCancelGenElement();
                _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(_btnCancelGen);

                InitializeConfirmGenElement();
                _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(_btnConfirmGen);
            }
        }

        /// <summary>
        /// Builds the Cancel button: text, title and help text "Cancel", the same sentence-values
        /// step as the label, a click trigger and the service action configuration.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {
                StringValueWrapper undefinedStringButton = new StringValueWrapper("Cancel");

                _btnCancelGen = new MVCViewButton("BusinessLine.Tendering.ProcedureEditContinueWithTaskAlerts.btnCancelGen") { Controller = this, Id = "btnCancelGen", ParentElement = _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons, HelpText = undefinedStringButton, Title = undefinedStringButton, Text = undefinedStringButton };

                if (_btnCancelGen.Text is StringFormatValueWrapper)
                {
                    List<object> data = new List<object>();
                    StringFormatValueWrapper format = _btnCancelGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> string_format_part in format.Values)
                    {
                        data.Add(new { text = string.Empty, value = string_format_part.HasValue ? string_format_part.Value : string.Empty });
                    }
                    _btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }

                // The click trigger calls
                // Tendering/ProcedureEditContinueWithTaskAlertsSupport/Cancel through an Ajax GET
                // with BlockForm set. The GET verb matches the [AcceptVerbs(HttpVerbs.Get)] on
                // Cancel, so changing one requires changing the other.
                _btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME,
                        ActionName = "Cancel",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,

                    });
                // Passes the same action key that Cancel later checks with
                // HasCreditsToPerformAction, together with the button. That key must stay in step
                // with the string used in the action.
                GetServiceActionConfiguration(new string[] { "ProcedureEditContinueWithTaskAlertsSupport.Cancel" }, _btnCancelGen);
            }
        }

        /// <summary>
        /// Builds the Confirm button the same way as Cancel, with the text "Confirm" and a trigger
        /// aimed at the Confirm action.
        /// </summary>
        public virtual void InitializeConfirmGenElement()
        {
            if (_btnConfirmGen == null)
            {
                StringValueWrapper undefinedStringButton = new StringValueWrapper("Confirm");

                _btnConfirmGen = new MVCViewButton("BusinessLine.Tendering.ProcedureEditContinueWithTaskAlerts.btnConfirmGen") { Controller = this, Id = "btnConfirmGen", ParentElement = _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons, HelpText = undefinedStringButton, Title = undefinedStringButton, Text = undefinedStringButton };

                if (_btnConfirmGen.Text is StringFormatValueWrapper)
                {
                    List<object> data = new List<object>();
                    StringFormatValueWrapper format = _btnConfirmGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> string_format_part in format.Values)
                    {
                        data.Add(new { text = string.Empty, value = string_format_part.HasValue ? string_format_part.Value : string.Empty });
                    }
                    _btnConfirmGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }

                // Ajax GET to the Confirm action with BlockForm set, matching the GET-only
                // attribute on Confirm.
                _btnConfirmGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME,
                        ActionName = "Confirm",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,

                    });
                // Uses the key "ProcedureEditContinueWithTaskAlertsSupport.Confirm", the same
                // string Confirm checks for credits.
                GetServiceActionConfiguration(new string[] { "ProcedureEditContinueWithTaskAlertsSupport.Confirm" }, _btnConfirmGen);
            }
        }

        #endregion


        #region Initialize Elements

        /// <summary>
        /// Runs the base initialisation first, then builds this screen's tree, then calls
        /// OnAfterInitializeElements, so an override of that hook sees every element already built.
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are set up before this screen's own tree is built.
            base.InitializeElements();

            InitializeMainFormElement();

            // Called after the full tree exists; it is the place to adjust elements once they are
            // built.
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Clears the element fields so that the next InitializeElements call builds a fresh tree
        /// instead of reusing the cached elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblMainContent = null;
            _frmMainFormTblMainContentTrRow1 = null;
            _frmMainFormTblMainContentTrRow1TdCell1 = null;
            _fdsRegionP2Gen = null;
            _fdsRegionP2GenTblMain = null;
            _fdsRegionP2GenTblMainTrTreeViewRow = null;
            _fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell = null;
            _fdsRegionP2GenTblMainTrRow1 = null;
            _fdsRegionP2GenTblMainTrRow1TdCell1 = null;
            _lblOneOrMoreWorkflowsTasksDefinedGen = null;
            _fdsRegionP2GenTblMainTrRow2 = null;
            _fdsRegionP2GenTblMainTrRow2TdCell1 = null;
            _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons = null;
            _btnCancelGen = null;
            _btnConfirmGen = null;
        }

        #endregion

        #region Initialize Model Attributes And Default Values

        /// <summary>
        /// Fills every model flag that has no value with this screen's default. Values already set,
        /// for example from a restored model, are kept, because each assignment is guarded by
        /// HasValue.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Same pattern as everywhere below: the default is written only when the value is
            // unset.
            if (!Model.IsOpened.HasValue)
            {
                Model.IsOpened.Value = false;
            }

            // The questions availability mode depends on InitAction: Amendment gives Editable,
            // while View and Edit give ReadOnly. Any other InitAction leaves the mode unset.
            if (Model.InitAction == ProcedureEditInitActionEnum.Amendment)
            {
                if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                    Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.Editable;
                }
            }
            else if (Model.InitAction == ProcedureEditInitActionEnum.View)
            {
                if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                    Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.ReadOnly;
                }
            }
            else if (Model.InitAction == ProcedureEditInitActionEnum.Edit)
            {
                if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                    Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.ReadOnly;
                }
            }

            if (!Model.OnLotImport.HasValue)
            {
                Model.OnLotImport.Value = false;
            }

            if (!Model.UseDataSheetSummary.HasValue)
            {
                Model.UseDataSheetSummary.Value = true;
            }

            if (!Model.OnPostItEdition.HasValue)
            {
                Model.OnPostItEdition.Value = false;
            }

            if (!Model.BiddersGridListEndIndex.HasValue)
            {
                // The default end index is read from the appSettings key "DefaultGridPageSize"; a
                // setting of "20" gives 20. int.Parse throws if the key is missing or the setting
                // is not an integer.
                Model.BiddersGridListEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            if (!Model.IsEditActionAvailable.HasValue)
            {
                Model.IsEditActionAvailable.Value = true;
            }

            if (!Model.ValidateProcedureTeam.HasValue)
            {
                Model.ValidateProcedureTeam.Value = false;
            }

            if (!Model.LotsEnabled.HasValue)
            {
                Model.LotsEnabled.Value = true;
            }

            if (!Model.IsRegisterToReplyAvailable.HasValue)
            {
                Model.IsRegisterToReplyAvailable.Value = false;
            }

            if (!Model.DataSheetIsInStepManager.HasValue)
            {
                Model.DataSheetIsInStepManager.Value = true;
            }

            if (!Model.HasAccessToManageTeam.HasValue)
            {
                Model.HasAccessToManageTeam.Value = false;
            }

            // FlatTreeSort defaults to true for Amendment, View and Edit, and to false for every
            // other InitAction.
            if (Model.InitAction == ProcedureEditInitActionEnum.Amendment)
            {
                if (!Model.FlatTreeSort.HasValue)
                {
                    Model.FlatTreeSort.Value = true;
                }
            }
            else if (Model.InitAction == ProcedureEditInitActionEnum.View)
            {
                if (!Model.FlatTreeSort.HasValue)
                {
                    Model.FlatTreeSort.Value = true;
                }
            }
            else if (Model.InitAction == ProcedureEditInitActionEnum.Edit)
            {
                if (!Model.FlatTreeSort.HasValue)
                {
                    Model.FlatTreeSort.Value = true;
                }
            }
            else
            {
                // This branch covers any InitAction other than the three named above, for example
                // a create action, and defaults FlatTreeSort to false.
                if (!Model.FlatTreeSort.HasValue)
                {
                    Model.FlatTreeSort.Value = false;
                }
            }

            if (!Model.AssociateAquisitionsWithProcedure.HasValue)
            {
                Model.AssociateAquisitionsWithProcedure.Value = true;
            }

            if (!Model.HasPriceListQuestions.HasValue)
            {
                Model.HasPriceListQuestions.Value = true;
            }

            if (!Model.IsViewAsSupplierActionAvailable.HasValue)
            {
                Model.IsViewAsSupplierActionAvailable.Value = true;
            }

            if (!Model.IsPrintPdfActionAvailable.HasValue)
            {
                Model.IsPrintPdfActionAvailable.Value = true;
            }

            if (!Model.CustomSupplierBusinessCardName.HasValue)
            {
                Model.CustomSupplierBusinessCardName.Value = "RequestViewBusinessCard";
            }

            if (!Model.IsCopyRequestActionAvailable.HasValue)
            {
                Model.IsCopyRequestActionAvailable.Value = false;
            }

            if (!Model.BiddersGridListPageNumber.HasValue)
            {
                Model.BiddersGridListPageNumber.Value = 0;
            }

            if (!Model.SupplierBusinessCardLocation.HasValue)
            {
                Model.SupplierBusinessCardLocation.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract.DETAILED;
            }

            if (!Model.SummaryMode.HasValue)
            {
                Model.SummaryMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract.ReadOnly;
            }

            if (!Model.IsPublicityAmendment.HasValue)
            {
                Model.IsPublicityAmendment.Value = false;
            }

            if (!Model.SupplierBusinessCardType.HasValue)
            {
                Model.SupplierBusinessCardType.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.SUPPLIER_TENDERING_CARD;
            }

            if (!Model.ItemBoxVisible.HasValue)
            {
                Model.ItemBoxVisible.Value = false;
            }

            if (!Model.BiddersGridListStartIndex.HasValue)
            {
                Model.BiddersGridListStartIndex.Value = 1;
            }

            // This line reads CurrentDossier.Value directly, so CurrentDossier must already hold a
            // dossier model; InitializeModelAttributes assigns one. The start index defaults to 1
            // while the page number defaults to 0.
            if (!Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.HasValue)
            {
                Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value = true;
            }

            if (!Model.IsOnPrintMode.HasValue)
            {
                Model.IsOnPrintMode.Value = false;
            }

            if (!Model.TaskOwnersValidation.HasValue)
            {
                Model.TaskOwnersValidation.Value = false;
            }

            if (!Model.NoAcquisitionsProceedProcedureCreation.HasValue)
            {
                Model.NoAcquisitionsProceedProcedureCreation.Value = true;
            }

            if (!Model.IsCreateAmendmentActionAvailable.HasValue)
            {
                Model.IsCreateAmendmentActionAvailable.Value = false;
            }

            if (!Model.BasePriceHigherThanContactLimitProcedurePublishing.HasValue)
            {
                Model.BasePriceHigherThanContactLimitProcedurePublishing.Value = false;
            }

            if (!Model.DataSheetSummaryDisplayed.HasValue)
            {
                Model.DataSheetSummaryDisplayed.Value = true;
            }

            if (!Model.IsExportableToExcel.HasValue)
            {
                Model.IsExportableToExcel.Value = false;
            }

            if (!Model.UseDataSheetManagerItemBox.HasValue)
            {
                Model.UseDataSheetManagerItemBox.Value = true;
            }

            if (!Model.SuggestDatesAvailable.HasValue)
            {
                Model.SuggestDatesAvailable.Value = false;
            }

            if (!Model.BasePriceHigherThanAquisitionsValue.HasValue)
            {
                Model.BasePriceHigherThanAquisitionsValue.Value = false;
            }

            if (!Model.IsTeamEditable.HasValue)
            {
                Model.IsTeamEditable.Value = false;
            }

            if (!Model.IsExportAllActionAvailable.HasValue)
            {
                Model.IsExportAllActionAvailable.Value = true;
            }
        }

        /// <summary>
        /// Assigns a new, empty instance to each listed model property and overwrites any value
        /// already there, so it resets these parts of the model rather than filling gaps.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Replacing CurrentDossier here also discards any
            // ContractingAuthorityIsTheManagingAuthority value set on the previous dossier.
            Model.CurrentDossier.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel();
            Model.FoundBusinessOperations.Value = new NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>();
            Model.FoundDossiers.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
            Model.FoundLocations.Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
            // Collections followed by InitializeChildNodes start with their child collection
            // prepared. FoundBusinessOperations, FoundDossiers, FoundBuyerCatalogs and
            // FoundFrameworkAgreements are left just as constructed.
            Model.FoundLocations.Value.InitializeChildNodes();
            Model.OperationSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel();
            Model.DossierSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModel();
            Model.DocumentsList.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            Model.DocumentsList.Value.InitializeChildNodes();
            Model.DisplayLanguageRefData.Value = new LanguageRefDataModel();
            Model.SelectedLanguageRefData.Value = new LanguageRefDataModel();
            Model.LanguageOptionsSelected.Value = new NodeBase<StringValueNode>();
            Model.LanguageOptionsSelected.Value.InitializeChildNodes();
            Model.AdditionalLocationsList.Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
            Model.AdditionalLocationsList.Value.InitializeChildNodes();
            Model.PhasesInEdition.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>();
            Model.PhasesInEdition.Value.InitializeChildNodes();
            Model.FoundBuyerCatalogs.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
            Model.DeliveryConditions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>();
            Model.DeliveryConditions.Value.InitializeChildNodes();
            Model.StandardDeliveryOptions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>();
            Model.StandardDeliveryOptions.Value.InitializeChildNodes();
            Model.IncotermsDeliveryOptions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>();
            Model.IncotermsDeliveryOptions.Value.InitializeChildNodes();
            Model.PaymentMethods.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>();
            Model.PaymentMethods.Value.InitializeChildNodes();
            Model.PaymentTerms.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>();
            Model.PaymentTerms.Value.InitializeChildNodes();
            Model.CurrentLots.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
            Model.CurrentLots.Value.InitializeChildNodes();
            Model.EditingLot.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModel();
            Model.CurrentRequestData.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModel();
            Model.QuestionsList.Value = new NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>();
            Model.QuestionsList.Value.InitializeChildNodes();
            Model.RequestAttestationDocs.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>();
            Model.RequestAttestationDocs.Value.InitializeChildNodes();
            Model.CompaniesSearchResults.Value = new NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>();
            Model.CompaniesSearchResults.Value.InitializeChildNodes();
            // FoundFrameworkAgreements is assigned without an InitializeChildNodes call, like the
            // other Found* result sets.
            Model.FoundFrameworkAgreements.Value = new NodeBase<BuyerCatalogCategoryMappingQueryResultSetModelValueNode>();
            Model.FinancialSettingsDoc.Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
            Model.CountryRootCode.Value = new StringValueNode();
            Model.CurrentEAuctionRequest.Value = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel();
            Model.CurrentUser.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();
            Model.CurrentEAuctionCurrency.Value = new CurrencyRefDataModel();
            Model.WarrantyDocuments.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
            Model.WarrantyDocuments.Value.InitializeChildNodes();
            Model.AmendmentWarrantyDocuments.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
            Model.AmendmentWarrantyDocuments.Value.InitializeChildNodes();
        }

        #endregion

        #region Initialize ViewForm Actions

        /// <summary>
        /// Hook for copying posted form data into the model; it does nothing in this class, and
        /// overrides can supply the mapping.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #endregion

        #region Update ExtensibleAttributes And ReferenceDataVersion

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion

        #region Actions

        /// <summary>
        /// GET entry point for the screen. It stores the incoming state, optionally processes bound
        /// arguments, then runs the shared guard sequence before rendering.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string state)
        {
            // Stores the state first, before any check, so IndexState is set even when the action
            // later closes or fails.
            _indexState = state;
            // Bound-argument processing and the context URL update run only when model storage is
            // enabled.
            if (ModelStorageEnabled)
            {
                ProcessIndexBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Without a model the screen cannot render, so the action returns CloseModal() and
            // skips the credit and hook steps.
            if (Model == null)
            {
                return CloseModal();
            }
            // Default result. On an Ajax request where the credit check or the before-action hook
            // fails, this EmptyResult is what gets returned, and only the message is added.
            ActionResult result = new EmptyResult();
            // The action key is controller name plus action; the same string is given to
            // GetServiceActionConfiguration for the buttons.
            if (HasCreditsToPerformAction("ProcedureEditContinueWithTaskAlertsSupport.Index"))
            {
                // The internal action runs only when the before-action hook returns true; the
                // after-action hook then runs whatever IndexInternal returned.
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    // Credit is recorded only when IsActionSuccesful() reports success after the
                    // hooks.
                    if (IsActionSuccesful())
                    {
                        // The recorded key is ScreenCode plus a suffix, e.g.
                        // "BusinessLine.Tendering.ProcedureEditContinueWithTaskAlerts.ProcedureEditContinueWithTaskAlertsSupport.Index",
                        // with release "BusinessLine".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEditContinueWithTaskAlertsSupport.Index", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // On a failed before-action hook a message is added; only non-Ajax requests
                    // re-render the full view so the message can be shown.
                    AddExecuteBeforeActionFailedMessage("Index");
                    // For non-Ajax requests the elements are built before the view is rendered,
                    // because the view renders the element tree.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // When credits are insufficient, the same pattern applies: add the message, and
                // re-render only for non-Ajax requests.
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
        /// Builds the elements, then the view actions, then renders the view with the current
        /// model; the elements come first, before InitializeViewActions runs.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Hook for applying Index's bound arguments; it runs only under ModelStorageEnabled and
        /// does nothing here.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// Reached from the Confirm button's Ajax GET. It follows the same sequence as Index but
        /// has no state argument and no storage step.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Confirm()
        {
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEditContinueWithTaskAlertsSupport.Confirm"))
            {
                if (ExecuteBeforeActionMetaAction("Confirm"))
                {
                    result = ConfirmInternal();
                    ExecuteAfterActionMetaAction("Confirm");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEditContinueWithTaskAlertsSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Confirm");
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
        /// Confirm in this class just re-renders the screen; overrides replace this to carry out
        /// the confirmation.
        /// </summary>
        protected virtual ActionResult ConfirmInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Reached from the Cancel button's Ajax GET, with the same null-model, credit and hook
        /// sequence as Confirm.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEditContinueWithTaskAlertsSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEditContinueWithTaskAlertsSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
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
        /// Cancel closes the screen through Close() and does not render the view.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return Close();
        }

        #endregion

        #region Managers
        #endregion

        #region Other
        /// <summary>
        /// Always reports true, marking this controller as a support controller to the base class.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                 return true;
            }
        }

        /// <summary>
        /// Returns the embedded tree view controller and creates the include on demand, so it can
        /// be called before InitializeElements.
        /// </summary>
        protected ApprovalWorkflowInstanceTreeViewController GetTreeViewController()
        {
            if (_incTreeView == null)
            {
                InitializeTreeViewElement();
            }
            // The included controller is created lazily: when it is still null, the model creator
            // loads the model into the include, which also sets IncludedController.
            if (_incTreeView.IncludedController == null)
            {
                _incTreeView.ModelCreator.LoadModel(_incTreeView);
            }
            // The value may still be null if the model creator's LoadModel did not set
            // IncludedController.
            return _incTreeView.IncludedController;
        }

        #endregion    
    }
}
