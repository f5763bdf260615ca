/*
 * Builds, on first use only, the view elements for the Questionnaire and Documents steps of the
 * procedure reply edit screen. Each Initialize method checks its backing field for null, creates
 * the element with this controller as owner and a parent read from another field, calls the
 * initializers of its children and attaches them, then registers itself by name through
 * AddViewElementInstance. The two step methods also add their step to the step manager, wire a
 * click that posts back to StepManagerGoToStep, attach model nodes to the real step, apply service
 * action configuration and mark the step as stepped over when resources disable or hide it. The
 * private element fields are the shared state, and parents must be assigned before their children
 * are built so each child gets a non-null ParentElement.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Community.Rides.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Control pad for screen BusinessLine.Tendering.ProcedureReplyEdit.
    /// </summary>
    public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureReplyEditModel>
    {
        #region Initialize Methods

        /// <summary>
        /// Initializes the view element QuestionnaireStep, if it was not already initialized, besides building it's child view elements.
        /// </summary>
        public virtual void InitializeQuestionnaireStepElement()
        {
            // The null check makes repeated calls harmless: a step built once is never rebuilt or
            // added to the step manager a second time.
            if (_stpQuestionnaireStep == null)
            {
                // One empty wrapper instance serves as both help text and title, so the two start
                // out the same.
                var stringValueWrapperInstance = new StringValueWrapper("");
                // The step is placed in the step placeholder field, which must already be
                // initialized for the parent link to be set.
                _stpQuestionnaireStep = new MVCViewStep("BusinessLine.Tendering.ProcedureReplyEdit.stpQuestionnaireStep") { Controller = this, Id = "stpQuestionnaireStep", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace, HelpText = stringValueWrapperInstance, Title = stringValueWrapperInstance, IsLocked = false, Printable = true };
                // Clicking the step sends an Ajax postback to StepManagerGoToStep with the step Id
                // as the command argument, submitting the form first because BypassFormSubmit is
                // false.
                _stpQuestionnaireStep.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpQuestionnaireStep") });
                // Child content is only built for an unlocked step; the field is assigned first so
                // the include below can read it as its parent.
                if (!_stpQuestionnaireStep.IsLocked)
                {
                    InitializeQuestionnaireElement();
                    _stpQuestionnaireStep.ChildElements.Add(_incQuestionnaire);
                }
                // The label reuses the step's screen code and shows the text Questionnaire.
                _stpQuestionnaireStep.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.stpQuestionnaireStep") { Id = "QuestionnaireLabel", Controller = this, Text = new StringValueWrapper("Questionnaire") };
                // The step manager field must be initialized before this method runs, as the step
                // is added to it here.
                _stpmStepManager.AddStep(_stpQuestionnaireStep);
                // Clearing the real step's nodes keeps nodes from an earlier build from staying
                // attached; this step adds none of its own afterwards.
                if (!_stpQuestionnaireStep.IsLocked)
                    _stpQuestionnaireStep.RealStep.ClearNodes();
                // Settings for this step are looked up under the key
                // ProcedureReplyEdit.StepManagerGoToStep.Questionnaire.
                GetServiceActionConfiguration(new String[] { "ProcedureReplyEdit.StepManagerGoToStep.Questionnaire" }, _stpQuestionnaireStep);
                // Only an explicit true on either resource flag counts; the step is then found by
                // the same Id in the model's step manager and flagged to be stepped over.
                if (_stpQuestionnaireStep.DisableByResource == true || _stpQuestionnaireStep.InvisibleByResource == true)
                    Model.StepManager.GetStepById("stpQuestionnaireStep").StepOver = true;
                // Registered as QuestionnaireStep so it can be looked up by that name.
                this.AddViewElementInstance("QuestionnaireStep", _stpQuestionnaireStep);
            }
        }

        /// <summary>
        /// Initializes the view element Questionnaire, if it was not already initialized, besides building it's child view elements.
        /// </summary>
        public virtual void InitializeQuestionnaireElement()
        {
            // The parent is read from the step field at construction time, so the step field is
            // expected to be assigned before this method is called.
            if (_incQuestionnaire == null)
            {
                // The include embeds the data sheet manager controller and renders its output into
                // the element with Id MainFormDataSheet.
                _incQuestionnaire = new MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, ProcedureReplyEditModel>("") { Controller = this, Id = "incQuestionnaire", Name = "incQuestionnaire", ParentElement = _stpQuestionnaireStep, RenderElementId = "MainFormDataSheet" };
                // The model creator receives this screen's model, so the embedded data sheet
                // builds its own model from the current reply data.
                _incQuestionnaire.ModelCreator = new ProcedureReplyEditQuestionnaireModelCreator(Model);
                this.AddViewElementInstance("Questionnaire", _incQuestionnaire);
            }
        }

        /// <summary>
        /// Initializes the view element Envelopes, if it was not already initialized, besides building it's child view elements.
        /// </summary>
        public virtual void InitializeEnvelopesElement()
        {
            // Same lazy pattern as the Questionnaire step, but this step also binds model fields
            // as nodes of the real step.
            if (_stpEnvelopes == null)
            {
                var stringValueWrapperInstance = new StringValueWrapper("");
                _stpEnvelopes = new MVCViewStep("BusinessLine.Tendering.ProcedureReplyEdit.stpEnvelopes") { Controller = this, Id = "stpEnvelopes", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace, HelpText = stringValueWrapperInstance, Title = stringValueWrapperInstance, IsLocked = false, Printable = true };
                _stpEnvelopes.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpEnvelopes") });
                if (!_stpEnvelopes.IsLocked)
                {
                    // The table field is built here, after the step field is assigned, so the
                    // table gets this step as its parent.
                    InitializeTblEnvelopesMainElement();
                    _stpEnvelopes.ChildElements.Add(_tblTblEnvelopesMain);
                }
                // The step is labelled Documents, while its Id and field stay stpEnvelopes.
                _stpEnvelopes.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.stpEnvelopes") { Id = "EnvelopesLabel", Controller = this, Text = new StringValueWrapper("Documents") };
                _stpmStepManager.AddStep(_stpEnvelopes);
                if (!_stpEnvelopes.IsLocked)
                {
                    // Nodes are cleared before the five model nodes are added, so a rebuild
                    // produces exactly those five in this order.
                    _stpEnvelopes.RealStep.ClearNodes();
                    // A node's step name is only filled when empty, so a name set elsewhere is
                    // kept; otherwise it gets the translated sentence for this screen, which falls
                    // back to Documents.
                    if (string.IsNullOrEmpty(Model.CurrentReply.Value.AvailableForRide.StepName))
                    {
                        var translatorValueWrapperInstance = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.ProcedureReplyEdit.stpEnvelopes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Name, DefaultValue = new StringValueWrapper("Documents") };
                        Model.CurrentReply.Value.AvailableForRide.StepName = translatorValueWrapperInstance.Value;
                    }
                    // The node is added whether or not its step name was just filled in.
                    _stpEnvelopes.RealStep.AddNode(Model.CurrentReply.Value.AvailableForRide);
                    // The ride name, description, operation code and authorization type follow the
                    // same fill-then-add pattern as the reply node above.
                    if (string.IsNullOrEmpty(Model.Ride.Value.Name.StepName))
                    {
                        var translatorValueWrapperInstance = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.ProcedureReplyEdit.stpEnvelopes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Name, DefaultValue = new StringValueWrapper("Documents") };
                        Model.Ride.Value.Name.StepName = translatorValueWrapperInstance.Value;
                    }
                    _stpEnvelopes.RealStep.AddNode(Model.Ride.Value.Name);
                    if (string.IsNullOrEmpty(Model.Ride.Value.Description.StepName))
                    {
                        var translatorValueWrapperInstance = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.ProcedureReplyEdit.stpEnvelopes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Name, DefaultValue = new StringValueWrapper("Documents") };
                        Model.Ride.Value.Description.StepName = translatorValueWrapperInstance.Value;
                    }
                    _stpEnvelopes.RealStep.AddNode(Model.Ride.Value.Description);
                    if (string.IsNullOrEmpty(Model.Ride.Value.PublicOperationCode.StepName))
                    {
                        var translatorValueWrapperInstance = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.ProcedureReplyEdit.stpEnvelopes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Name, DefaultValue = new StringValueWrapper("Documents") };
                        Model.Ride.Value.PublicOperationCode.StepName = translatorValueWrapperInstance.Value;
                    }
                    _stpEnvelopes.RealStep.AddNode(Model.Ride.Value.PublicOperationCode);
                    if (string.IsNullOrEmpty(Model.Ride.Value.RideAuthorizationType.StepName))
                    {
                        var translatorValueWrapperInstance = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.ProcedureReplyEdit.stpEnvelopes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Name, DefaultValue = new StringValueWrapper("Documents") };
                        Model.Ride.Value.RideAuthorizationType.StepName = translatorValueWrapperInstance.Value;
                    }
                    _stpEnvelopes.RealStep.AddNode(Model.Ride.Value.RideAuthorizationType);
                }
                // Settings for this step are read under the key
                // ProcedureReplyEdit.StepManagerGoToStep.Envelopes.
                GetServiceActionConfiguration(new String[] { "ProcedureReplyEdit.StepManagerGoToStep.Envelopes" }, _stpEnvelopes);
                // An explicitly disabled or hidden step is found by its Id in the model's step
                // manager and marked as stepped over.
                if (_stpEnvelopes.DisableByResource == true || _stpEnvelopes.InvisibleByResource == true)
                    Model.StepManager.GetStepById("stpEnvelopes").StepOver = true;
                this.AddViewElementInstance("Envelopes", _stpEnvelopes);
            }
        }

        /// <summary>
        /// Initializes the view element TblEnvelopesMain, if it was not already initialized, besides building it's child view elements.
        /// </summary>
        public virtual void InitializeTblEnvelopesMainElement()
        {
            // Builds the form table of the Documents step; it expects the step field to be
            // assigned so the parent link is set.
            if (_tblTblEnvelopesMain == null)
            {
                _tblTblEnvelopesMain = new MVCViewTable() { Controller = this, Id = "tblTblEnvelopesMain", CssClass = "Form", ParentElement = _stpEnvelopes };
                // A new child collection is created before the rows are added, so the rows appear
                // in the order they are added below.
                _tblTblEnvelopesMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in the order auto refresh, envelopes, rides, each built by its
                // own initializer just before it is added.
                InitializeTblEnvelopesMainAutoRefreshRowElement();
                _tblTblEnvelopesMain.ChildElements.Add(_tblTblEnvelopesMainTrAutoRefreshRow);
                InitializeTblEnvelopesMainEnvelopesRowElement();
                _tblTblEnvelopesMain.ChildElements.Add(_tblTblEnvelopesMainTrEnvelopesRow);
                InitializeTblEnvelopesMainRidesRowElement();
                _tblTblEnvelopesMain.ChildElements.Add(_tblTblEnvelopesMainTrRidesRow);
                this.AddViewElementInstance("TblEnvelopesMain", _tblTblEnvelopesMain);
            }
        }

        /// <summary>
        /// Initializes the view element TblEnvelopesMainAutoRefreshRow, if it was not already initialized, besides building it's child view elements.
        /// </summary>
        public virtual void InitializeTblEnvelopesMainAutoRefreshRowElement()
        {
            if (_tblTblEnvelopesMainTrAutoRefreshRow == null)
            {
                // Row Ids join the table Id and the row name with an underscore, here
                // tblTblEnvelopesMain_trAutoRefreshRow.
                _tblTblEnvelopesMainTrAutoRefreshRow = new MVCViewTableRow() { Controller = this, Id = "tblTblEnvelopesMain_trAutoRefreshRow", ParentElement = _tblTblEnvelopesMain };
                // The cell collection is created before the cell is added, and the cell reads this
                // row field as its parent.
                _tblTblEnvelopesMainTrAutoRefreshRow.Cells = new MVCViewTableCellCollection();
                InitializeTblEnvelopesMainAutoRefreshRowCellAutoRefreshElement();
                _tblTblEnvelopesMainTrAutoRefreshRow.Cells.Add(_tblTblEnvelopesMainTrAutoRefreshRowTdCellAutoRefresh);
                this.AddViewElementInstance("TblEnvelopesMainAutoRefreshRow", _tblTblEnvelopesMainTrAutoRefreshRow);
            }
        }

        /// <summary>
        /// Initializes the view element TblEnvelopesMainAutoRefreshRowCellAutoRefresh, if it was not already initialized, besides building it's child view elements.
        /// </summary>
        public virtual void InitializeTblEnvelopesMainAutoRefreshRowCellAutoRefreshElement()
        {
            if (_tblTblEnvelopesMainTrAutoRefreshRowTdCellAutoRefresh == null)
            {
                // The cell Id extends the row Id with _tdCellAutoRefresh, keeping the table, row
                // and cell path unique.
                _tblTblEnvelopesMainTrAutoRefreshRowTdCellAutoRefresh = new MVCViewTableCell() { Controller = this, Id = "tblTblEnvelopesMain_trAutoRefreshRow_tdCellAutoRefresh", ParentElement = _tblTblEnvelopesMainTrAutoRefreshRow };
                _tblTblEnvelopesMainTrAutoRefreshRowTdCellAutoRefresh.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The auto refresh element is built before it is added to this cell.
                InitializeEnvelopeEncryptioAutoRefreshElement();
                _tblTblEnvelopesMainTrAutoRefreshRowTdCellAutoRefresh.ChildElements.Add(_arfEnvelopeEncryptioAutoRefresh);
                this.AddViewElementInstance("TblEnvelopesMainAutoRefreshRowCellAutoRefresh", _tblTblEnvelopesMainTrAutoRefreshRowTdCellAutoRefresh);
            }
        }

        #endregion // Initialize Methods
    }
}
