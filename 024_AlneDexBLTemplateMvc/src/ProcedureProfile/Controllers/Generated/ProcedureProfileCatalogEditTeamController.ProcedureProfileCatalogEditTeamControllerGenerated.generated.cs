/*
 * Builds, once per controller instance, the "Team" wizard step of a procedure profile team edit
 * screen and the nested table, row, cell and field set beneath it. Each Initialize method returns
 * at once if its backing field is already set; otherwise it creates the element, sets Controller,
 * Id and ParentElement, stores it in the field and only then calls the next initializer down and
 * adds that child. The chain runs step, container table, row, cell, field set, header table. The
 * step method also registers the step with _stpmStepManager and fills its RealStep with six nodes
 * taken from Model.CurrentTeam.Value.
 */
using System.CodeDom.Compiler;
using System.Web;
using System.Web.Mvc;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Extensions;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Services;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    #pragma warning disable 1591
    public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated: BusinessLineControllerBase<ProcedureProfileCatalogEditTeamModel>
    {
        public virtual void InitializeMainTableRow3Cell1StepPlaceStepTeamElement() {
            if (_tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam == null) {
                var hlpText = new StringValueWrapper("");
                ProcedureProfileCatalogEditTeamControllerGenerated controller = this;
                // The Id set below must stay identical to the CommandArguments string of the click
                // trigger and to the Id passed to GetStepById further down, or those lookups would
                // not find this step.
                var newInstance = new MVCViewStep("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.tblMainTable_trRow3_tdCell1_stphStepPlace_stpStepTeam");
                newInstance.Controller = this;
                newInstance.Id = "tblMainTable_trRow3_tdCell1_stphStepPlace_stpStepTeam";
                newInstance.ParentElement = _tblMainTableTrRow3TdCell1StphStepPlace;
                // HelpText and Title get the same wrapper instance, so both read one shared
                // object.
                newInstance.HelpText = hlpText;
                newInstance.Title = hlpText;
                newInstance.IsLocked = false;
                newInstance.Printable = true;

                // The field is stored before any child is built because
                // InitializeTableContainerTeamElement reads it as the table's ParentElement;
                // storing it later would leave that parent null.
                controller._tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam = newInstance;
                
                
                // Clicking the step posts back via Ajax to StepManagerGoToStep with the step's Id
                // as argument, so the action can tell which step was chosen; BypassFormSubmit and
                // BlockForm are both off.
                _tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam.OnClick.Add(
                new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new StringValueWrapper("tblMainTable_trRow3_tdCell1_stphStepPlace_stpStepTeam")
                }
                );

                // IsLocked was set false above, so as written the container table subtree is built
                // and attached here.
                if (!_tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam.IsLocked) {
                    InitializeTableContainerTeamElement();
                    _tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam.ChildElements.Add(_tblTableContainerTeam);
                }
                MVCViewStep _viewStepCasted = _tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam;
                {
                    // The label shares the step's screen code but has its own Id; its text matches
                    // the default step name used for the nodes below.
                    var associatedLabelInstance = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.tblMainTable_trRow3_tdCell1_stphStepPlace_stpStepTeam");
                    associatedLabelInstance.Id = $"StepTeamLabel";
                    associatedLabelInstance.Controller = this;
                    associatedLabelInstance.Text = new StringValueWrapper("General Information");
                    _viewStepCasted.AssociatedLabel = associatedLabelInstance;

                    // _stpmStepManager must already be initialized before this method runs; a null
                    // field here throws NullReferenceException.
                    _stpmStepManager.AddStep(_tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam);

                    if (!_tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam.IsLocked){
                        // Existing nodes are cleared first, so after this block RealStep holds
                        // exactly the six nodes added below, in this order: BelongsTo, Name,
                        // Description, Default, AllControl, AllUsersAccessDownloadAll.
                        _tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam.RealStep.ClearNodes();

                        // A node whose StepName is null or empty gets a translated name; a node
                        // that already has one keeps it. For example, Name.StepName "" becomes the
                        // translator value with default "General Information", while a
                        // Description.StepName of "Extra" stays "Extra".
                        if (string.IsNullOrEmpty(Model.CurrentTeam.Value.BelongsTo.StepName)){
                            // The wrapper carries the step's screen code, the StepName sentence
                            // scope and default text; its Value is written back into the model, so
                            // later requests see a non-empty name and skip this branch.
                            var trnPropVarValue = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.tblMainTable_trRow3_tdCell1_stphStepPlace_stpStepTeam", ScopeCode = SentenceTypeDataContract.StepName, DefaultValue = new StringValueWrapper("General Information")};
                            Model.CurrentTeam.Value.BelongsTo.StepName = trnPropVarValue.Value;
                        }

                        // The node is added after its StepName is settled, so every node in
                        // RealStep carries a name.
                        _tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam.RealStep.AddNode(Model.CurrentTeam.Value.BelongsTo);


                        if (string.IsNullOrEmpty(Model.CurrentTeam.Value.Name.StepName)){
                            var trnPropVarValue = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.tblMainTable_trRow3_tdCell1_stphStepPlace_stpStepTeam", ScopeCode = SentenceTypeDataContract.StepName, DefaultValue = new StringValueWrapper("General Information")};
                            Model.CurrentTeam.Value.Name.StepName = trnPropVarValue.Value;
                        }

                        _tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam.RealStep.AddNode(Model.CurrentTeam.Value.Name);


                        if (string.IsNullOrEmpty(Model.CurrentTeam.Value.Description.StepName)){
                            var trnPropVarValue = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.tblMainTable_trRow3_tdCell1_stphStepPlace_stpStepTeam", ScopeCode = SentenceTypeDataContract.StepName, DefaultValue = new StringValueWrapper("General Information")};
                            Model.CurrentTeam.Value.Description.StepName = trnPropVarValue.Value;
                        }

                        _tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam.RealStep.AddNode(Model.CurrentTeam.Value.Description);


                        if (string.IsNullOrEmpty(Model.CurrentTeam.Value.Default.StepName)){
                            var trnPropVarValue = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.tblMainTable_trRow3_tdCell1_stphStepPlace_stpStepTeam", ScopeCode = SentenceTypeDataContract.StepName, DefaultValue = new StringValueWrapper("General Information")};
                            Model.CurrentTeam.Value.Default.StepName = trnPropVarValue.Value;
                        }

                        _tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam.RealStep.AddNode(Model.CurrentTeam.Value.Default);


                        if (string.IsNullOrEmpty(Model.CurrentTeam.Value.AllControl.StepName)){
                            var trnPropVarValue = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.tblMainTable_trRow3_tdCell1_stphStepPlace_stpStepTeam", ScopeCode = SentenceTypeDataContract.StepName, DefaultValue = new StringValueWrapper("General Information")};
                            Model.CurrentTeam.Value.AllControl.StepName = trnPropVarValue.Value;
                        }

                        _tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam.RealStep.AddNode(Model.CurrentTeam.Value.AllControl);


                        if (string.IsNullOrEmpty(Model.CurrentTeam.Value.AllUsersAccessDownloadAll.StepName)){
                            var trnPropVarValue = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.tblMainTable_trRow3_tdCell1_stphStepPlace_stpStepTeam", ScopeCode = SentenceTypeDataContract.StepName, DefaultValue = new StringValueWrapper("General Information")};
                            Model.CurrentTeam.Value.AllUsersAccessDownloadAll.StepName = trnPropVarValue.Value;
                        }

                        _tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam.RealStep.AddNode(Model.CurrentTeam.Value.AllUsersAccessDownloadAll);

                    }

                    // Resource settings for the StepTeam action key are applied to the step, which
                    // may set its DisableByResource or InvisibleByResource flags.
                    this.GetServiceActionConfiguration(new[] { "ProcedureProfileCatalogEditTeam.StepManagerGoToStep.StepTeam" }, _tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam);
                    // Only a true value of either flag marks the step; the step is looked up by Id
                    // in Model.StepManager, not in _stpmStepManager, and flagged StepOver.
                    if (_tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam.DisableByResource == true
                    || _tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam.InvisibleByResource == true) {
                        Model.StepManager.GetStepById("tblMainTable_trRow3_tdCell1_stphStepPlace_stpStepTeam").StepOver = true;
                    }
                }
            }
        }
        /// <summary>
        /// Creates the form table that holds the step's content; its parent is the step field, so
        /// the step must be stored before this runs.
        /// </summary>
        public virtual void InitializeTableContainerTeamElement() {
            if (_tblTableContainerTeam == null) {
                ProcedureProfileCatalogEditTeamControllerGenerated controller = this;
                var newInstance = new MVCViewTable(null);
                newInstance.Controller = this;
                newInstance.Id = "tblTableContainerTeam";
                newInstance.CssClass = "Form";
                newInstance.ParentElement = _tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam;

                controller._tblTableContainerTeam = newInstance;
                // A fresh collection replaces any existing one, so the table ends up with the
                // single row added below.
                _tblTableContainerTeam.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTableContainerTeamRow1Element();
                _tblTableContainerTeam.ChildElements.Add(_tblTableContainerTeamTrRow1);
            }
        }
        /// <summary>
        /// Creates the table's only row and gives it one cell.
        /// </summary>
        public virtual void InitializeTableContainerTeamRow1Element() {
            if (_tblTableContainerTeamTrRow1 == null) {
                ProcedureProfileCatalogEditTeamControllerGenerated controller = this;
                var newInstance = new MVCViewTableRow(null);
                newInstance.Controller = this;
                newInstance.Id = "tblTableContainerTeam_trRow1";
                newInstance.ParentElement = _tblTableContainerTeam;

                controller._tblTableContainerTeamTrRow1 = newInstance;
                // Cells is replaced with a new collection before the cell is added, so the row
                // holds exactly that cell.
                _tblTableContainerTeamTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeTableContainerTeamRow1Cell2Element();
                _tblTableContainerTeamTrRow1.Cells.Add(_tblTableContainerTeamTrRow1TdCell2);
            }
        }
        /// <summary>
        /// Creates the row's single cell spanning three columns and places the details field set in
        /// it.
        /// </summary>
        public virtual void InitializeTableContainerTeamRow1Cell2Element() {
            if (_tblTableContainerTeamTrRow1TdCell2 == null) {
                ProcedureProfileCatalogEditTeamControllerGenerated controller = this;
                var newInstance = new MVCViewTableCell(null);
                newInstance.Controller = this;
                newInstance.Id = "tblTableContainerTeam_trRow1_tdCell2";
                newInstance.ParentElement = _tblTableContainerTeamTrRow1;
                newInstance.ColumnSpan = new IntValueWrapper(3);

                controller._tblTableContainerTeamTrRow1TdCell2 = newInstance;
                // The cell's children start empty and receive only the field set.
                _tblTableContainerTeamTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDetailsP2GenElement();
                _tblTableContainerTeamTrRow1TdCell2.ChildElements.Add(_fdsDetailsP2Gen);

                _tblTableContainerTeamTrRow1TdCell2.ColumnSpan = new IntValueWrapper(3);
            }
        }
        /// <summary>
        /// Creates the field set that frames the team details; "Procedure Profile Team" serves as
        /// its help text, title and legend through one shared wrapper.
        /// </summary>
        public virtual void InitializeDetailsP2GenElement() {
            if (_fdsDetailsP2Gen == null) {
                var hlpText = new StringValueWrapper("Procedure Profile Team");
                ProcedureProfileCatalogEditTeamControllerGenerated controller = this;
                var newInstance = new MVCViewFieldSet("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.fdsDetailsP2Gen");
                newInstance.Controller = this;
                newInstance.Id = "fdsDetailsP2Gen";
                newInstance.ParentElement = _tblTableContainerTeamTrRow1TdCell2;
                newInstance.HelpText = hlpText;
                newInstance.Title = hlpText;
                newInstance.Legend = hlpText;
                // SentenceCode names the translator sentence tied to this field set's help text,
                // built from its screen code plus the ScreenElementHelpText suffix.
                newInstance.SentenceCode = $"BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.fdsDetailsP2Gen.ScreenElementHelpText";

                // Stored before its header table is built, since that child initializer can read
                // this field as its parent.
                controller._fdsDetailsP2Gen = newInstance;
                // The field set starts with an empty child collection and gets the header table as
                // its first child.
                _fdsDetailsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDetailsP2GenHeaderTableElement();
                _fdsDetailsP2Gen.ChildElements.Add(_fdsDetailsP2GenTblHeaderTable);
            }
        }
    }
    #pragma warning restore 1591
}
