/*
 * Builds, on demand, the element tree for a team-configuration form on a workflow view: a form
 * holding a table whose rows carry an alert icon, a widget-mode team block and further rows. Each
 * Initialize method creates its element at most once, guarded by a null check on its field, sets
 * its parent, then calls its children's initializers and adds them in that order. Calling the form
 * initializer therefore builds the shown subtree top-down. Visibility is supplied through
 * delegates that read the model only when evaluated. The form is published through ViewData and
 * the table is registered by name with AddViewElementInstance.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.ComponentModel;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated {
    /// <summary>
    /// AreaName: Workflow
    /// ControllerName: ProcedureWorkflowView
    /// ViewName: ProcedureWorkflowView
    /// </summary>
    public abstract partial class ProcedureWorkflowViewControllerGenerated : BusinessLineControllerBase<ProcedureWorkflowViewModel> {
        #region Class's Fields
        /// <summary>
        /// Returned unchanged by the AreaName, ControllerName and ViewName overrides below.
        /// </summary>
        private const string AREA_NAME = "Workflow";
        private const string CONTROLLER_NAME = "ProcedureWorkflowView";
        private const string VIEW_NAME = "ProcedureWorkflowView";

        private ProcedureWorkflowViewPerspectiveEnum? _currentPerspective;

        private ProcedureWorkflowViewInitActionEnum? _currentInitAction;

        /// <summary>
        /// Nodes of the element tree; each stays null until its Initialize method runs, and a
        /// non-null field is what makes repeated Initialize calls do nothing.
        /// </summary>
        protected MVCViewForm _frmTeamConfigurationTableForm;
        protected MVCViewTable _tblTeamConfigurationTable;
        protected MVCViewTableRow _tblTeamConfigurationTableTrRow1;
        protected MVCViewTableCell _tblTeamConfigurationTableTrRow1TdCell1;
        protected MVCViewSpan _spnTeamAlertIcon;
        protected MVCViewTableRow _tblTeamConfigurationTableTrRow2Widget;
        protected MVCViewTableCell _tblTeamConfigurationTableTrRow2WidgetTdCellTeam;
        protected MVCViewDiv _tblTeamConfigurationTableTrRow2WidgetTdCellTeamDivDivTeam;
        protected MVCViewLabel _lblProcedureTeam;
        protected MVCViewLink _lnkTeamDetail1P3Gen;
        protected MVCViewLink _lnkTeamDetail2P3Gen;
        protected MVCViewSpan _spnTeamName;
        protected MVCViewTableRow _trTeamUserAlertRow;
        protected MVCViewTableCell _tdTeamUserAlert;
        protected MVCViewImage _imgImageTeamUserAlert;
        protected MVCViewLiteral _tdTeamUserAlertLitSpacer1;
        protected MVCViewLabel _lblImageTeamUserAlertText;
        protected MVCViewTableRow _tblTeamConfigurationTableTrDefinedWorkflowRow;
        protected MVCViewTableCell _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell;
        protected MVCViewTable _tblTableWorflows;
        protected MVCViewRepeater _rptWorkflows;
        protected MVCViewSpan _spnNoTeamAvaiableGen;
        private string _editRequestProcedureProfileName;
        private int? _editRequestProfileVersion;
        private bool? _editIsBuyerSide;

        /// <summary>
        /// Backing field for UpdateViewStatusTeamId; nothing in this code sets or reads it apart
        /// from the property.
        /// </summary>
        private long? _updateViewStatusTeamId;

        private List<string> availableScreenCodes;
        #endregion
        #region Class's Properties
        /// <summary>
        /// Returns the Release name of the View.
        /// </summary>
        public override string ReleaseName {
            get {
                return "BusinessLine";
            }
        }
        /// <summary>
        /// Returns the Area name of the View.
        /// </summary>
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }
        /// <summary>
        /// Returns the Controller name of the View.
        /// </summary>
        public override string ControllerName {
            get {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Returns the View name of the View.
        /// </summary>
        public override string ViewName {
            get {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Returns the Screen Code of the View.
        /// </summary>
        public override string ScreenCode {
            get {
                // The literal equals ReleaseName, AreaName and ViewName joined with dots, and is
                // also the prefix of the alert span's key further down, so keep them in step when
                // renaming.
                return "BusinessLine.Workflow.ProcedureWorkflowView";
            }
        }
        /// <summary>
        ///  Summary: The target teamId to updateViewStatusView to avoid Querystring parameter for avoiding ()
        /// Description: The target teamId to updateViewStatusView to avoid Querystring parameter for avoiding (MVC in production).
        /// </summary>
        public long? UpdateViewStatusTeamId {
            get { return _updateViewStatusTeamId; }
            set { _updateViewStatusTeamId = value; }
        }
        #endregion
        #region Base Controller Methods
        /// <summary>
        /// Creates the list on first call and returns that same instance afterwards, so codes a
        /// caller adds remain visible on later calls; nothing here fills it.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            if (availableScreenCodes == null) {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        #endregion

        #region Element's Initialization Methods
        public virtual void InitializeTeamConfigurationTableFormElement() {
            if (_frmTeamConfigurationTableForm == null) {
                // The delegate is evaluated whenever IsVisible is read, not at construction, so
                // the form follows the model's state at that moment and is hidden when the
                // dossier's Team has no value.
                _frmTeamConfigurationTableForm = new MVCViewForm(null) {
                    Controller = this
                    , Id = "frmTeamConfigurationTableForm"
                    , IsVisible = new DelegateValueWrapper<bool?>(delegate { return Model.CurrentDossier.Value.Team.HasValue; })
                };
                _frmTeamConfigurationTableForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form field is already assigned at this point, so the table picks it up as
                // ParentElement; had the table initializer run on its own first, the table would
                // keep a null parent and this call would then skip rebuilding it.
                InitializeTeamConfigurationTableElement();
                _frmTeamConfigurationTableForm.ChildElements.Add(_tblTeamConfigurationTable);
                // The ViewData key is the same string as the form's Id.
                ViewData["frmTeamConfigurationTableForm"] = _frmTeamConfigurationTableForm;

            }
        }
        public virtual void InitializeTeamConfigurationTableElement() {
            if (_tblTeamConfigurationTable == null) {
                _tblTeamConfigurationTable = new MVCViewTable(null) {
                    Controller = this
                    , Id = "tblTeamConfigurationTable"
                    , CssClass = "Form"
                    , ParentElement = _frmTeamConfigurationTableForm
                };
                _tblTeamConfigurationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are appended in call order, which fixes their order in ChildElements;
                // each child initializer runs after this table's field is set, so their
                // ParentElement refers to it.
                InitializeTeamConfigurationTableRow1Element();
                _tblTeamConfigurationTable.ChildElements.Add(_tblTeamConfigurationTableTrRow1);
                InitializeTeamConfigurationTableRow2WidgetElement();
                _tblTeamConfigurationTable.ChildElements.Add(_tblTeamConfigurationTableTrRow2Widget);
                InitializeTeamUserAlertRowElement();
                _tblTeamConfigurationTable.ChildElements.Add(_trTeamUserAlertRow);
                InitializeTeamConfigurationTableDefinedWorkflowRowElement();
                _tblTeamConfigurationTable.ChildElements.Add(_tblTeamConfigurationTableTrDefinedWorkflowRow);

                // Registered under a name without the "tbl" prefix, unlike the ViewData key used
                // for the form.
                AddViewElementInstance("TeamConfigurationTable", _tblTeamConfigurationTable);
            }
        }

        public virtual void InitializeTeamConfigurationTableRow1Element() {
            if (_tblTeamConfigurationTableTrRow1 == null) {
                _tblTeamConfigurationTableTrRow1 = new MVCViewTableRow(null) {
                    Controller = this
                    , Id = "tblTeamConfigurationTable_trRow1"
                    , ParentElement = _tblTeamConfigurationTable
                };
                _tblTeamConfigurationTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeTeamConfigurationTableRow1Cell1Element();
                _tblTeamConfigurationTableTrRow1.Cells.Add(_tblTeamConfigurationTableTrRow1TdCell1);
            }
        }
        public virtual void InitializeTeamConfigurationTableRow1Cell1Element() {
            if (_tblTeamConfigurationTableTrRow1TdCell1 == null) {
                // ColumnSpan is set here and again after the children are added; the later
                // assignment replaces it with an equal new wrapper, so the effective span is 2
                // either way.
                _tblTeamConfigurationTableTrRow1TdCell1 = new MVCViewTableCell(null) {
                    Controller = this
                    , Id = "tblTeamConfigurationTable_trRow1_tdCell1"
                    , ParentElement = _tblTeamConfigurationTableTrRow1
                    , ColumnSpan = new IntValueWrapper(2)
                };
                _tblTeamConfigurationTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTeamAlertIconElement();
                _tblTeamConfigurationTableTrRow1TdCell1.ChildElements.Add(_spnTeamAlertIcon);
                _tblTeamConfigurationTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(2);

            }
        }
        public virtual void InitializeTeamAlertIconElement() {
            if (_spnTeamAlertIcon == null) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same sentence.
                var tooltipHovelText = new StringValueWrapper("All modifications will be only applied for this Request.");
                // Unlike the other elements here, which pass null, this span is constructed with a
                // key formed from ScreenCode followed by its own Id.
                _spnTeamAlertIcon = new MVCViewSpan("BusinessLine.Workflow.ProcedureWorkflowView.spnTeamAlertIcon") {
                    Controller = this
                    , Id = "spnTeamAlertIcon"
                    , CssClass = "img_format img_basic16_54 SummaryWidgetNoElementsMessage PaddingBottom10"
                    , ParentElement = _tblTeamConfigurationTableTrRow1TdCell1
                    , HelpText = tooltipHovelText
                    , Title = tooltipHovelText
                    , Text = tooltipHovelText
                };
    
                // Runs only when Text, as read back, is a StringFormatValueWrapper. Each format
                // value then becomes an entry with an empty ReplaceTerm and the value's text as
                // PropertyName, or an empty string when that value has none. The list is
                // serialized into a data-sentencevalues attribute: for values "A" and one with no
                // value, the attribute holds two entries with PropertyName "A" and "".
                if (_spnTeamAlertIcon.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var content = (_spnTeamAlertIcon.Text as StringFormatValueWrapper);
                    foreach (var valueStr in content.Values) {
                        sentenceValues.Add(new { ReplaceTerm = string.Empty, PropertyName = valueStr.HasValue ? valueStr.Value : string.Empty });
                    }
                    _spnTeamAlertIcon.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }



            }
        }
        public virtual void InitializeTeamConfigurationTableRow2WidgetElement() {
            if (_tblTeamConfigurationTableTrRow2Widget == null) {
                // Visible only when Model.ViewMode.Value equals "WIDGET"; object.Equals returns
                // false rather than throwing when the value is null, and the string comparison is
                // exact, so "widget" hides the row.
                _tblTeamConfigurationTableTrRow2Widget = new MVCViewTableRow(null) {
                    Controller = this
                    , Id = "tblTeamConfigurationTable_trRow2Widget"
                    , IsVisible = new DelegateValueWrapper<bool?>(delegate { return object.Equals(Model.ViewMode.Value, "WIDGET"); })
                    , ParentElement = _tblTeamConfigurationTable
                };
                _tblTeamConfigurationTableTrRow2Widget.Cells = new MVCViewTableCellCollection();
                InitializeTeamConfigurationTableRow2WidgetCellTeamElement();
                _tblTeamConfigurationTableTrRow2Widget.Cells.Add(_tblTeamConfigurationTableTrRow2WidgetTdCellTeam);
            }
        }
        public virtual void InitializeTeamConfigurationTableRow2WidgetCellTeamElement() {
            if (_tblTeamConfigurationTableTrRow2WidgetTdCellTeam == null) {
                // As with the first row's cell, the span of 2 is assigned twice with the same
                // result.
                _tblTeamConfigurationTableTrRow2WidgetTdCellTeam = new MVCViewTableCell(null) {
                    Controller = this
                    , Id = "tblTeamConfigurationTable_trRow2Widget_tdCellTeam"
                    , ParentElement = _tblTeamConfigurationTableTrRow2Widget
                    , ColumnSpan = new IntValueWrapper(2)
                };
                _tblTeamConfigurationTableTrRow2WidgetTdCellTeam.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div is assigned to its field before its own children are built, so the
                // label, links and name span can take it as their parent.
                InitializeTeamConfigurationTableRow2WidgetCellTeamDivTeamElement();
                _tblTeamConfigurationTableTrRow2WidgetTdCellTeam.ChildElements.Add(_tblTeamConfigurationTableTrRow2WidgetTdCellTeamDivDivTeam);
                _tblTeamConfigurationTableTrRow2WidgetTdCellTeam.ColumnSpan = new IntValueWrapper(2);

            }
        }
        public virtual void InitializeTeamConfigurationTableRow2WidgetCellTeamDivTeamElement() {
            if (_tblTeamConfigurationTableTrRow2WidgetTdCellTeamDivDivTeam == null) {
                // The div only groups the team label, detail links and name span inside the widget
                // cell.
                _tblTeamConfigurationTableTrRow2WidgetTdCellTeamDivDivTeam = new MVCViewDiv(null) {
                    Controller = this
                    , Id = "tblTeamConfigurationTable_trRow2Widget_tdCellTeam_divDivTeam"
                    , ParentElement = _tblTeamConfigurationTableTrRow2WidgetTdCellTeam
                };
                _tblTeamConfigurationTableTrRow2WidgetTdCellTeamDivDivTeam.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label, two detail links and name span are appended in this order, which is
                // their order inside the div.
                InitializeProcedureTeamElement();
                _tblTeamConfigurationTableTrRow2WidgetTdCellTeamDivDivTeam.ChildElements.Add(_lblProcedureTeam);
                InitializeTeamDetail1P3GenElement();
                _tblTeamConfigurationTableTrRow2WidgetTdCellTeamDivDivTeam.ChildElements.Add(_lnkTeamDetail1P3Gen);
                InitializeTeamDetail2P3GenElement();
                _tblTeamConfigurationTableTrRow2WidgetTdCellTeamDivDivTeam.ChildElements.Add(_lnkTeamDetail2P3Gen);
                InitializeTeamNameElement();
                _tblTeamConfigurationTableTrRow2WidgetTdCellTeamDivDivTeam.ChildElements.Add(_spnTeamName);

            }
        }
        #endregion
    }
}
