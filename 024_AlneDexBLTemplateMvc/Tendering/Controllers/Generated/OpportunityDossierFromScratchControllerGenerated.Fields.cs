// Stand-in for the product's own generated code: the fields of the opportunity dossier creation's generated controller that its
// pieces build, read and reset and none declares (typed as their initializers make them), and the init's request hook.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class OpportunityDossierFromScratchControllerGenerated
    {
        // As the generated controllers' init hook: the request carries what the base fills; the controller adds the rest.
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityDossierFromScratchModelRequestMessage req)
        {
        }
        // The buttons of its tool bar.
        protected enum ToolBarEnum
        {
            CreateDossier
        }

        // As the generated controllers' tool bars: none selected unless the controller says so (the tool bar shows its default).
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        // The screen codes of its breadcrumb, filled once.
        private System.Collections.Generic.List<string> availableScreenCodes;

        // The general information step, built as its sibling the process configuration step is: its field sets (the dossier's
        // information, its contracting entity, its scheduling and its object classification) and the categorization include, its
        // label, then the step given to the step manager.
        public virtual void InitializeStepGeneralInformationElement()
        {
            // Only the first call builds the step. Later calls return at once, so this method
            // never adds the step to the step manager twice and never rebuilds the step's
            // children.
            if (this._stpStepGeneralInformation == null)
            {
                // One wrapper, made once, is given to both HelpText and Title. The visible caption
                // "General Information" is set on the associated label further down, not on the
                // step itself.
                StringValueWrapper emptyLocalized = new StringValueWrapper("");
                // The label built at the end of this method is constructed with this same string.
                // If the step's string changes, change the label's too.
                this._stpStepGeneralInformation = new MVCViewStep("BusinessLine.Tendering.OpportunityDossierFromScratch.stpStepGeneralInformation");
                this._stpStepGeneralInformation.Controller = (MVCControllerBase)this;
                // The click trigger below sends this same string as its CommandArguments. The two
                // must be edited together, or the trigger will carry a step id that differs from
                // the step's own.
                this._stpStepGeneralInformation.Id = "stpStepGeneralInformation";
                // The steps placeholder field is read as it stands. The main form's placeholder
                // therefore has to be built before this method runs, or the step is given a null
                // parent.
                this._stpStepGeneralInformation.ParentElement = this._frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1StphStepPlace;
                this._stpStepGeneralInformation.HelpText = emptyLocalized;
                this._stpStepGeneralInformation.Title = emptyLocalized;
                // The step starts unlocked and printable, and nothing later in this method changes
                // either setting.
                this._stpStepGeneralInformation.IsLocked = false;
                this._stpStepGeneralInformation.Printable = true;
                // Clicking the step posts back by Ajax to the StepManagerGoToStep action, using
                // this controller's own AreaName and ControllerName, with BypassFormSubmit and
                // BlockForm both false.
                this._stpStepGeneralInformation.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new StringValueWrapper("stpStepGeneralInformation")
                });
                // Each Initialize call fills its field, and the line after it adds that field.
                // Keep each pair in this order: if the add came first, ChildElements would receive
                // whatever the field held before the build.
                this.InitializeStepGeneralInformationDossierInformationFieldSetElement();
                // The children are added in this order: dossier information, contracting entity,
                // scheduling, object classification, and finally the categorization include.
                this._stpStepGeneralInformation.ChildElements.Add(this._stpStepGeneralInformationFdsDossierInformationFieldSet);
                this.InitializeStepGeneralInformationContractingEntityFieldSetElement();
                this._stpStepGeneralInformation.ChildElements.Add(this._stpStepGeneralInformationFdsContractingEntityFieldSet);
                this.InitializeStepGeneralInformationSchedulingFieldSetElement();
                this._stpStepGeneralInformation.ChildElements.Add(this._stpStepGeneralInformationFdsSchedulingFieldSet);
                this.InitializeStepGeneralInformationObjectClassificationFieldSetElement();
                this._stpStepGeneralInformation.ChildElements.Add(this._stpStepGeneralInformationFdsObjectClassificationFieldSet);
                // The categorization include is added last, after the four field sets, using the
                // same build-then-add pattern.
                this.InitializeStepGeneralInformationDossierCategorizationElement();
                this._stpStepGeneralInformation.ChildElements.Add(this._stpStepGeneralInformationIncDossierCategorization);
                // The label is constructed with the step's own string but gets its own Id,
                // StepGeneralInformationLabel, which is distinct from the step's Id.
                MVCViewLabel lbl = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratch.stpStepGeneralInformation");
                lbl.Id = "StepGeneralInformationLabel";
                lbl.Controller = this;
                // The caption is a literal string here. The step's own Title is the shared wrapper
                // assigned above.
                lbl.Text = new StringValueWrapper("General Information");
                this._stpStepGeneralInformation.AssociatedLabel = lbl;
                // Registration with the step manager comes last, after the children and the label
                // are attached, so the manager receives a finished step. _stpmStepManager has to
                // exist before this method runs.
                this._stpmStepManager.AddStep(this._stpStepGeneralInformation);
            }
        }

        // The fields of its elements and of its actions' arguments.
        protected MVCViewButton _btnBusinessOperationButton;
        /// <summary>
        /// These are button fields. _btnCreateDossier is separate from the tool bar's own
        /// _tbToolBarPlaceHolderBtnCreateDossier, which is declared further down.
        /// </summary>
        protected MVCViewButton _btnCompanyButton;
        protected MVCViewButton _btnCreateDossier;
        /// <summary>
        /// Kept as plain strings, not parsed values, for the contract type and sub type change
        /// actions.
        /// </summary>
        private string _changeSubTypeOfContractSubTypeOfContractSelected;
        private string _changeTypeOfContractTypeOfContractSelected;
        /// <summary>
        /// A nullable long, so the absence of a value is null rather than zero.
        /// </summary>
        private long? _createLeadId;
        protected MVCViewContentZone _ctzContractingEntityBusinessCard;
        /// <summary>
        /// Nullable, so null stands for "no perspective set." Null is distinct from every member of
        /// OpportunityDossierFromScratchPerspectiveEnum.
        /// </summary>
        private OpportunityDossierFromScratchPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// These are the object classification table's cells for rows 2 to 4. The second cell of
        /// row 4 holds its own nested duration table, declared a few lines down.
        /// </summary>
        protected MVCViewTableCell _divDiv1TblObjectClassificationTrRow2TdCell1;
        protected MVCViewTableCell _divDiv1TblObjectClassificationTrRow2TdCell2;
        protected MVCViewTableCell _divDiv1TblObjectClassificationTrRow2TdCell3;
        protected MVCViewTableCell _divDiv1TblObjectClassificationTrRow3TdCell1;
        protected MVCViewTableCell _divDiv1TblObjectClassificationTrRow3TdCell2;
        protected MVCViewTableCell _divDiv1TblObjectClassificationTrRow3TdCell3;
        protected MVCViewTableCell _divDiv1TblObjectClassificationTrRow4TdCell1;
        protected MVCViewTableCell _divDiv1TblObjectClassificationTrRow4TdCell2;
        protected MVCViewTable _divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTable;
        /// <summary>
        /// Two date-time boxes. Each has a label field with the same stem further down:
        /// _lblProposalDeadlineLabel and _lblReplySubmissionDeadlineLabel.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbProposalDeadline;
        protected MVCViewDateTimeBox _dtmbReplySubmissionDeadline;
        /// <summary>
        /// This starts the main form's layout chain: form, table, then rows for the steps
        /// placeholder and the tool bars. Each deeper field's name spells out its path from the
        /// form.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowStepsPlaceHolder;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1;
        protected MVCViewTable _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContent;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMain;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1;
        /// <summary>
        /// InitializeStepGeneralInformationElement reads this placeholder and sets it as the
        /// general information step's ParentElement.
        /// </summary>
        protected MVCViewStepsPlaceHolder _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1StphStepPlace;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowToolBar;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowToolBarPlaceHolder;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowToolBarPlaceHolderTdCell1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowToolBarTdCell1;
        /// <summary>
        /// One string for each get action's input text: business operation, categories, company and
        /// lead.
        /// </summary>
        private string _getBusinessOperationInputText;
        private string _getCategoriesInputText;
        private string _getCompanyInputText;
        private string _getLeadInputText;
        /// <summary>
        /// Hidden fields for the business operation and company stems, which also have a lookup,
        /// text box, label and button field each.
        /// </summary>
        protected MVCViewHidden _hdnBusinessOperationHidden;
        protected MVCViewHidden _hdnCompanyHidden;
        protected MVCViewImage _imgMessageImage;
        /// <summary>
        /// The include takes three type arguments: the workflow dossier view's controller, that
        /// view's model, and this screen's OpportunityDossierFromScratchModel.
        /// </summary>
        protected MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowDossierViewController, AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel, OpportunityDossierFromScratchModel> _incProcedureWorkflowDossierView;
        protected MVCViewLabel _lblBusinessOperationLabel;
        protected MVCViewLabel _lblCompanyLabel;
        protected MVCViewLabel _lblDescriptionGen;
        protected MVCViewLabel _lblDossierDescriptionLabel;
        protected MVCViewLabel _lblDossierReferenceLabel;
        protected MVCViewLabel _lblDossierTitleLabel;
        protected MVCViewLabel _lblExpectedDurationOfContractGen;
        protected MVCViewLabel _lblOpportunitySourceLabel;
        protected MVCViewLabel _lblOpportunityStatusLabel;
        protected MVCViewLabel _lblProposalDeadlineLabel;
        protected MVCViewLabel _lblReplySubmissionDeadlineLabel;
        protected MVCViewLabel _lblSubTypeOfContractGen;
        /// <summary>
        /// Each lookup field is declared next to a span typed MVCViewSpan whose name runs through
        /// an auto-complete part ending in the item's name field.
        /// </summary>
        protected MVCViewLookup _lkpBusinessOperation;
        protected MVCViewSpan _lkpBusinessOperationAcplBusinessOperationAutoCompleteSpnItemOperationName;
        protected MVCViewLookup _lkpCompany;
        protected MVCViewSpan _lkpCompanyAcplCompanyAutoCompleteSpnItemCompanyName;
        protected MVCViewSpan _lkpRelatedLeadAcplLeadAutoCompleteSpnItemLeadTitle;
        /// <summary>
        /// Four selects. The type and sub type of contract selects share their stems with the two
        /// change-action strings declared above.
        /// </summary>
        protected MVCViewSelect _selOpportunitySource;
        protected MVCViewSelect _selOpportunityStatus;
        protected MVCViewSelect _selSubTypeOfContract;
        protected MVCViewSelect _selTypeOfContract;
        protected MVCViewSpan _spnTeamAlertSpan1;
        /// <summary>
        /// InitializeStepGeneralInformationElement adds this field set second. Its table follows,
        /// with rows 0 and 1 of three cells each.
        /// </summary>
        protected MVCViewFieldSet _stpStepGeneralInformationFdsContractingEntityFieldSet;
        protected MVCViewTable _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTable;
        protected MVCViewTableRow _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0;
        protected MVCViewTableCell _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0TdCell1;
        protected MVCViewTableCell _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0TdCell2;
        protected MVCViewTableCell _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0TdCell3;
        protected MVCViewTableRow _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1;
        protected MVCViewTableCell _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1TdCell1;
        protected MVCViewTableCell _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1TdCell2;
        protected MVCViewTableCell _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1TdCell3;
        /// <summary>
        /// InitializeStepGeneralInformationElement adds this field set first, right after building
        /// it. Its row and cell fields follow, named by row number.
        /// </summary>
        protected MVCViewFieldSet _stpStepGeneralInformationFdsDossierInformationFieldSet;
        protected MVCViewTableRow _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0;
        protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell1;
        protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell2;
        protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell3;
        protected MVCViewTableRow _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1;
        protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell1;
        protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell2;
        protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell3;
        protected MVCViewTableRow _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2;
        protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell1;
        protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell2;
        protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell3;
        protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell1;
        protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell2;
        protected MVCViewTableRow _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5;
        protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell1;
        protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell2;
        protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell3;
        protected MVCViewTableRow _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6;
        protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell1;
        protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell2;
        protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell3;
        /// <summary>
        /// InitializeStepGeneralInformationElement adds this field set third. It has a table with
        /// rows 0 and 1 of three cells each, plus a first cell for row 2.
        /// </summary>
        protected MVCViewFieldSet _stpStepGeneralInformationFdsSchedulingFieldSet;
        protected MVCViewTable _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTable;
        protected MVCViewTableRow _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0;
        protected MVCViewTableCell _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell1;
        protected MVCViewTableCell _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell2;
        protected MVCViewTableCell _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell3;
        protected MVCViewTableRow _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1;
        protected MVCViewTableCell _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell1;
        protected MVCViewTableCell _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell2;
        protected MVCViewTableCell _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell3;
        protected MVCViewTableCell _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell1;
        /// <summary>
        /// This is the process configuration step. It has two field sets, one for team
        /// configuration and one for team configuration with no teams, each with its own table and
        /// rows.
        /// </summary>
        protected MVCViewStep _stpStepProcessConfiguration;
        protected MVCViewFieldSet _stpStepProcessConfigurationFdsTeamConfigurationFieldSet;
        protected MVCViewTable _stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTable;
        protected MVCViewTableRow _stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0;
        protected MVCViewTableCell _stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell1;
        protected MVCViewTableCell _stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell2;
        protected MVCViewTableCell _stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell3;
        protected MVCViewFieldSet _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSet;
        protected MVCViewTable _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTable;
        protected MVCViewTableRow _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0;
        protected MVCViewTableCell _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0TdCell1;
        protected MVCViewTableCell _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0TdCell2;
        protected MVCViewTableCell _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0TdCell3;
        protected MVCViewTableRow _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1;
        protected MVCViewTableCell _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1TdCell1;
        protected MVCViewTableCell _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1TdCell2;
        protected MVCViewTableCell _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1TdCell3;
        /// <summary>
        /// The step manager that InitializeStepGeneralInformationElement passes its step to through
        /// AddStep, after the step is complete.
        /// </summary>
        protected MVCViewStepManager _stpmStepManager;
        /// <summary>
        /// Both tool bar widgets take ToolBarEnum as their type argument. Each has a close pop-up
        /// button and a back link; only the placeholder tool bar has a create dossier button field.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;
        protected MVCViewButton _tbToolBarBtnClosePopUp;
        protected MVCViewLink _tbToolBarLnkBack;
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;
        protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewButton _tbToolBarPlaceHolderBtnCreateDossier;
        protected MVCViewLink _tbToolBarPlaceHolderLnkBack;
        /// <summary>
        /// The text inputs: two text areas, one for the contract description and one for the
        /// dossier description, plus four text boxes.
        /// </summary>
        protected MVCViewTextArea _txaContractDescriptionGen;
        protected MVCViewTextArea _txaDossierDescription;
        protected MVCViewTextBox _txtBusinessOperationText;
        protected MVCViewTextBox _txtCompanyText;
        protected MVCViewTextBox _txtDossierReference;
        protected MVCViewTextBox _txtDossierTitle;
    }
}
