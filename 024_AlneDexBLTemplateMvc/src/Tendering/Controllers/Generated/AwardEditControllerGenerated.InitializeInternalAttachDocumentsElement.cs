/*
 * Builds three parts of the award edit screen on demand: a context menu in an attachment row cell,
 * a break line inside the replies selection step, and the reports step with its child sections.
 * Each method creates its element only while the backing field is still null, then stores it and
 * registers it by name through AddViewElementInstance, so a repeated call does nothing. Parents
 * are read from other element fields at the moment of the call, so the initializers that fill
 * those fields should run first. The reports step also joins the step manager, takes model fields
 * as its nodes, and can be marked as skipped from resource-based flags.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.Translator.Services.Contracts.Core;
    using AlneDex.Mvc.Marketplace.Tendering.Models;

    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        /// <summary>
        /// Creates the context menu once per controller; its parent is whatever element
        /// _trAttachRowNoDocsTdCell2 holds when this runs.
        /// </summary>
        public virtual void InitializeInternalAttachDocumentsElement()
        {
            if ((this._cmInternalAttachDocuments == null))
            {
                MVCViewContextMenu temp_0000 = new MVCViewContextMenu();
                temp_0000.Controller = this;
                temp_0000.Id = "cmInternalAttachDocuments";
                temp_0000.CssClass = "ContextMenu4 FontSize12";
                temp_0000.ParentElement = this._trAttachRowNoDocsTdCell2;
                this._cmInternalAttachDocuments = temp_0000;
                // The registration key "InternalAttachDocuments" is not the same string as the
                // element Id "cmInternalAttachDocuments", so lookups by key and lookups by Id need
                // different strings.
                this.AddViewElementInstance("InternalAttachDocuments", this._cmInternalAttachDocuments);
            }
        }
        
        /// <summary>
        /// Same create-once pattern, placing the break line inside the replies selection step held
        /// in _stpRepliesSelection.
        /// </summary>
        public virtual void InitializeRepliesSelectionBreakline10Element()
        {
            if ((this._stpRepliesSelectionBrkBreakline10 == null))
            {
                MVCViewBreakline temp_0004 = new MVCViewBreakline();
                temp_0004.Controller = this;
                temp_0004.Id = "stpRepliesSelection_brkBreakline10";
                temp_0004.ParentElement = this._stpRepliesSelection;
                // The field is set before registration, so the null check at the top stops any
                // second creation.
                this._stpRepliesSelectionBrkBreakline10 = temp_0004;
                this.AddViewElementInstance("RepliesSelectionBreakline10", this._stpRepliesSelectionBrkBreakline10);
            }
        }
        
        public virtual void InitializeReportsElement()
        {
            if ((this._stpReports == null))
            {
                // One empty wrapper instance is shared by HelpText and Title, so both start out
                // blank.
                StringValueWrapper temp_000a = new StringValueWrapper("");
                // The constructor argument is the screen code that the label and the translator
                // lookups below also use.
                MVCViewStep temp_000b = new MVCViewStep("BusinessLine.Tendering.AwardEdit.stpReports");
                temp_000b.Controller = this;
                temp_000b.Id = "stpReports";
                temp_000b.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
                temp_000b.HelpText = temp_000a;
                temp_000b.Title = temp_000a;
                temp_000b.IsLocked = false;
                temp_000b.Printable = true;
                this._stpReports = temp_000b;
                // A click on the step posts back by Ajax to StepManagerGoToStep with "stpReports"
                // as the command argument; the form is still submitted and is not blocked while
                // the request runs.
                this._stpReports.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new StringValueWrapper("stpReports"),
                });
                // IsLocked was set to false a few lines above, so on this path the children are
                // built; each Initialize call comes before its Add because Add reads the field
                // that call fills.
                if ((this._stpReports.IsLocked == false))
                {
                    this.InitializePreliminaryReportSectionElement();
                    // The Add order fixes the child order: preliminary report section, break line,
                    // hidden div, then final report section.
                    this._stpReports.ChildElements.Add(this._fdsPreliminaryReportSection);
                    this.InitializeReportsBreakLineElement();
                    this._stpReports.ChildElements.Add(this._stpReportsBrkBreakLine);
                    this.InitializePRHiddenElement();
                    this._stpReports.ChildElements.Add(this._divPRHidden);
                    this.InitializeFinalReportSectionElement();
                    this._stpReports.ChildElements.Add(this._fdsFinalReportSection);
                }
                // The label reuses the step's screen code and has "Reports" as its text, then is
                // attached as the step's AssociatedLabel.
                MVCViewStep tempVar_0001 = this._stpReports;
                MVCViewLabel temp_0013 = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.stpReports");
                temp_0013.Id = "ReportsLabel";
                temp_0013.Controller = this;
                temp_0013.Text = new StringValueWrapper("Reports");
                tempVar_0001.AssociatedLabel = temp_0013;
                // The step joins the step manager only after its children and label are attached.
                this._stpmStepManager.AddStep(this._stpReports);
                // The node list of the underlying step is filled only under the same unlocked
                // condition as the children.
                if ((this._stpReports.IsLocked == false))
                {
                    // The node list is cleared first, so it holds exactly the model fields added
                    // below.
                    this._stpReports.RealStep.ClearNodes();
                    // A field gets a StepName only when it is null or empty: the translated
                    // sentence for this screen code, falling back to "Reports"; a name that is
                    // already set is kept. The field is then added as a node, so the step names
                    // its fields.
                    if (string.IsNullOrEmpty(this.Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate.StepName))
                    {
                        this.Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate.StepName = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpReports", ScopeCode = SentenceTypeDataContract.Sentence, DefaultValue = new StringValueWrapper("Reports") }.Value;
                    }
                    // The same fill-if-empty then AddNode pattern repeats for every field that
                    // follows.
                    this._stpReports.RealStep.AddNode(this.Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate);
                    if (string.IsNullOrEmpty(this.Model.PreliminaryReportTemplate.Value.Id.StepName))
                    {
                        this.Model.PreliminaryReportTemplate.Value.Id.StepName = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpReports", ScopeCode = SentenceTypeDataContract.Sentence, DefaultValue = new StringValueWrapper("Reports") }.Value;
                    }
                    // For the preliminary template only its Id field becomes a node, unlike the
                    // final template further down, which is added as a whole.
                    this._stpReports.RealStep.AddNode(this.Model.PreliminaryReportTemplate.Value.Id);
                    if (string.IsNullOrEmpty(this.Model.CurrentPreliminaryReport.Value.PreliminarReportObjectionsDueDate.StepName))
                    {
                        this.Model.CurrentPreliminaryReport.Value.PreliminarReportObjectionsDueDate.StepName = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpReports", ScopeCode = SentenceTypeDataContract.Sentence, DefaultValue = new StringValueWrapper("Reports") }.Value;
                    }
                    this._stpReports.RealStep.AddNode(this.Model.CurrentPreliminaryReport.Value.PreliminarReportObjectionsDueDate);
                    if (string.IsNullOrEmpty(this.Model.CurrentPreliminaryReport.Value.AnnouncementMessage.StepName))
                    {
                        this.Model.CurrentPreliminaryReport.Value.AnnouncementMessage.StepName = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpReports", ScopeCode = SentenceTypeDataContract.Sentence, DefaultValue = new StringValueWrapper("Reports") }.Value;
                    }
                    this._stpReports.RealStep.AddNode(this.Model.CurrentPreliminaryReport.Value.AnnouncementMessage);
                    if (string.IsNullOrEmpty(this.Model.CurrentPreliminaryReport.Value.AnnouncementMessage.StepName))
                    {
                        this.Model.CurrentPreliminaryReport.Value.AnnouncementMessage.StepName = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpReports", ScopeCode = SentenceTypeDataContract.Sentence, DefaultValue = new StringValueWrapper("Reports") }.Value;
                    }
                    this._stpReports.RealStep.AddNode(this.Model.CurrentPreliminaryReport.Value.AnnouncementMessage);
                    // Besides the report objects, the nodes also take fields from CurrentAward and
                    // CurrentRequest: the performed lottery, its date and its publication.
                    if (string.IsNullOrEmpty(this.Model.CurrentAward.Value.PerformedLottery.StepName))
                    {
                        this.Model.CurrentAward.Value.PerformedLottery.StepName = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpReports", ScopeCode = SentenceTypeDataContract.Sentence, DefaultValue = new StringValueWrapper("Reports") }.Value;
                    }
                    this._stpReports.RealStep.AddNode(this.Model.CurrentAward.Value.PerformedLottery);
                    if (string.IsNullOrEmpty(this.Model.CurrentRequest.Value.LotteryDate.StepName))
                    {
                        this.Model.CurrentRequest.Value.LotteryDate.StepName = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpReports", ScopeCode = SentenceTypeDataContract.Sentence, DefaultValue = new StringValueWrapper("Reports") }.Value;
                    }
                    this._stpReports.RealStep.AddNode(this.Model.CurrentRequest.Value.LotteryDate);
                    if (string.IsNullOrEmpty(this.Model.CurrentRequest.Value.LotteryPublication.StepName))
                    {
                        this.Model.CurrentRequest.Value.LotteryPublication.StepName = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpReports", ScopeCode = SentenceTypeDataContract.Sentence, DefaultValue = new StringValueWrapper("Reports") }.Value;
                    }
                    this._stpReports.RealStep.AddNode(this.Model.CurrentRequest.Value.LotteryPublication);
                    // The final report fields follow the preliminary ones, matching the order of
                    // the sections added as children above.
                    if (string.IsNullOrEmpty(this.Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate.StepName))
                    {
                        this.Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate.StepName = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpReports", ScopeCode = SentenceTypeDataContract.Sentence, DefaultValue = new StringValueWrapper("Reports") }.Value;
                    }
                    this._stpReports.RealStep.AddNode(this.Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate);
                    // FinalReportTemplate is read straight from the model, without going through
                    // Value.
                    if (string.IsNullOrEmpty(this.Model.FinalReportTemplate.StepName))
                    {
                        this.Model.FinalReportTemplate.StepName = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpReports", ScopeCode = SentenceTypeDataContract.Sentence, DefaultValue = new StringValueWrapper("Reports") }.Value;
                    }
                    this._stpReports.RealStep.AddNode(this.Model.FinalReportTemplate);
                    if (string.IsNullOrEmpty(this.Model.CurrentFinalReport.Value.AnnouncementMessage.StepName))
                    {
                        this.Model.CurrentFinalReport.Value.AnnouncementMessage.StepName = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpReports", ScopeCode = SentenceTypeDataContract.Sentence, DefaultValue = new StringValueWrapper("Reports") }.Value;
                    }
                    this._stpReports.RealStep.AddNode(this.Model.CurrentFinalReport.Value.AnnouncementMessage);
                }
                // Applies the service action configuration for the key
                // "AwardEdit.StepManagerGoToStep.Reports" to the step; the resource flags are
                // tested only after this call.
                this.GetServiceActionConfiguration(new string[] {
                            "AwardEdit.StepManagerGoToStep.Reports"}, this._stpReports);
                // When either DisableByResource or InvisibleByResource is true, the step manager's
                // entry with id "stpReports" is marked StepOver; otherwise StepOver is left as it
                // was.
                if (((this._stpReports.DisableByResource == true) 
                            || (this._stpReports.InvisibleByResource == true)))
                {
                    this.Model.StepManager.GetStepById("stpReports").StepOver = true;
                }
                // Registration comes last, so the element is listed under "Reports" only once its
                // configuration is complete.
                this.AddViewElementInstance("Reports", this._stpReports);
            }
        }
    }
}
