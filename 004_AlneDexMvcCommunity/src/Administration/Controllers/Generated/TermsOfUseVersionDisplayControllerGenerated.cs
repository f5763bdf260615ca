/*
 * Serves a screen that shows one terms-of-use version: its name, publish date and content, a
 * data-language selector and a close button. The GET actions Index and Public store their query
 * arguments in fields, create a model tagged with an init action and a perspective, and call
 * InitModel. InitModelInternal then sends those arguments to the administration service and copies
 * the reply into the model. InitializeElements builds a fixed tree of view elements rooted at the
 * form, one field per element, each created once behind a null check and parented to an element
 * its caller has already created. Changing the language posts by AJAX to MultiLanguageChange,
 * which re-renders only the content literal; the perspective picks the title, page id and package
 * id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Mvc.Community.Administration.Controllers;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    /// <summary>
    /// Generated controller class responsible for management TermsOfUseVersionDisplay interaction.
    /// </summary>
    public abstract class TermsOfUseVersionDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionDisplayModel>
    {
        #region Auxiliary Attributes

        /// <summary>
        /// Returned by AreaName, which also feeds the AreaName of the language select's postback
        /// trigger, so the MultiLanguageChange request is routed to this area.
        /// </summary>
        private const string AREA_NAME = "Administration";

        /// <summary>
        /// Returned by ControllerName; the language select's postback trigger takes its
        /// ControllerName from that property, so renaming this value also changes where
        /// MultiLanguageChange requests are sent.
        /// </summary>
        private const string CONTROLLER_NAME = "TermsOfUseVersionDisplay";

        /// <summary>
        /// Returned by ViewName, and every View call in this class passes ViewName, so this one
        /// string selects the template for all full-page responses: normal Index and Public results
        /// and the non-AJAX failure paths.
        /// </summary>
        private const string VIEW_NAME = "TermsOfUseVersionDisplay";


        /// <summary>
        /// Perspective passed to CreateModel as it stands; when it has a value, Index and Public
        /// also use it instead of their own default perspective. When it is null, Index falls back
        /// to the Index perspective and Public to the Public perspective.
        /// </summary>
        private TermsOfUseVersionDisplayPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Init action passed to CreateModel as it stands. Index and Public do not read it; they
        /// pass their own init action straight to the model constructor.
        /// </summary>
        private TermsOfUseVersionDisplayInitActionEnum? _currentInitAction;

        #endregion

        #region Initializers

        /// <summary>
        /// Gest the release name.
        /// </summary>
        /// <value>The release name.</value>
        public override string ReleaseName
        {
            get
            {
                // A fixed release name; the same "Community" string is passed as the last argument
                // of each CreditManagementHelper.CreditViewAction call in this class.
                return "Community";
            }
        }

        /// <summary>
        /// Gest the area name.
        /// </summary>
        /// <value>The area name.</value>
        public override string AreaName
        {
            get
            {
                return TermsOfUseVersionDisplayControllerGenerated.AREA_NAME;
            }
        }

        /// <summary>
        /// Gest the controller name.
        /// </summary>
        /// <value>The controller name.</value>
        public override string ControllerName
        {
            get
            {
                return TermsOfUseVersionDisplayControllerGenerated.CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Gest the view name.
        /// </summary>
        /// <value>The view name.</value>
        public override String ViewName
        {
            get
            {
                return TermsOfUseVersionDisplayControllerGenerated.VIEW_NAME;
            }
        }

        /// <summary>
        /// Gest the screen code.
        /// </summary>
        /// <value>The screen code.</value>
        public override string ScreenCode
        {
            // The screen code serves as the prefix of every credit-view key and as the key for the
            // page-name lookup in InitModelInternal. For example, a successful Index credits
            // "Community.Administration.TermsOfUseVersionDisplay.TermsOfUseVersionDisplay.Index",
            // because the action suffix repeats the controller name after the screen code.
            get
            {
                //[DUMPER_START_CUSTOMIZED_BLOCK="CONTROLLER_SCREEN_CODE_CUSTOMIZE"]
                return "Community.Administration.TermsOfUseVersionDisplay";
                //[DUMPER_END_CUSTOMIZED_BLOCK="CONTROLLER_SCREEN_CODE_CUSTOMIZE"]
            }
        }

        /// <summary>
        /// Gets a value indicating whether this component use a master page.
        /// </summary>
        /// <value><c>true</c> if this component use a master page; otherwise, <c>false</c>.</value>
        protected override Boolean IsSharedMaster
        {
            get
            {
                //[DUMPER_START_CUSTOMIZED_BLOCK="CONTROLLER_IS_SHARED_MASTER_CUSTOMIZE"]
                return true;
                //[DUMPER_END_CUSTOMIZED_BLOCK="CONTROLLER_IS_SHARED_MASTER_CUSTOMIZE"]
            }
        }

        /// <summary>
        /// Gets the name of the master page.
        /// </summary>
        /// <value>The name of the master page.</value>
        protected override string MasterPageName
        {
            get
            {
                //[DUMPER_START_CUSTOMIZED_BLOCK="CONTROLLER_MASTER_PAGE_NAME_CUSTOMIZE"]
                return "PublicDefault";
                //[DUMPER_END_CUSTOMIZED_BLOCK="CONTROLLER_MASTER_PAGE_NAME_CUSTOMIZE"]
            }
        }

        #endregion

        #region Element Attributes

        /// <summary>
        /// Root of the element tree. InitializeMainFormElement publishes it in ViewData under
        /// "frmMainForm", and every other element field below can be reached from it through
        /// ChildElements or Cells collections.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow2TdC1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPageTitle _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow3;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell1;

        /// <summary>
        /// Label for the version-name text box. It is placed in the first cell of the schedule
        /// table's first row and tied to the box by the element id "txtVersionName".
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblVersionNameLabel;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell2;

        /// <summary>
        /// Text box bound to Model.TermsOfUseVersion.Value.Name; its label is set through
        /// AssociatedLabel, so the label has to be built before it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtVersionName;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell3;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblPublishDateLabel;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell2;

        /// <summary>
        /// Date-time box bound to Model.TermsOfUseVersion.Value.PublishDate, with a working-hours
        /// validation flag computed when it is built.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbPublishDate;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell3;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divMultiLanguageElementsContainer;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnMultiLanguageChangeSpan;

        /// <summary>
        /// Language selector whose options come from Model.MultiLanguages and whose value node is
        /// Model.MultiLanguageSelected; its change event drives MultiLanguageChange.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selMultiLanguageSelect;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell3;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSet;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTableTrRow0;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTableTrRow0TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divContentDiv;

        /// <summary>
        /// Literal showing Model.TermsOfUseVersion.Value.Content. It is the only element that
        /// MultiLanguageChangeInternal renders on its own, so the language switch refreshes only
        /// this content.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral _litVersionContent;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow4;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow4TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv;

        /// <summary>
        /// Close button; clicking it runs a client-side method, so it sends no request to this
        /// controller.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnClose;
        #endregion

        #region Action Attributes


        /// <summary>
        /// Written by Index on entry and read by FillInitModelRequestMessage when the model's
        /// InitAction is Index. Public has no terms-id field, so a Public request never sends a
        /// TermsId.
        /// </summary>
        private Int64? _indexTermsId;

        /// <summary>
        /// Index's version id, copied into the init request's VersionId for Index-initialized
        /// models.
        /// </summary>
        private Int64? _indexVersionId;

        /// <summary>
        /// Index's latest-user-terms flag. No property exposes it, so it is set only by Index and
        /// read only when the init request is filled.
        /// </summary>
        private Boolean? _indexLatestUserTermsOfUse;

        /// <summary>
        /// Public's version id, copied into the init request's VersionId when the model's
        /// InitAction is Public.
        /// </summary>
        private Int64? _publicVersionId;

        /// <summary>
        /// Public's latest-user-terms flag; like its Index counterpart, it is read only by
        /// FillInitModelRequestMessage.
        /// </summary>
        private Boolean? _publicLatestUserTermsOfUse;
        #endregion

        #region Action Bound Properties

        /// <summary>Gets or sets the indexTermsId action parameter value.</summary>
        public Int64? IndexTermsId
        {
            // Reads the field that Index overwrites on entry. A value set through this property
            // reaches the service request only if it is set after that assignment and before
            // InitModel runs, for example from ProcessIndexBoundArguments.
            get
            {
                return _indexTermsId;
            }
            set
            {
                _indexTermsId = value;
            }
        }

        /// <summary>Gets or sets the indexVersionId action parameter value.</summary>
        public Int64? IndexVersionId
        {
            get
            {
                return _indexVersionId;
            }
            // Writing here changes what FillInitModelRequestMessage sends as VersionId for an
            // Index model, as long as the write happens after Index has stored its own argument.
            set
            {
                _indexVersionId = value;
            }
        }

        /// <summary>Gets or sets the publicVersionId action parameter value.</summary>
        public Int64? PublicVersionId
        {
            get
            {
                return _publicVersionId;
            }
            // Same rule as for the Index properties: Public overwrites this field first, so set it
            // afterwards, for example in ProcessPublicBoundArguments, to change the version
            // requested.
            set
            {
                _publicVersionId = value;
            }
        }

        #endregion

        #region Available Screen Codes

        /// <summary>
        /// Cached list returned by BreadCrumbAvailabledScreenCodes; it stays null until the first
        /// call.
        /// </summary>
        private List<String> availableScreenCodes = null;

        /// <summary>
        /// Setup the available screens
        /// </summary>
        /// <returns>List of available screen codes</returns>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created on the first call only; later calls return the same instance, so
            // anything added to it persists for the lifetime of this controller object.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();

                //[DUMPER_START_CUSTOMIZED_BLOCK="CONTROLLER_BREADCRUMB_AVAILABLE_SCREENS_CUSTOMIZE"]

                //[DUMPER_END_CUSTOMIZED_BLOCK="CONTROLLER_BREADCRUMB_AVAILABLE_SCREENS_CUSTOMIZE"]
            }
            

            return availableScreenCodes;
        }

        #endregion

        #region Elements Initialization

        /// <summary>Initializes the mainForm element.</summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {

                // The form is created with an empty child collection, and the table is added only
                // after InitializeMainFormMainTableElement runs. That method reads _frmMainForm as
                // the table's parent, so the form must exist first.
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null)
                {
                    Controller = this, 
                    Id = "frmMainForm",
		    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(){
                            
                            
                        }
                };
                // When the table already exists, this call does nothing, but the add on the next
                // line still runs because it sits inside the form's own null check, which passes
                // only once per form.
                InitializeMainFormMainTableElement();                 
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // ViewData receives the form only when it is first built. After CleanElements, the
                // next call builds a new tree and replaces this entry.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        /// <summary>Initializes the mainFormTblMainTable element</summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                // The table's parent is read from _frmMainForm at construction time. Calling this
                // method before the form exists would leave ParentElement null.
                this._frmMainFormTblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(){
                            
                            
                        }
                }
                ;
                // Rows are appended in this sequence: the title row, the body row holding both
                // fieldsets, then the button row. Each row initializer reads
                // _frmMainFormTblMainTable as its parent, which was assigned just above.
                InitializeMainFormMainTableRow2Element();  
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                InitializeMainFormMainTableRow3Element();  
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
                InitializeMainFormMainTableRow4Element();  
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow4);
            }
        }
        /// <summary>Initializes the mainFormTblMainTableTrRow2 element</summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
            if (_frmMainFormTblMainTableTrRow2 == null)
            {
                // Rows keep their cells in a Cells collection rather than ChildElements, so the
                // collection is created right after the row and before any cell is added.
                this._frmMainFormTblMainTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow2",
                    ParentElement = _frmMainFormTblMainTable}
                ;
                _frmMainFormTblMainTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2C1Element();
                _frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdC1);
            }
        }

        /// <summary>Initializes the mainFormTblMainTableTrRow2TdC1 element</summary>
        public virtual void InitializeMainFormMainTableRow2C1Element()
        { 
            if (_frmMainFormTblMainTableTrRow2TdC1 == null)
            {
                // The title cell is created with an empty child list; the page-title element is
                // added next and takes this cell as its parent.
                this._frmMainFormTblMainTableTrRow2TdC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow2_tdC1",
                    ParentElement = _frmMainFormTblMainTableTrRow2,ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(){
                            
                            
                        }
                };
                InitializeMainFormMainTableRow2C1PageTitleElement();  
                _frmMainFormTblMainTableTrRow2TdC1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdC1SpnPageTitle);
            }
        }

        /// <summary>Initializes the mainFormTblMainTableTrRow2TdC1PageTitle element</summary>
        public virtual void InitializeMainFormMainTableRow2C1PageTitleElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdC1SpnPageTitle == null)
            {
                // HelpText and Title come from the perspective switch methods. For the Index or
                // Public perspective with key "Title", both are empty string wrappers; for any
                // other perspective, both are null.
                this._frmMainFormTblMainTableTrRow2TdC1SpnPageTitle = 
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPageTitle(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow2_tdC1_spnPageTitle",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdC1,            
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"), 
                    Title = InitializePerspectivePlaceholderToolTip("Title")
                };
                // The heading text depends on the perspective, and the call also sets the
                // element's sentence code. With the Public perspective, Text becomes "Terms of
                // Use" and the sentence code becomes
                // "Community.Administration.TermsOfUseVersionDisplay.Public_Title".
                _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle);
                InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle);
            }
        }
        /// <summary>Initializes the mainFormTblMainTableTrRow3 element</summary>
        public virtual void InitializeMainFormMainTableRow3Element()
        {
            if (_frmMainFormTblMainTableTrRow3 == null)
            {
                // Body row: its only cell holds both fieldsets of the screen.
                this._frmMainFormTblMainTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3",
                    ParentElement = _frmMainFormTblMainTable}
                ;
                _frmMainFormTblMainTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormMainTableRow3Cell1Element();
                _frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
            }
        }

        /// <summary>Initializes the mainFormTblMainTableTrRow3TdCell1 element</summary>
        public virtual void InitializeMainFormMainTableRow3Cell1Element()
        { 
            if (_frmMainFormTblMainTableTrRow3TdCell1 == null)
            {
                // This cell receives two children, in this sequence: the scheduling fieldset, then
                // the content fieldset.
                this._frmMainFormTblMainTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow3,ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(){
                            
                            
                        }
                };
                // The scheduling fieldset is built and added before the content fieldset, so its
                // version-name, date and language rows come ahead of the content block in the
                // cell's child list.
                InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetElement();  
                _frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet);
                InitializeMainFormMainTableRow3Cell1ContentSectionFieldSetElement();  
                _frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSet);
            }
        }

        /// <summary>Initializes the frmMainFormTblMainTableTrRow3Cell1ScheduleSectionFieldSet element</summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet == null)
            {
                // The fieldset has a plain English legend plus a SentenceCode. The code ends in
                // "swScheduleSection" while the element Id ends in "fdsScheduleSectionFieldSet",
                // so the two cannot be derived from each other.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet = 
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1,
                    SentenceCode = "Community.Administration.TermsOfUseVersionDisplay.frmMainForm_tblMainTable_trRow3_tdCell1_swScheduleSection",
                    Legend = new StringValueWrapper("Publication Scheduling"),ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(){
                            
                            
                        }
                };
                InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableElement();  
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable);
            }
        }
        /// <summary>Initializes the frmMainFormTblMainTableTrRow3Cell1ScheduleSectionFieldSetScheduleSectionTable element.</summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable == null)
            {
                // Inner table using the "Form" CSS class. Its three rows each follow a label,
                // field and validation cell layout.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable = 
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable",
                    CssClass = "Form",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet,ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(){
                            
                            
                        }
                };
                // Rows are added in this sequence: version name, publish date, language selector.
                // Each row initializer reads this table as its parent.
                InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow0Element();  
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0);
                InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow1Element();  
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1);
                InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow2Element();  
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2);
            }
        }
        /// <summary>Initializes the frmMainFormTblMainTableTrRow3Cell1ScheduleSectionFieldSetScheduleSectionTableTrRow0 element</summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow0Element()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0 == null)
            {
                // First scheduling row, holding the version name.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow0",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable}
                ;
                // Cells are created left to right: label, field, validation. The field cell's
                // initializer links the text box to the label built by the first cell, so changing
                // this sequence would leave AssociatedLabel null.
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow0Cell1Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell1);
                InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow0Cell2Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell2);
                InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow0Cell3Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell3);
            }
        }

        /// <summary>Initializes the mainFormTblMainTableTrRow3TdCell1ScheduleSectionFieldSetScheduleSectionTableTrRow0TdCell1 element</summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow0Cell1Element()
        { 
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell1 == null)
            {
                // Label cell with CSS class "Label"; its only child is the version-name label.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0,ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(){
                            
                            
                        }
                };
                InitializeVersionNameLabelElement();  
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell1.ChildElements.Add(_lblVersionNameLabel);
            }
        }

        /// <summary>Initializes the lblVersionName element.</summary>
        public virtual void InitializeVersionNameLabelElement()
        {
            if (_lblVersionNameLabel == null)
            {
                // Registers this screen's code on the controller's IncludedScreenCodes. Both label
                // initializers make this same call with the same code.
                IncludedScreenCodes.AddIfNew("Community.Administration.TermsOfUseVersionDisplay");

                // The constructor argument is the same sentence code the text box uses.
                // AssociatedElementId "txtVersionName" must match the text box's Id for the label
                // to point at it.
                this._lblVersionNameLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Administration.TermsOfUseVersionDisplay.txtVersionName")
                {              
                    Controller = this, 
                    Id = "lblVersionNameLabel",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell1,     
                    AssociatedElementId = "txtVersionName" ,
                    Text = new StringValueWrapper("Version:")};
    
                // This runs only when Text holds a StringFormatValueWrapper. It then builds one
                // entry per format value, with an empty Value and the format value's text as
                // NodeReference (empty when the value has none), and stores them as JSON in the
                // data-sentencevalues attribute.
                if(_lblVersionNameLabel.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    foreach(IValueWrapper<string> actVal in ((StringFormatValueWrapper)_lblVersionNameLabel.Text).Values)
                    {
                        values.Add(new { 
                            Value = String.Empty,
                            NodeReference = actVal.HasValue ? actVal.Value : String.Empty
                        });
                    }
                    _lblVersionNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>Initializes the frmMainFormTblMainTableTrRow3TdCell1ScheduleSectionFieldSetScheduleSectionTableTrRow0TdCell2 element</summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow0Cell2Element()
        { 
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell2 == null)
            {
                // Field cell with CSS class "Field"; its only child is the version-name text box.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0,ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(){
                            
                            
                        }
                };
                InitializeVersionNameElement();  
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell2.ChildElements.Add(_txtVersionName);
            }
        }

        /// <summary>Initializes the txtVersionName element.</summary>
        public virtual void InitializeVersionNameElement()
        {
            if (_txtVersionName == null)
            {

                // One empty wrapper instance serves as both HelpText and Title.
                IValueWrapper<String> elementText = new StringValueWrapper("");
                this._txtVersionName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Administration.TermsOfUseVersionDisplay.txtVersionName")
                {
                                                 
                    Controller = this, 
                    Id = "txtVersionName",
                    ValueNode = () => Model.TermsOfUseVersion.Value.Name, 
                    Name = "txtVersionName",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell2,
                    HelpText = elementText, 
                    Title = elementText, 
                    Value = Model.TermsOfUseVersion.Value.Name
                };
                // Depends on InitializeVersionNameLabelElement having run first. Row 0 calls the
                // label cell before the field cell, which guarantees this.
                _txtVersionName.AssociatedLabel = _lblVersionNameLabel;
                // A node identifier is attached only when the version is present, its Name node
                // exists and that node is enabled; otherwise the node keeps whatever NodeId it
                // already had.
                if (Model.TermsOfUseVersion.HasValue && Model.TermsOfUseVersion.Value.Name != null && Model.TermsOfUseVersion.Value.Name.IsEnabled)
                {
                    // The identifier carries the element name, the label text and the sentence
                    // code, matching the values given to the text box and its label above.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.TermsOfUseVersion.Value.Name);
                    nodeIdentifier.Name = "txtVersionName";                    
                    nodeIdentifier.Label = new StringValueWrapper("Version:");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Administration.TermsOfUseVersionDisplay.txtVersionName");
                    Model.TermsOfUseVersion.Value.Name.NodeId = nodeIdentifier;
                }                                 
            }
        }
        /// <summary>Initializes the frmMainFormTblMainTableTrRow3TdCell1ScheduleSectionFieldSetScheduleSectionTableTrRow0TdCell3 element.</summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow0Cell3Element()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell3 == null)
            {
                // The validation cell is created with no child collection and nothing is added to
                // it.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell3 =
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0};
            }
        }

        /// <summary>Initializes the frmMainFormTblMainTableTrRow3Cell1ScheduleSectionFieldSetScheduleSectionTableTrRow1 element</summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow1Element()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1 == null)
            {
                // Second scheduling row, holding the publish date.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow1",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable}
                ;
                // As in row 0, the label cell is built first so that the date box can link to
                // _lblPublishDateLabel.
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow1Cell1Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell1);
                InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow1Cell2Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell2);
                InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow1Cell3Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell3);
            }
        }

        /// <summary>Initializes the mainFormTblMainTableTrRow3TdCell1ScheduleSectionFieldSetScheduleSectionTableTrRow1TdCell1 element</summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow1Cell1Element()
        { 
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell1 == null)
            {
                // Label cell for the publish date, with CSS class "Label".
                this._frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1,ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(){
                            
                            
                        }
                };
                InitializePublishDateLabelElement();  
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell1.ChildElements.Add(_lblPublishDateLabel);
            }
        }

        /// <summary>Initializes the lblPublishDate element.</summary>
        public virtual void InitializePublishDateLabelElement()
        {
            if (_lblPublishDateLabel == null)
            {
                // Same screen-code registration as the version-name label makes.
                IncludedScreenCodes.AddIfNew("Community.Administration.TermsOfUseVersionDisplay");

                // AssociatedElementId "dtmbPublishDate" matches the date box's Id, and both
                // elements use the same sentence code.
                this._lblPublishDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Administration.TermsOfUseVersionDisplay.dtmbPublishDate")
                {              
                    Controller = this, 
                    Id = "lblPublishDateLabel",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell1,     
                    AssociatedElementId = "dtmbPublishDate" ,
                    Text = new StringValueWrapper("Publish Date:")};
    
                // Same data-sentencevalues handling as the other labels; it applies only when Text
                // is a StringFormatValueWrapper.
                if(_lblPublishDateLabel.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    foreach(IValueWrapper<string> actVal in ((StringFormatValueWrapper)_lblPublishDateLabel.Text).Values)
                    {
                        values.Add(new { 
                            Value = String.Empty,
                            NodeReference = actVal.HasValue ? actVal.Value : String.Empty
                        });
                    }
                    _lblPublishDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>Initializes the frmMainFormTblMainTableTrRow3TdCell1ScheduleSectionFieldSetScheduleSectionTableTrRow1TdCell2 element</summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow1Cell2Element()
        { 
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell2 == null)
            {
                // Field cell for the publish date, with CSS class "Field".
                this._frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1,ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(){
                            
                            
                        }
                };
                InitializePublishDateElement();  
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell2.ChildElements.Add(_dtmbPublishDate);
            }
        }

        /// <summary>Initializes the dtmbPublishDate element.</summary>
        public virtual void InitializePublishDateElement()
        {
            if (_dtmbPublishDate == null)
            {

                IValueWrapper<String> elementText = new StringValueWrapper("");
                // Built the same way as the version-name box, but bound to the PublishDate node;
                // Value again reads the model immediately, while ValueNode reads it each time the
                // lambda runs.
                this._dtmbPublishDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Administration.TermsOfUseVersionDisplay.dtmbPublishDate")
                {
                                                 
                    Controller = this, 
                    Id = "dtmbPublishDate",
                    ValueNode = () => Model.TermsOfUseVersion.Value.PublishDate, 
                    Name = "dtmbPublishDate",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell2,
                    HelpText = elementText, 
                    Title = elementText, 
                    Value = Model.TermsOfUseVersion.Value.PublishDate
                };
                // The publish-date label must already exist; the row's cell sequence ensures this.
                _dtmbPublishDate.AssociatedLabel = _lblPublishDateLabel;
                // The flag comes from the base ValidateWorkingHours, called with this element and
                // the key "Model_TermsOfUseVersion_PublishDate", and is wrapped as a
                // BooleanValueWrapper.
                _dtmbPublishDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbPublishDate, "Model_TermsOfUseVersion_PublishDate"));

                // Same three-part guard as the version name: the version is present, the
                // PublishDate node is non-null and the node is enabled.
                if (Model.TermsOfUseVersion.HasValue && Model.TermsOfUseVersion.Value.PublishDate != null && Model.TermsOfUseVersion.Value.PublishDate.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.TermsOfUseVersion.Value.PublishDate);
                    // The identifier name is "dtmbPublishDate_txt", which differs from the
                    // element's Name "dtmbPublishDate"; anything that looks this node up by name
                    // must use the suffixed form.
                    nodeIdentifier.Name = "dtmbPublishDate_txt";                    
                    nodeIdentifier.Label = new StringValueWrapper("Publish Date:");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Administration.TermsOfUseVersionDisplay.dtmbPublishDate");
                    Model.TermsOfUseVersion.Value.PublishDate.NodeId = nodeIdentifier;
                }                                 
            }
        }
        
        /// <summary>Initializes the frmMainFormTblMainTableTrRow3TdCell1ScheduleSectionFieldSetScheduleSectionTableTrRow1TdCell3 element</summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow1Cell3Element()
        { 
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell3 == null)
            {
                // Validation cell for the date row; it has no children.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1};
            }
        }
        /// <summary>Initializes the frmMainFormTblMainTableTrRow3Cell1ScheduleSectionFieldSetScheduleSectionTableTrRow2 element</summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow2Element()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2 == null)
            {
                // Third scheduling row, holding the data-language selector.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow2",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable}
                ;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow2Cell1Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell1);
                InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow2Cell2Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell2);
                InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow2Cell3Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell3);
            }
        }

        /// <summary>Initializes the frmMainFormTblMainTableTrRow3TdCell1ScheduleSectionFieldSetScheduleSectionTableTrRow2TdCell1 element</summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow2Cell1Element()
        { 
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell1 == null)
            {
                // The label cell of this row is created with no children, so the selector's label
                // appears only through AssociatedLabel, not as a rendered element in this cell.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2};
            }
        }
        /// <summary>Initializes the frmMainFormTblMainTableTrRow3TdCell1ScheduleSectionFieldSetScheduleSectionTableTrRow2TdCell2 element</summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow2Cell2Element()
        { 
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell2 == null)
            {
                // Field cell containing the multi-language container div.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2,ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(){
                            
                            
                        }
                };
                InitializeMultiLanguageElementsContainerElement();  
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell2.ChildElements.Add(_divMultiLanguageElementsContainer);
            }
        }

        /// <summary>Initializes the divMultiLanguageElementsContainer element.</summary>
        public virtual void InitializeMultiLanguageElementsContainerElement()
        {
            if (_divMultiLanguageElementsContainer == null)
            {
                // Container div with CSS class "MultiLanguageSelector"; its two children are added
                // after it exists, because each one reads this field as its parent.
                this._divMultiLanguageElementsContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                                                 
                    Controller = this,
                    Id = "divMultiLanguageElementsContainer",
                    CssClass = "MultiLanguageSelector",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell2,ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(){
                            
                            
                        }
                };
                // The prompt span is added before the select, so it precedes the select in the
                // container's child list.
                InitializeMultiLanguageChangeSpanElement();  
                _divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
                InitializeMultiLanguageSelectElement();  
                _divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
            }
        }
        /// <summary>Initializes the spnMultiLanguageChangeSpan element.</summary>
        public virtual void InitializeMultiLanguageChangeSpanElement()
        {
            if (_spnMultiLanguageChangeSpan == null)
            {

                // The prompt text is used as HelpText, Title and Text, all as one shared wrapper
                // instance.
                IValueWrapper<String> elementText = new StringValueWrapper("Select editing language: ");
                this._spnMultiLanguageChangeSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Administration.TermsOfUseVersionDisplay.spnMultiLanguageChangeSpan")
                {
                                                 
                    Controller = this, 
                    Id = "spnMultiLanguageChangeSpan",
                    ParentElement = _divMultiLanguageElementsContainer,
                    HelpText = elementText, 
                    Title = elementText, 
                    Text = elementText
                };
    
                // Same data-sentencevalues conversion as on the labels, applied to the span's text
                // when that text is a StringFormatValueWrapper.
                if(_spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    foreach(IValueWrapper<string> actVal in ((StringFormatValueWrapper)_spnMultiLanguageChangeSpan.Text).Values)
                    {
                        values.Add(new { 
                            Value = String.Empty,
                            NodeReference = actVal.HasValue ? actVal.Value : String.Empty
                        });
                    }
                    _spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }                                 
            }
        }

        /// <summary>Initializes the selMultiLanguage element.</summary>
        public virtual void InitializeMultiLanguageSelectElement()
        {
            if (_selMultiLanguageSelect == null)
            {

                IValueWrapper<String> elementText = new StringValueWrapper("");
                // Configures the selector: ValueNode points at Model.MultiLanguageSelected, and
                // AddDefaultOption is false, so the only options are the entries of
                // Model.MultiLanguages, one option per StringValueNode.
                this._selMultiLanguageSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Administration.TermsOfUseVersionDisplay.selMultiLanguageSelect")
                {                                  
                    Controller = this,
                    Id = "selMultiLanguageSelect",
                    ValueNode = () => Model.MultiLanguageSelected, 
                    Name = "selMultiLanguageSelect",
                    Width = new Unit("100"),
                    ParentElement = _divMultiLanguageElementsContainer,
                    HelpText = elementText, 
                    Title = elementText, 
                    LoadMSDropdownScript = false,
		            DropDownOrientation = MVCViewEnumDropDownOrientation.VL,
		            AddDefaultOption = false,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode,String>
                    (
                        Model.MultiLanguages,
                        new MVCViewOptionCreator<StringValueNode>(
                                (StringValueNode itemMultiLanguageSelect) =>{
                                    // An option is selected when MultiLanguageSelected has a value
                                    // equal to the item's value. With the selection "en" and items
                                    // "en" and "pt", only the "en" option is marked selected; if
                                    // the selection matches no item, none is.
                                    return  new MVCViewOption(null)
                                    {
                                        Text = itemMultiLanguageSelect, 
                                        Value = itemMultiLanguageSelect, 
                                        Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)};

                                }
                            )
                    )      
                   
               };
		       	// A change posts to MultiLanguageChange on this controller through AJAX, with
		       	// BlockForm set and BypassFormSubmit false. The action receives the form data as a
		       	// FormCollection.
		       	this._selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger()
                { 
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false, 
                    ActionName = "MultiLanguageChange", 
                    UseAjax = true, 
                    BlockForm = true

                });
                // The selection node gets an identifier named "selMultiLanguageSelect", the same
                // string as the select's Name, and the label text "Data Language".
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);
                nodeIdentifier.Name = "selMultiLanguageSelect";                
                Model.MultiLanguageSelected.NodeId = nodeIdentifier;
                nodeIdentifier.Label = new StringValueWrapper("Data Language");
                  // This label is created only to be linked as AssociatedLabel; it is never added
                  // to any child collection, and its Text is the same wrapper instance as the
                  // identifier's label.
                  MVCViewLabel lblSelectLabel = new MVCViewLabel("Community.Administration.TermsOfUseVersionDisplay.selMultiLanguageSelect")
                  {
                    Id = "MultiLanguageSelectLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label
                  };
                this._selMultiLanguageSelect.AssociatedLabel = lblSelectLabel;

                // Passes the action code "TermsOfUseVersionDisplay.MultiLanguageChange", the same
                // code MultiLanguageChange checks with HasCreditsToPerformAction, so the two
                // strings must change together.
                GetServiceActionConfiguration(new string[] { "TermsOfUseVersionDisplay.MultiLanguageChange" }, this._selMultiLanguageSelect);
            }
        }
        /// <summary>Initializes the frmMainFormTblMainTableTrRow3Cell1ScheduleSectionFieldSetScheduleSectionTableTrRow2TdCell3 element</summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow2Cell3Element()
        { 
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell3 == null)
            {
                // Validation cell of the language row; it has no children.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2};
            }
        }
        /// <summary>Initializes the frmMainFormTblMainTableTrRow3Cell1ContentSectionFieldSet element</summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ContentSectionFieldSetElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSet == null)
            {
                // Second fieldset in the body cell, with the legend "Terms Description". Its
                // SentenceCode ends in "swContentSection".
                this._frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSet = 
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsContentSectionFieldSet",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1,
                    SentenceCode = "Community.Administration.TermsOfUseVersionDisplay.frmMainForm_tblMainTable_trRow3_tdCell1_swContentSection",
                    Legend = new StringValueWrapper("Terms Description"),ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(){
                            
                            
                        }
                };
                InitializeMainFormMainTableRow3Cell1ContentSectionFieldSetContentSectionTableElement();  
                _frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTable);
            }
        }
        /// <summary>Initializes the frmMainFormTblMainTableTrRow3Cell1ContentSectionFieldSetContentSectionTable element.</summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ContentSectionFieldSetContentSectionTableElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTable == null)
            {
                // Content table with the "Form" class; it has a single row.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTable = 
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsContentSectionFieldSet_tblContentSectionTable",
                    CssClass = "Form",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSet,ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(){
                            
                            
                        }
                };
                InitializeMainFormMainTableRow3Cell1ContentSectionFieldSetContentSectionTableRow0Element();  
                _frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTableTrRow0);
            }
        }
        /// <summary>Initializes the frmMainFormTblMainTableTrRow3Cell1ContentSectionFieldSetContentSectionTableTrRow0 element</summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ContentSectionFieldSetContentSectionTableRow0Element()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTableTrRow0 == null)
            {
                // The only row of the content table; it holds one spanning cell.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsContentSectionFieldSet_tblContentSectionTable_trRow0",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTable}
                ;
                _frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormMainTableRow3Cell1ContentSectionFieldSetContentSectionTableRow0Cell1Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTableTrRow0TdCell1);
            }
        }

        /// <summary>Initializes the mainFormTblMainTableTrRow3TdCell1ContentSectionFieldSetContentSectionTableTrRow0TdCell1 element</summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ContentSectionFieldSetContentSectionTableRow0Cell1Element()
        { 
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTableTrRow0TdCell1 == null)
            {
                // ColumnSpan 3 is given in the initializer, and the same value is assigned again
                // after the div is added.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsContentSectionFieldSet_tblContentSectionTable_trRow0_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTableTrRow0,
                    ColumnSpan = new IntValueWrapper(3),ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(){
                            
                            
                        }
                };
                // The scrolling div is built and added before the column span is reassigned.
                InitializeContentDivElement();  
                _frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTableTrRow0TdCell1.ChildElements.Add(_divContentDiv);
                _frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>Initializes the frmMainFormTblMainTableTrRow3Cell1ContentSectionFieldSetContentSectionTableTrRow0TdCell1Div element.</summary>
        public virtual void InitializeContentDivElement()
        {
            if (_divContentDiv == null)
            {
                // An inline style fixes the div to 200px high with vertical scrolling, so long
                // terms text scrolls inside the fieldset instead of stretching the page.
                this._divContentDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                                                 
                    Controller = this, 
                    Id = "divContentDiv",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTableTrRow0TdCell1,AddAttributes = { 
                        { new StringValueWrapper("style"),new StringValueWrapper("overflow-y: scroll; height: 200px;") }
                     },ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(){
                            
                            
                        }
                };
                InitializeVersionContentElement();  
                _divContentDiv.ChildElements.Add(_litVersionContent);
            }
        }

        /// <summary>Initializes the versionContent element.</summary>
        public virtual void InitializeVersionContentElement()
        {
            if (_litVersionContent == null)
            {

                // The literal is created with no sentence code and no Text assignment; ValueNode
                // is a lambda over the version's Content node.
                this._litVersionContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral(null)
                {                                  
                    Controller = this, 
                    Id = "litVersionContent",
                    ValueNode = () => Model.TermsOfUseVersion.Value.Content, 
                    ParentElement = _divContentDiv
                };
                // Text here is whatever the literal exposes after construction. The
                // data-sentencevalues attribute is written only when that value is a
                // StringFormatValueWrapper.
                if(_litVersionContent.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    foreach(IValueWrapper<string> actVal in ((StringFormatValueWrapper)_litVersionContent.Text).Values)
                    {
                        values.Add(new { 
                            Value = String.Empty,
                            NodeReference = actVal.HasValue ? actVal.Value : String.Empty
                        });
                    }
                    _litVersionContent.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Same guard as the other bound elements. The identifier gets only a Name, with no
                // label or sentence code, because the literal has no label.
                if (Model.TermsOfUseVersion.HasValue && Model.TermsOfUseVersion.Value.Content != null && Model.TermsOfUseVersion.Value.Content.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.TermsOfUseVersion.Value.Content);
                    nodeIdentifier.Name = "litVersionContent";
                    Model.TermsOfUseVersion.Value.Content.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>Initializes the frmMainFormTblMainTableTrRow4 element</summary>
        public virtual void InitializeMainFormMainTableRow4Element()
        {
            if (_frmMainFormTblMainTableTrRow4 == null)
            {
                // Button row, which closes the main table's child list.
                this._frmMainFormTblMainTableTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow4",
                    ParentElement = _frmMainFormTblMainTable}
                ;
                _frmMainFormTblMainTableTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormMainTableRow4Cell1Element();
                _frmMainFormTblMainTableTrRow4.Cells.Add(_frmMainFormTblMainTableTrRow4TdCell1);
            }
        }

        /// <summary>Initializes the mainFormTblMainTableTrRow4TdCell1 element</summary>
        public virtual void InitializeMainFormMainTableRow4Cell1Element()
        { 
            if (_frmMainFormTblMainTableTrRow4TdCell1 == null)
            {
                // Single cell of the button row; its only child is the button container div.
                this._frmMainFormTblMainTableTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow4_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow4,ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(){
                            
                            
                        }
                };
                InitializeMainFormMainTableRow4Cell1ButtonsDivElement();  
                _frmMainFormTblMainTableTrRow4TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv);
            }
        }

        /// <summary>Initializes the mainFormTblMainTableTrRow4TdCell1DivButtons element.</summary>
        public virtual void InitializeMainFormMainTableRow4Cell1ButtonsDivElement()
        {
            if (_frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv == null)
            {
                // Div with the "FenlalioButtonLine" class that holds the close button.
                this._frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                                                 
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow4_tdCell1_divButtonsDiv",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _frmMainFormTblMainTableTrRow4TdCell1,ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(){
                            
                            
                        }
                };
                InitializeCloseElement();  
                _frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv.ChildElements.Add(_btnClose);
            }
        }

        /// <summary>Initializes the btnClose element.</summary>
        public virtual void InitializeCloseElement()
        {
            if (_btnClose == null)
            {

		        IValueWrapper<String> elementText = new StringValueWrapper("Close");
                // The text "Close" serves as HelpText, Title and Text as one shared wrapper
                // instance.
                this._btnClose = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Administration.TermsOfUseVersionDisplay.btnClose")
                {
                
                    Controller = this, 
                    Id = "btnClose",
                    ParentElement = _frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv,
                    HelpText = elementText, 
                    Title = elementText, 
                    Text = elementText
                };
    
                // Same sentence-value serialization as on the other text elements, used only when
                // the button text is a StringFormatValueWrapper.
                if(_btnClose.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    foreach(IValueWrapper<string> actVal in ((StringFormatValueWrapper)_btnClose.Text).Values)
                    {
                        values.Add(new { 
                            Value = String.Empty,
                            NodeReference = actVal.HasValue ? actVal.Value : String.Empty
                        });
                    }
                    _btnClose.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
		        // The click calls the client method CloseModalSupportView; no postback trigger is
		        // attached, so no action on this controller runs.
		        this._btnClose.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                        {  							
                            MethodName = "CloseModalSupportView"  
				        }); 
            }
        }
        #endregion

        #region Auxiliary Methods

        /// <summary>
        /// Initializes the elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The base controller's element setup runs first, then this screen's tree, then the
            // OnAfterInitializeElements hook, which therefore sees every element field assigned.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
            // The model's desired culture is set from the current selection last, after the
            // elements exist. Model.MultiLanguageSelected must be non-null here.
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
        }


        /// <summary>
        /// Returns the text for a perspective-dependent placeholder and, when an element is given,
        /// sets that element's sentence code. Only the key "Title" under the Index or Public
        /// perspective yields a value; every other key or perspective returns null and leaves the
        /// element unchanged.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;

            // Example: the Index perspective with "Title" returns "Terms of Use Version Detail"
            // and sets the code "Community.Administration.TermsOfUseVersionDisplay.Index_Title".
            switch (Model.CurrentPerspective)
            {
                case TermsOfUseVersionDisplayPerspectiveEnum.Index:
                    if (key == "Title")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Terms of Use Version Detail");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administration.TermsOfUseVersionDisplay.Index_Title");
                        }
                    }

                    break;
                case TermsOfUseVersionDisplayPerspectiveEnum.Public:
                    if (key == "Title")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Terms of Use");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administration.TermsOfUseVersionDisplay.Public_Title");
                        }
                    }

                    break;
            }

            return returnValue;
        }


        /// <summary>
        /// Help text for a placeholder: an empty wrapper for "Title" under Index or Public, and
        /// null in every other case.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;

            switch (Model.CurrentPerspective)
            {
                case TermsOfUseVersionDisplayPerspectiveEnum.Index:
                    if (key == "Title")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break;
                case TermsOfUseVersionDisplayPerspectiveEnum.Public:
                    if (key == "Title")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break;
            }

            return returnValue;
        }


        /// <summary>
        /// Tooltip for a placeholder, following the same rule as the help text: empty for "Title"
        /// under Index or Public, otherwise null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;

            switch (Model.CurrentPerspective)
            {
                case TermsOfUseVersionDisplayPerspectiveEnum.Index:
                    if (key == "Title")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break;
                case TermsOfUseVersionDisplayPerspectiveEnum.Public:
                    if (key == "Title")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break;
            }

            return returnValue;
        }


        /// <summary>
        /// Resets every element field to null. Because each initializer is guarded by a null check,
        /// the next InitializeElements call builds a completely new tree and stores a new form in
        /// ViewData.
        /// </summary>
        protected virtual void CleanElements()
        {
            //[DUMPER_START_CUSTOMIZED_BLOCK="CLEAN_ELEMENTS_BEGIN"]
            //[DUMPER_END_CUSTOMIZED_BLOCK="CLEAN_ELEMENTS_BEGIN"]
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRow2 = null;
            _frmMainFormTblMainTableTrRow2TdC1 = null;
            _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle = null;
            _frmMainFormTblMainTableTrRow3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1 = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0 = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell1 = null;
            _lblVersionNameLabel = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell2 = null;
            _txtVersionName = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1 = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell1 = null;
            _lblPublishDateLabel = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell2 = null;
            _dtmbPublishDate = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2 = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell1 = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell2 = null;
            _divMultiLanguageElementsContainer = null;
            _spnMultiLanguageChangeSpan = null;
            _selMultiLanguageSelect = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSet = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTable = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTableTrRow0 = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsContentSectionFieldSetTblContentSectionTableTrRow0TdCell1 = null;
            _divContentDiv = null;
            _litVersionContent = null;
            _frmMainFormTblMainTableTrRow4 = null;
            _frmMainFormTblMainTableTrRow4TdCell1 = null;
            _frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv = null;
            _btnClose = null;
            //[DUMPER_START_CUSTOMIZED_BLOCK="CLEAN_ELEMENTS_END"]
            //[DUMPER_END_CUSTOMIZED_BLOCK="CLEAN_ELEMENTS_END"]
        }

        /// <summary>
        /// Index and Public call this after InitializeModelAttributes and the bound-argument hook,
        /// so values set here override what those steps placed on the model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            //[DUMPER_START_CUSTOMIZED_BLOCK="MODEL_DEFAULT_VALUES_BEGIN"]
            //[DUMPER_END_CUSTOMIZED_BLOCK="MODEL_DEFAULT_VALUES_BEGIN"]
            
        }

        /// <summary>
        /// Fills the language state of a freshly created model; Index and Public call it right
        /// after constructing the model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
             // The selection is reset to the current UI language name on every call, whatever
             // value was held before.
             Model.MultiLanguageSelected.Value = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.CurrentLanguage.Name;
         // The language list is filled only when it has no value yet, so calling this again never
         // duplicates the entries.
         if(!Model.MultiLanguages.HasValue)
         {
         Model.MultiLanguages.Value= new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
             // One StringValueNode is added per allowed language code, in the helper's sequence;
             // with two codes, the selector gets two options.
             foreach (string language in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
                Model.MultiLanguages.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(language));
         }
        }

        /// <summary>
        /// Handles the multiLanguageChange form action.
        /// </summary>
        /// <param name="frmData">Form data sent in request</param>
        /// <returns>Operation result</returns>
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            //We should initialize model in case it is not initialized.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                // Without model storage, a request may arrive with no model, so one is created
                // before the form data is applied to it.
                this.InitializeModel();
            }
            //Force the model to be updated to attributes has the correct information.
            this.UpdateValueNodes(frmData);
          
             // The culture is updated from the posted selection before the credit check. It
             // therefore changes even when the action is later refused, and
             // MultiLanguageChangeInternal sets it again.
             this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
        
  
  
            //[DUMPER_START_CUSTOMIZED_BLOCK="MULTILANGUAGECHANGE_ACTION_BEGIN_IN_GENERATED"]
	    this.MainFormUpdateReferenceDataVersionNorm();

            //[DUMPER_END_CUSTOMIZED_BLOCK="MULTILANGUAGECHANGE_ACTION_BEGIN_IN_GENERATED"]

            ActionResult result = new EmptyResult();

            // The same action code is registered on the select through
            // GetServiceActionConfiguration. Without credits, a message is added and, on the
            // normal AJAX path, an EmptyResult is returned.
            if (HasCreditsToPerformAction("TermsOfUseVersionDisplay.MultiLanguageChange"))
            {
                if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
                {
                    // Runs only after both the credit check and the before-action meta action
                    // pass; the after-action meta action follows regardless of the result.
                    result = MultiLanguageChangeInternal(frmData);
                    ExecuteAfterActionMetaAction("MultiLanguageChange");
                    //[DUMPER_START_CUSTOMIZED_BLOCK="MULTILANGUAGECHANGE_ACTION_END_IN_GENERATED"]
                   
                    //[DUMPER_END_CUSTOMIZED_BLOCK="MULTILANGUAGECHANGE_ACTION_END_IN_GENERATED"]

                    if (IsActionSuccesful())
                    {
                        // The credit key is the screen code plus the action suffix:
                        // "Community.Administration.TermsOfUseVersionDisplay.TermsOfUseVersionDisplay.MultiLanguageChange".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TermsOfUseVersionDisplay.MultiLanguageChange", "TermsOfUseVersionDisplay", "Community");
                    }
                }
                else
                {
                    // When the before-action step fails, a message is added. Only a non-AJAX
                    // request rebuilds the elements and gets the full view; an AJAX request gets
                    // the EmptyResult.
                    AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits branch follows the same AJAX and non-AJAX split as the
                // failed before-action branch.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }


        /// <summary>
        /// Produces the partial output of a language change: only the content literal is rendered,
        /// and the returned EmptyResult adds nothing further.
        /// </summary>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
 
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            // Builds the literal only if it does not exist yet in this controller instance; its
            // parent field _divContentDiv may be null here, because the rest of the tree is not
            // built.
            InitializeVersionContentElement();
            using (HtmlTextWriter aht = this.CreateHtmlTextWriter())
            {
 	            // Rendering goes through a writer from CreateHtmlTextWriter, which the using block
 	            // disposes once the literal is written.
 	            this._litVersionContent.Render(aht);
            }
            return new EmptyResult();
        }
        /// <summary>
        /// Handles the mainFormButtonsFormDataCopy form method.
        /// </summary>
        /// <param name="frmData">Form data</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            //[DUMPER_START_CUSTOMIZED_BLOCK="BTNBUTTONSFORMDATACOPY_BEGIN"]

            //[DUMPER_END_CUSTOMIZED_BLOCK="BTNBUTTONSFORMDATACOPY_BEGIN"]
            
            //[DUMPER_START_CUSTOMIZED_BLOCK="BTNBUTTONSFORMDATACOPY_END"]

            //[DUMPER_END_CUSTOMIZED_BLOCK="BTNBUTTONSFORMDATACOPY_END"]
        }

        /// <summary>
        /// Handles the mainFormReferenceDataVersionNormUpdate interaction.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Handles the mainFormAttributesExtensibleAttributesUpdate interaction.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Builds a model from the two nullable fields as they stand, so both the init action and
        /// the perspective may be null.
        /// </summary>
        protected override AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionDisplayModel CreateModel()
        {
            return new AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionDisplayModel(_currentInitAction, _currentPerspective);
        }
        #endregion

        #region Specialized Actions

        /// <summary>Index action.</summary>
        /// <param name="termsId">Initial Parameter: termsId</param>
        /// <param name="versionId">Initial Parameter: versionId</param>
        /// <param name="latestUserTermsOfUse">Initial Parameter: latestUserTermsOfUse</param>
        /// <returns>The execution result.</returns>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(Int64? termsId, Int64? versionId, Boolean? latestUserTermsOfUse)
        {
            // The arguments are stored before the model is built, because
            // FillInitModelRequestMessage reads these fields later when InitModelInternal sends
            // the service request.
            _indexTermsId = termsId;
            _indexVersionId = versionId;
            _indexLatestUserTermsOfUse = latestUserTermsOfUse;

            // Only with model storage enabled does the action create a new model here; otherwise
            // this block is skipped and the action continues with whatever model the controller
            // already has.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // With _currentPerspective null, the model gets the Index perspective. That
                // perspective gives the title "Terms of Use Version Detail", the page id
                // "12000049" and the package id "administration.12000049".
                this.Model = new AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionDisplayModel(TermsOfUseVersionDisplayInitActionEnum.Index , (_currentPerspective.HasValue ? (AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionDisplayPerspectiveEnum)_currentPerspective : TermsOfUseVersionDisplayPerspectiveEnum.Index));
                this.AfterModelInstanciation();
                // The model must exist before this call, because InitializeModelAttributes writes
                // MultiLanguageSelected and MultiLanguages on it.
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                //[DUMPER_START_CUSTOMIZED_BLOCK="INDEX_BEFORE_SETTINGMODELDEFAULTVALUES"]

                //[DUMPER_END_CUSTOMIZED_BLOCK="INDEX_BEFORE_SETTINGMODELDEFAULTVALUES"]
                SetModelDefaultValues();
                    
                //[DUMPER_START_CUSTOMIZED_BLOCK="INDEX_AFTER_SETTINGMODELDEFAULTVALUES"]

                //[DUMPER_END_CUSTOMIZED_BLOCK="INDEX_AFTER_SETTINGMODELDEFAULTVALUES"]

                this.UpdateCurrentContextUrl();
            }
            //[DUMPER_START_CUSTOMIZED_BLOCK="INDEX_ACTION_BEGIN_IN_GENERATED"]

           	//[DUMPER_END_CUSTOMIZED_BLOCK="INDEX_ACTION_BEGIN_IN_GENERATED"]

            ActionResult result = new EmptyResult();

            // The credit check and meta-action pattern is the same as in MultiLanguageChange, with
            // the action code "TermsOfUseVersionDisplay.Index".
            if (HasCreditsToPerformAction("TermsOfUseVersionDisplay.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    //[DUMPER_START_CUSTOMIZED_BLOCK="INDEX_ACTION_END_IN_GENERATED"]

                    //[DUMPER_END_CUSTOMIZED_BLOCK="INDEX_ACTION_END_IN_GENERATED"]

                    if (IsActionSuccesful())
                    {
                        // For example, this credits
                        // "Community.Administration.TermsOfUseVersionDisplay.TermsOfUseVersionDisplay.Index".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TermsOfUseVersionDisplay.Index", "TermsOfUseVersionDisplay", "Community");
                    }
                }
                else
                {
                    // On refusal, a message is added; a non-AJAX request still gets the full view,
                    // built from the current model.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }
        /// <summary>
        /// Index internal action method.
        /// </summary>
        /// <returns>Operation result</returns>
        protected virtual ActionResult IndexInternal()
        {
            // InitModel runs first. If it leads to a redirect, an EmptyResult is returned and no
            // elements are built.
            this.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, the view is returned without building the
            // element tree or the view actions.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            
            //[DUMPER_START_CUSTOMIZED_BLOCK="INDEX_INTERNAL_END_IN_GENERATED"]

            //[DUMPER_END_CUSTOMIZED_BLOCK="INDEX_INTERNAL_END_IN_GENERATED"]

            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Process the Bound Action Arguments
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            //[DUMPER_START_CUSTOMIZED_BLOCK="PROCESSBOUNDARGUMENTS_BEGIN"]
            
            //[DUMPER_END_CUSTOMIZED_BLOCK="PROCESSBOUNDARGUMENTS_BEGIN"]
            
            //[DUMPER_START_CUSTOMIZED_BLOCK="PROCESSBOUNDARGUMENTS_END"]

            //[DUMPER_END_CUSTOMIZED_BLOCK="PROCESSBOUNDARGUMENTS_END"]
        }


        /// <summary>
        /// Builds a relative link from the perspective alone. For the Index perspective it yields
        /// "Administration/TermsOfUseVersionDisplay/Index?Perspective=Index", using the enum name.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder strLink = new StringBuilder();
            strLink.Append("Administration/TermsOfUseVersionDisplay/Index");
            strLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return strLink.ToString();
        }

        /// <summary>Public action.</summary>
        /// <param name="versionId">Initial Parameter: versionId</param>
        /// <param name="latestUserTermsOfUse">Initial Parameter: latestUserTermsOfUse</param>
        /// <returns>The execution result.</returns>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Public(Int64? versionId, Boolean? latestUserTermsOfUse)
        {
            // Public takes no terms id; it stores only the version id and the flag for
            // FillInitModelRequestMessage.
            _publicVersionId = versionId;
            _publicLatestUserTermsOfUse = latestUserTermsOfUse;

            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // With _currentPerspective null, the perspective is Public: the title "Terms of
                // Use", the page id "12000058" and the package id "administration.12000058".
                this.Model = new AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionDisplayModel(TermsOfUseVersionDisplayInitActionEnum.Public , (_currentPerspective.HasValue ? (AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionDisplayPerspectiveEnum)_currentPerspective : TermsOfUseVersionDisplayPerspectiveEnum.Public));
                this.AfterModelInstanciation();
                // The same setup sequence as Index: model attributes, then the bound-argument
                // hook, then the default values, then the context URL update.
                InitializeModelAttributes();
                ProcessPublicBoundArguments();
                //[DUMPER_START_CUSTOMIZED_BLOCK="PUBLIC_BEFORE_SETTINGMODELDEFAULTVALUES"]

                //[DUMPER_END_CUSTOMIZED_BLOCK="PUBLIC_BEFORE_SETTINGMODELDEFAULTVALUES"]
                SetModelDefaultValues();
                    
                //[DUMPER_START_CUSTOMIZED_BLOCK="PUBLIC_AFTER_SETTINGMODELDEFAULTVALUES"]

                //[DUMPER_END_CUSTOMIZED_BLOCK="PUBLIC_AFTER_SETTINGMODELDEFAULTVALUES"]

                this.UpdateCurrentContextUrl();
            }
            //[DUMPER_START_CUSTOMIZED_BLOCK="PUBLIC_ACTION_BEGIN_IN_GENERATED"]

           	//[DUMPER_END_CUSTOMIZED_BLOCK="PUBLIC_ACTION_BEGIN_IN_GENERATED"]

            ActionResult result = new EmptyResult();

            // Public is credited and guarded under its own code,
            // "TermsOfUseVersionDisplay.Public", separately from Index.
            if (HasCreditsToPerformAction("TermsOfUseVersionDisplay.Public"))
            {
                if (ExecuteBeforeActionMetaAction("Public"))
                {
                    result = PublicInternal();
                    ExecuteAfterActionMetaAction("Public");
                    //[DUMPER_START_CUSTOMIZED_BLOCK="PUBLIC_ACTION_END_IN_GENERATED"]

                    //[DUMPER_END_CUSTOMIZED_BLOCK="PUBLIC_ACTION_END_IN_GENERATED"]

                    if (IsActionSuccesful())
                    {
                        // For example, this credits
                        // "Community.Administration.TermsOfUseVersionDisplay.TermsOfUseVersionDisplay.Public".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TermsOfUseVersionDisplay.Public", "TermsOfUseVersionDisplay", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Public");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }
        /// <summary>
        /// Public internal action method.
        /// </summary>
        /// <returns>Operation result</returns>
        protected virtual ActionResult PublicInternal()
        {
            // Same flow as IndexInternal: init the model, stop on a redirect, then build the
            // elements unless that is suppressed.
            this.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            
            //[DUMPER_START_CUSTOMIZED_BLOCK="PUBLIC_INTERNAL_END_IN_GENERATED"]

            //[DUMPER_END_CUSTOMIZED_BLOCK="PUBLIC_INTERNAL_END_IN_GENERATED"]

            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Process the Bound Action Arguments
        /// </summary>
        protected virtual void ProcessPublicBoundArguments()
        {
            //[DUMPER_START_CUSTOMIZED_BLOCK="PROCESSBOUNDARGUMENTS_BEGIN"]
            
            //[DUMPER_END_CUSTOMIZED_BLOCK="PROCESSBOUNDARGUMENTS_BEGIN"]
            
            //[DUMPER_START_CUSTOMIZED_BLOCK="PROCESSBOUNDARGUMENTS_END"]

            //[DUMPER_END_CUSTOMIZED_BLOCK="PROCESSBOUNDARGUMENTS_END"]
        }


        /// <summary>
        /// For the Public perspective it yields
        /// "Administration/TermsOfUseVersionDisplay/Public?Perspective=Public".
        /// </summary>
        protected virtual string GetPublicHyperLink()
        {
            StringBuilder strLink = new StringBuilder();
            strLink.Append("Administration/TermsOfUseVersionDisplay/Public");
            strLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return strLink.ToString();
        }

        #endregion

        #region Hyperlink
		/// <summary>
		/// Returns the HyperLink capable of reproducing the current state.
		/// </summary>
        protected override string GetHyperLink()
        {
			// Stays null when there is no model, or when the model's InitAction is neither Index
			// nor Public.
			String hyperlink = null;

			if (this.Model != null)
			{
				// The link is chosen by init action, but its query string carries the perspective.
				// A model opened through Index with the Public perspective therefore links to the
				// Index path with "Perspective=Public".
				if (this.Model.InitAction == TermsOfUseVersionDisplayInitActionEnum.Index)
				{
					hyperlink = GetIndexHyperLink();
				}
				else if (this.Model.InitAction == TermsOfUseVersionDisplayInitActionEnum.Public)
				{
					hyperlink = GetPublicHyperLink();
				}
			}

			return hyperlink;
        }
        #endregion
        #region Identifiers and Package

        protected override string GetPageId()
        {
            //[DUMPER_START_CUSTOMIZED_BLOCK="CONTROLLER_PAGE_ID_BEGIN"]

            string controllerPageId = null;

            if (Model != null)
            {
                // Maps the perspective to a page id. A perspective other than Default, Index or
                // Public leaves the result null.
                if (Model.CurrentPerspective == AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionDisplayPerspectiveEnum.Default)
                {
                    controllerPageId = "12000030";
                }
                else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionDisplayPerspectiveEnum.Index)
                {
                    controllerPageId = "12000049";
                }
                else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionDisplayPerspectiveEnum.Public)
                {
                    controllerPageId = "12000058";
                }
            }
            else
            {
                // With no model, the id for the Default perspective is returned.
                controllerPageId = "12000030";
            }

            return controllerPageId;

            //[DUMPER_END_CUSTOMIZED_BLOCK="CONTROLLER_PAGE_ID_BEGIN"]
            
	    //[DUMPER_START_CUSTOMIZED_BLOCK="CONTROLLER_PAGE_ID_END"]
            
            //[DUMPER_END_CUSTOMIZED_BLOCK="CONTROLLER_PAGE_ID_END"]
        }

        /// <summary>
        /// Package ids follow the same mapping as the page ids with the "administration." prefix,
        /// except that a missing model returns null rather than the default id.
        /// </summary>
        protected override string GetPackageId()
        {
            //[DUMPER_START_CUSTOMIZED_BLOCK="CONTROLLER_PACKAGE_ID_BEGIN"]

            string controllerPackageId = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionDisplayPerspectiveEnum.Default)
                {
                    controllerPackageId = "administration.12000030";
                }
                else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionDisplayPerspectiveEnum.Index)
                {
                    controllerPackageId = "administration.12000049";
                }
                else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionDisplayPerspectiveEnum.Public)
                {
                    controllerPackageId = "administration.12000058";
                }
            }

            return controllerPackageId;

            //[DUMPER_END_CUSTOMIZED_BLOCK="CONTROLLER_PACKAGE_ID_BEGIN"]
            
            //[DUMPER_START_CUSTOMIZED_BLOCK="CONTROLLER_PACKAGE_ID_END"]
            
            //[DUMPER_END_CUSTOMIZED_BLOCK="CONTROLLER_PACKAGE_ID_END"]
        }

        #endregion

        #region Init Model
        protected override void InitModelInternal()
        {         
            // With AvoidCallingInitTransaction set, no service call is made and the model and page
            // name are left unchanged.
            if (!AvoidCallingInitTransaction)
            {
                InitTermsOfUseVersionDisplayModelResponseMessage resp = null;
                // The client exists only for the one call; it is disposed when the using block
                // ends, before the reply is copied.
                using(AdministrationServiceClient client = new AdministrationServiceClient())
                {
                    // Create the request object.
                    InitTermsOfUseVersionDisplayModelRequestMessage req = new InitTermsOfUseVersionDisplayModelRequestMessage(this.CurrentUserContext);

                    // Fill request.
                    FillInitModelRequestMessage(req);

                    // Call operation.
                    resp = client.InitTermsOfUseVersionDisplayModel(req);
                }
                // The reply is copied into the model after the client is disposed.
                FillModel(resp);
                // The page name is looked up by the screen code, with "Display Terms Of Use
                // Version" passed as the second argument of GetScreenLabelSentenceValue.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Display Terms Of Use Version"));
            }
        }

    

        /// <summary>
        /// Copy the response data to view model.
        /// </summary>
        /// <param name="resp">Data returned by service.</param>
        protected virtual void FillModel(InitTermsOfUseVersionDisplayModelResponseMessage resp)
        {
            // Each part of the reply is applied only when it is non-null; a null TermsOfUse or
            // TermsOfUseVersion leaves the model's current value in place.
            if (resp.TermsOfUse != null)
            {
                this.Model.TermsOfUse.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(this.Model.TermsOfUse.Value, resp.TermsOfUse);
                // OriginalValue is assigned the same transformed value as Value, recording the
                // state just loaded from the service.
                this.Model.TermsOfUse.OriginalValue = this.Model.TermsOfUse.Value;
            }
            if (resp.TermsOfUseVersion != null)
            {
                // The adapter receives the model's current version value together with the reply's
                // version and returns the value to store.
                this.Model.TermsOfUseVersion.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(this.Model.TermsOfUseVersion.Value, resp.TermsOfUseVersion);
                this.Model.TermsOfUseVersion.OriginalValue = this.Model.TermsOfUseVersion.Value;
            }
            
            
            
            // The hook runs after both parts are copied, so it sees the final model state.
            OnAfterFillModel();
        }

        /// <summary>
        /// Copy the input view model to service request message.
        /// </summary>
        /// <param name="req">Service request message.</param>
        protected virtual void FillInitModelRequestMessage(InitTermsOfUseVersionDisplayModelRequestMessage req)
        {
            // The identifiers, the flag and the action name come from the action that opened the
            // screen. A model with another InitAction sends none of them.
            if (Model.InitAction == TermsOfUseVersionDisplayInitActionEnum.Index)
            {
                // Only the Index branch sends a TermsId.
                req.TermsId = this._indexTermsId;
                req.VersionId = this._indexVersionId;
                req.LatestUserTermsOfUse = this._indexLatestUserTermsOfUse;
                req.ControllerInitActionName = TermsOfUseVersionDisplayInitActionEnum.Index.ToString();
            }
            if (Model.InitAction == TermsOfUseVersionDisplayInitActionEnum.Public)
            {
                // The Public branch sends the version id and the flag; TermsId keeps its initial
                // value on the request.
                req.VersionId = this._publicVersionId;
                req.LatestUserTermsOfUse = this._publicLatestUserTermsOfUse;
                req.ControllerInitActionName = TermsOfUseVersionDisplayInitActionEnum.Public.ToString();
            }
            
            
        }

        #endregion
    }
}
