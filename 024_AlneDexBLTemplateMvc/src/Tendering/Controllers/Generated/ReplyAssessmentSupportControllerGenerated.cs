/*
 * Builds a fixed tree of view elements for a support screen over a ProcedureAssessmentEditModel
 * and serves its three actions, Confirm, Update and Cancel. Each Initialize…Element method creates
 * its element only while its field is null, builds its one child first and then adds it, so
 * calling InitializeMainFormElement builds the whole chain from the form down to the included
 * ReplyAssessmentEdit screen and stores the root form in ViewData. All three actions follow one
 * gate: check credits, run the before meta action, call the overridable Internal method, run the
 * after meta action, and record credit use only on success. If a check fails, a message is added
 * and, for non-AJAX requests, the view is rendered again. Update first keeps its query arguments
 * in fields and, when a stored model exists, copies them into it.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.EntitiesBase.Enums;
using Fenlalio.CommonLibrary.Messaging;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.IoC;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.TranslatorLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using System.Web.Mvc.Html;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated class for the Controller of type ReplyAssessmentSupport
    /// </summary>
    public abstract class ReplyAssessmentSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureAssessmentEditModel>
    {
        /// <summary>
        /// CONTROLLER_NAME also builds the credit keys, e.g. "ReplyAssessmentSupport.Confirm" for
        /// the check and "BusinessLine.Tendering.ReplyAssessment.ReplyAssessmentSupport.Confirm"
        /// for the recorded view action.
        /// </summary>
        private const string AREA_NAME = "Tendering"; 
        private const string CONTROLLER_NAME = "ReplyAssessmentSupport"; 
        private const string VIEW_NAME = @"~/Areas/Tendering/Views/ProcedureAssessmentEdit/ReplyAssessmentSupportView.aspx"; 

        /// <summary>
        /// Each element field holds one node of the view tree, and null means "not built yet".
        /// Every Initialize method tests its field first, so repeated calls reuse the existing node
        /// instead of adding a second copy to its parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElement;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsAssessmentRegionP3Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsAssessmentRegionP3GenTblAssessmentTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAssessmentRegionP3GenTblAssessmentTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAssessmentRegionP3GenTblAssessmentTableTrRow2TdCell1;
        /// <summary>
        /// The include is typed with the child controller, the child model and this screen's model.
        /// Its included controller is loaded on demand by GetReplyAssessmentEditController.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<ReplyAssessmentEditController, ReplyAssessmentEditModel, ProcedureAssessmentEditModel> _incReplyAssessmentEdit;
        /// <summary>
        /// Update stores its arguments in these two fields so that ProcessUpdateBoundArguments,
        /// which takes no parameters, can read them.
        /// </summary>
        private string _updateReplyIdentifier;
        private string _updatePartyName;
        /// <summary>
        /// Filled lazily by BreadCrumbAvailabledScreenCodes and kept for the life of this
        /// controller instance.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// The name of the release
        /// </summary>
        public override string ReleaseName
        {
            // Matches the "BusinessLine" literal that the actions pass to
            // CreditManagementHelper.CreditViewAction.
            get { return "BusinessLine"; }
        }

        /// <summary>
        /// The name of the area
        /// </summary>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        /// <summary>
        /// The name of the controller
        /// </summary>
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        /// <summary>
        /// The path of the view
        /// </summary>
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// The code of the screen
        /// </summary>
        public override string ScreenCode
        {
            // The same prefix appears in the field set's key and sentence code, and at the start
            // of every recorded credit action name.
            get { return "BusinessLine.Tendering.ReplyAssessment"; }
        }

        /// <summary>
        /// Provides a enumeration of all ScreenCodes that could be used as parent for breadcrumbs
        /// </summary>
        /// <returns>A List of strings that contains the ScreenCodes</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built on the first call only, with six screen codes in a fixed order.
            // Later calls return the same list object, so a caller that changes it changes what
            // every later call returns.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            
                availableScreenCodes.Add("BusinessLine.Tendering.ProcedureInboxEdit");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.ProcedureAssessmentEdit");
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Initializes the MainForm element
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The root of the tree, and the only element created without a ParentElement.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm"
                };

                // The collection must exist before the child is added, because the child is added
                // to it straight away.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // The child is initialized before the Add below, because Add reads the child's
                // field, which is still null until its Initialize method has run.
                InitializeRenderElementElement();
                _frmMainForm.ChildElements.Add(_tblRenderElement);

                // Stored in ViewData under "frmMainForm" so the view can find the root and render
                // the whole tree from it.
                ViewData[_frmMainForm.Id] = _frmMainForm;
            }
        }

        /// <summary>
        /// Initializes the RenderElement element
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            if (_tblRenderElement == null)
            {
                // ParentElement is read from the parent's field at the moment of creation. The
                // tree only gets correct parent links when it is built top-down from
                // InitializeMainFormElement.
                _tblRenderElement = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElement",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };

                // Tables keep their rows in ChildElements, while rows keep their cells in a
                // separate Cells collection.
                _tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                InitializeRenderElementRow1Element();
                _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
            }
        }

        /// <summary>
        /// Initializes the RenderElementRow1 element
        /// </summary>
        public virtual void InitializeRenderElementRow1Element()
        {
            if (_tblRenderElementTrRow1 == null)
            {
                // Ids are built by joining the ancestors' Ids with underscores, e.g.
                // "tblRenderElement" + "_trRow1".
                _tblRenderElementTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1",
                    ParentElement = _tblRenderElement
                };

                // A row holds MVCViewTableCell items in Cells rather than in a ChildElements
                // collection.
                _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                
                InitializeRenderElementRow1Cell1Element();
                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Initializes the RenderElementRow1Cell1 element
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            if (_tblRenderElementTrRow1TdCell1 == null)
            {
                // The Id continues the chain, giving "tblRenderElement_trRow1_tdCell1".
                _tblRenderElementTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1",
                    ParentElement = _tblRenderElementTrRow1
                };

                _tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                InitializeRenderElementRow1Cell1MainTableElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTable);
            }
        }

        /// <summary>
        /// Initializes the RenderElementRow1Cell1MainTable element
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTable == null)
            {
                // The inner table uses the CSS class "Form", while the outer table uses
                // "FormContainer".
                _tblRenderElementTrRow1TdCell1TblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable",
                    CssClass = "Form",
                    ParentElement = _tblRenderElementTrRow1TdCell1
                };

                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                InitializeRenderElementRow1Cell1MainTableTopRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);
            }
        }

        /// <summary>
        /// Initializes the RenderElementRow1Cell1MainTableTopRow element
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow == null)
            {
                // Nests one level deeper inside the main table, again following the
                // underscore-joined Id chain.
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable
                };

                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
                
                InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes the RenderElementRow1Cell1MainTableTopRowCell1 element
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
            {
                // This cell ends the "tblRenderElement_…" Id chain. The field set below it starts
                // a new chain with its own Id.
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow
                };

                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                InitializeAssessmentRegionP3GenElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsAssessmentRegionP3Gen);
            }
        }

        /// <summary>
        /// Initializes the AssessmentRegionP3Gen element
        /// </summary>
        public virtual void InitializeAssessmentRegionP3GenElement()
        {
            if (_fdsAssessmentRegionP3Gen == null)
            {
                // The string literal is turned into a StringValueWrapper, and that one value is
                // used for the help text, the title and the legend.
                StringValueWrapper tooltipSpanFdsAssessmentRegionP3GenElement  = "Assessment Details";

                // The key passed in is ScreenCode + ".fdsAssessmentRegionP3Gen". The sentence code
                // adds ".ScreenElementHelpText" to that same key.
                _fdsAssessmentRegionP3Gen = new MVCViewFieldSet("BusinessLine.Tendering.ReplyAssessment.fdsAssessmentRegionP3Gen")
                {
                    Controller = this,
                    Id = "fdsAssessmentRegionP3Gen",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1,
                    HelpText = tooltipSpanFdsAssessmentRegionP3GenElement,
                    Title = tooltipSpanFdsAssessmentRegionP3GenElement,
                    Legend = tooltipSpanFdsAssessmentRegionP3GenElement,
                    SentenceCode = "BusinessLine.Tendering.ReplyAssessment.fdsAssessmentRegionP3Gen.ScreenElementHelpText"
                };

                // The field set holds one table, which is built and added in the same child-first
                // order as above.
                _fdsAssessmentRegionP3Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                InitializeAssessmentRegionP3GenAssessmentTableElement();
                _fdsAssessmentRegionP3Gen.ChildElements.Add(_fdsAssessmentRegionP3GenTblAssessmentTable);
            }
        }

        /// <summary>
        /// Initializes the AssessmentRegionP3GenAssessmentTable element
        /// </summary>
        public virtual void InitializeAssessmentRegionP3GenAssessmentTableElement()
        {
            if (_fdsAssessmentRegionP3GenTblAssessmentTable == null)
            {
                // Ids under the field set start from "fdsAssessmentRegionP3Gen", e.g.
                // "fdsAssessmentRegionP3Gen_tblAssessmentTable".
                _fdsAssessmentRegionP3GenTblAssessmentTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsAssessmentRegionP3Gen_tblAssessmentTable",
                    CssClass = "Form",
                    ParentElement = _fdsAssessmentRegionP3Gen
                };

                _fdsAssessmentRegionP3GenTblAssessmentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                InitializeAssessmentRegionP3GenAssessmentTableRow2Element();
                _fdsAssessmentRegionP3GenTblAssessmentTable.ChildElements.Add(_fdsAssessmentRegionP3GenTblAssessmentTableTrRow2);
            }
        }

        /// <summary>
        /// Initializes the AssessmentRegionP3GenAssessmentTableRow2 element
        /// </summary>
        public virtual void InitializeAssessmentRegionP3GenAssessmentTableRow2Element()
        {
            if (_fdsAssessmentRegionP3GenTblAssessmentTableTrRow2 == null)
            {
                // This is the only row of the assessment table. It carries one cell, which holds
                // the include.
                _fdsAssessmentRegionP3GenTblAssessmentTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsAssessmentRegionP3Gen_tblAssessmentTable_trRow2",
                    ParentElement = _fdsAssessmentRegionP3GenTblAssessmentTable
                };

                _fdsAssessmentRegionP3GenTblAssessmentTableTrRow2.Cells = new MVCViewTableCellCollection();
                
                InitializeAssessmentRegionP3GenAssessmentTableRow2Cell1Element();
                _fdsAssessmentRegionP3GenTblAssessmentTableTrRow2.Cells.Add(_fdsAssessmentRegionP3GenTblAssessmentTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Initializes the AssessmentRegionP3GenAssessmentTableRow2Cell1 element
        /// </summary>
        public virtual void InitializeAssessmentRegionP3GenAssessmentTableRow2Cell1Element()
        {
            if (_fdsAssessmentRegionP3GenTblAssessmentTableTrRow2TdCell1 == null)
            {
                // This cell uses the CSS class "Label" and is the direct parent of the included
                // screen.
                _fdsAssessmentRegionP3GenTblAssessmentTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAssessmentRegionP3Gen_tblAssessmentTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsAssessmentRegionP3GenTblAssessmentTableTrRow2
                };

                _fdsAssessmentRegionP3GenTblAssessmentTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // Building this cell is what creates the include when the tree is built top-down.
                InitializeReplyAssessmentEditElement();
                _fdsAssessmentRegionP3GenTblAssessmentTableTrRow2TdCell1.ChildElements.Add(_incReplyAssessmentEdit);
            }
        }

        /// <summary>
        /// Initializes the ReplyAssessmentEdit element
        /// </summary>
        public virtual void InitializeReplyAssessmentEditElement()
        {
            if (_incReplyAssessmentEdit == null)
            {
                // Created with an empty string argument. RenderElementId is set to
                // "ReplyInformationTable", the name of the element the include renders from the
                // included screen.
                _incReplyAssessmentEdit = new MVCViewInclude<ReplyAssessmentEditController, ReplyAssessmentEditModel, ProcedureAssessmentEditModel>("")
                {
                    Controller = this,
                    Id = "incReplyAssessmentEdit",
                    Name = "incReplyAssessmentEdit",
                    ParentElement = _fdsAssessmentRegionP3GenTblAssessmentTableTrRow2TdCell1,
                    RenderElementId = "ReplyInformationTable"
                };

                // The model creator is built from Model as it is at this moment, so the include
                // needs the model to be in place before the elements are initialized.
                _incReplyAssessmentEdit.ModelCreator = new ProcedureAssessmentEditReplyAssessmentEditModelCreator(Model);
            }
        }

        /// <summary>
        /// Initializes all Elements
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first, then the whole tree is built.
            // OnAfterInitializeElements runs last, so it sees every element already in place.
            base.InitializeElements();

            InitializeMainFormElement();

            OnAfterInitializeElements();
        }

        /// <summary>
        /// Resets all elements, by setting them to null.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulling the fields makes the next Initialize calls build fresh nodes. The include
            // field and the cached screen codes are not reset here, so a rebuilt cell receives the
            // existing include object.
            _frmMainForm = null;
            _tblRenderElement = null;
            _tblRenderElementTrRow1 = null;
            _tblRenderElementTrRow1TdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTable = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            _fdsAssessmentRegionP3Gen = null;
            _fdsAssessmentRegionP3GenTblAssessmentTable = null;
            _fdsAssessmentRegionP3GenTblAssessmentTableTrRow2 = null;
            _fdsAssessmentRegionP3GenTblAssessmentTableTrRow2TdCell1 = null;
        }

        /// <summary>
        /// Initializes the model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Sets the model binding for the getting the model
        /// </summary>
        protected override void InitializeModelAttributes()
        {

            // default attributes
            Model.ActionInEdition.Value = new InboxEnvelopeActionModel();
        }

        /// <summary>
        /// Action Method for Confirm
        /// </summary>
        public ActionResult Confirm(FormCollection frmData)
        {
            // When model storage is off and no model exists, a new model is created before the
            // posted form data is bound to it.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            // The posted values are written into the model's value nodes before any check runs, so
            // even a rejected Confirm re-renders with the user's input.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is what comes back when a check fails on an AJAX request. In that case
            // only the added message reaches the client.
            ActionResult actionResult = new EmptyResult();

            // credit management validation
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".Confirm"))
            {
                // A false result from the before meta action blocks ConfirmInternal completely,
                // and the after meta action is skipped as well.
                if (ExecuteBeforeActionMetaAction("Confirm")) {
                
                actionResult = ConfirmInternal(frmData);
                // The after meta action runs once ConfirmInternal returns, whatever happened
                // inside it. Credit is recorded only if IsActionSuccesful then reports success.
                ExecuteAfterActionMetaAction("Confirm");
                    if (IsActionSuccesful())
                    {
                        // For this action the recorded name is ScreenCode +
                        // ".ReplyAssessmentSupport.Confirm".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".Confirm", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Confirm");
                    // A full-page request needs the element tree rebuilt before rendering, because
                    // the view reads the root form from ViewData.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // When credits are insufficient, nothing from the action runs; the user only gets
                // the message and, on non-AJAX requests, the same view again.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Internal method for the Confirm action method
        /// The business-logic of the action method should be placed here.
        /// </summary>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            // The default implementation only rebuilds the tree and renders the same view.
            // Overrides put the confirm logic here.
            InitializeElements();
            return View(ViewName, Model);
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Updates the value of ReferenceDataVersionNorm
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            

        }

        /// <summary>
        /// Update the Extensible Attributes values provided inside MainForm
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }


        /// <summary>
        /// Action Method for modal window Update
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(string replyIdentifier, string partyName)
        {
            

            // The arguments are stored before the model check, so they are available to
            // ProcessUpdateBoundArguments even when it is called later by an override.
            _updateReplyIdentifier = replyIdentifier;
            _updatePartyName = partyName;

            // The arguments are applied only to a model that already exists in storage, and only
            // then is the current context URL updated.
            if(ModelStorageEnabled && Model != null)
            {
                ProcessUpdateBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            // Without a model, the modal is closed at once, and no credit check or meta action
            // runs.
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult actionResult = new EmptyResult();

            // credit management validation
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".Update"))
            {
                // Uses the same gate as Confirm, with "Update" as the action name for the meta
                // actions and the messages.
                if (ExecuteBeforeActionMetaAction("Update")) {
                
                actionResult = UpdateInternal();
                ExecuteAfterActionMetaAction("Update");
                    if (IsActionSuccesful())
                    {
                        // For this action the recorded name is ScreenCode +
                        // ".ReplyAssessmentSupport.Update".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".Update", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
                    // The fallback for a non-AJAX request re-renders the view without calling
                    // InitializeViewActions, unlike UpdateInternal.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Internal method for the Update action method
        /// The business-logic of the action method should be placed here.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            // The elements are built before InitializeViewActions runs, and only then is the view
            // rendered.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Updates the model with the bound arguments of the Update action
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
            // The values are copied as given, so a missing query argument sets the model value to
            // null.
            Model.CurrentReplyUniqueIdentifier.Value = _updateReplyIdentifier;
            Model.SupplierName.Value = _updatePartyName;
        }

        /// <summary>
        /// Action Method for modal window Cancel
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            
            // Unlike Confirm, Cancel never creates a model; without one it simply closes the
            // modal.
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult actionResult = new EmptyResult();

            // credit management validation
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".Cancel"))
            {
                // Passes through the same credit and meta action gate as the other two actions,
                // even though the default result only closes the modal.
                if (ExecuteBeforeActionMetaAction("Cancel")) {
                
                actionResult = CancelInternal();
                ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        // A successful cancel also records a view action, under ScreenCode +
                        // ".ReplyAssessmentSupport.Cancel".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Internal method for the Cancel action method
        /// The business-logic of the action method should be placed here.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            // The default cancel closes the modal without touching the model.
            return CloseModal();
        }

        public override bool IsSupportController
        {
            // Marks this controller as a support controller for the base class.
            get { return true; }
        }

        #region "Public for class"

        /// <summary>
        /// Returns the included child controller and creates it on demand. If the include does not
        /// exist yet, it is built here, and its ParentElement is then whatever the cell field holds
        /// at that time.
        /// </summary>
        protected ReplyAssessmentEditController GetReplyAssessmentEditController()
        {
            if (_incReplyAssessmentEdit == null)
            {
                InitializeReplyAssessmentEditElement();
            }

            // The model creator's LoadModel is called only while no included controller exists, so
            // repeated calls reuse the first controller.
            if (_incReplyAssessmentEdit.IncludedController == null)
            {
                _incReplyAssessmentEdit.ModelCreator.LoadModel(_incReplyAssessmentEdit);
            }

            // The cast returns whatever LoadModel left in IncludedController.
            return (ReplyAssessmentEditController) _incReplyAssessmentEdit.IncludedController;
        }

        #endregion
    }
}
