/*
 * Builds and serves a modal form where the user chooses how a team is set on an opportunity
 * dossier. A radio group switches between creating a team automatically from an existing user
 * group and picking an existing team from a drop-down. Each element field is created lazily by its
 * own initializer, which builds its children first and then attaches them. InitializeElements
 * starts at the form root and publishes the finished tree in ViewData. Cell and button visibility
 * is bound through delegates to Model.CreateTeamAutomatically and Model.ShowTeamAlert, so one tree
 * renders differently per model state. Index, Cancel, ChangeTeam and
 * ChangeCreateTeamAutomaticallyPostBack share one pipeline: credit check, before meta-action, the
 * overridable *Internal method, after meta-action, then credit booking on success.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
#pragma warning disable // Disable all warnings
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;

    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.ComponentModel;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Validation;


    using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    
    /// <summary>
    /// Abstract base for the team-change screen over OpportunityDossierWorkAreaModel. Subclasses
    /// change behaviour by overriding the virtual initializers and the protected *Internal action
    /// bodies. The public actions keep the credit and meta-action checks around those bodies.
    /// </summary>
    public abstract class ChangeProcTeamSuplier_DeprecatedSupportControllerGenerated: BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
    {
        #region Constant Declarations
        /// <summary>
        /// The area and controller names are used directly by the Cancel trigger and in the credit
        /// keys. The other triggers read them through the overridable AreaName and ControllerName
        /// properties.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ChangeProcTeamSuplier_DeprecatedSupport";
        /// <summary>
        /// Virtual path of the page passed to View() by every action that re-renders the screen.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/OpportunityDossierWorkArea/ChangeProcTeamSuplier_DeprecatedSupportView.aspx";
        #endregion
        
        #region Element Declarations
        /// <summary>
        /// Element tree fields. Each stays null until its initializer runs, and that null check is
        /// what lets an initializer be called repeatedly without building a duplicate.
        /// CleanElements resets all of them so the next InitializeElements builds a fresh tree.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainerTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow0;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow0TdCell1;
        protected MVCViewLabel _lblTeamSelectionGen;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
        /// <summary>
        /// Radio group bound to Model.CreateTeamAutomatically; its true and false items come from a
        /// boolean item creator.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgTeamSelectionRadioButtonP2Gen;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow2TdCell1;
        /// <summary>
        /// Drop-down bound to Model.NewProcTeamId, with one option per entry of
        /// Model.AvaiableTeams.
        /// </summary>
        protected MVCViewSelect _selProcTeamSelect;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow2TdCell2;
        protected MVCViewSpan _spnnbspGen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow2TdCell3;
        protected MVCViewDiv _frmMainFormTblContainerTableTrRow2TdCell3DivButtons;
        protected MVCViewButton _btnCancelGen;
        /// <summary>
        /// The two confirm buttons both post to ChangeTeam. One is visible when
        /// CreateTeamAutomatically is true and the other when it is false, so for either flag value
        /// exactly one Confirm shows.
        /// </summary>
        protected MVCViewButton _btnConfirmGen;
        protected MVCViewButton _btnConfirm1Gen;
        /// <summary>
        /// Warning row holding an image, a spacer and a label; it is shown only when
        /// Model.ShowTeamAlert compares equal to true.
        /// </summary>
        protected MVCViewTableRow _trTeamUserAlertRow;
        protected MVCViewTableCell _tdTeamUserAlert;
        protected MVCViewImage _imgImageTeamUserAlert;
        protected MVCViewLiteral _tdTeamUserAlertLitSpacer1;
        protected MVCViewLabel _lblImageTeamUserAlertText;
        #endregion
        /// <summary>
        /// The same "BusinessLine" string is passed as the last argument of every CreditViewAction
        /// call below.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }
        public override string AreaName { get { return AREA_NAME; } }
        public override string ControllerName { get { return CONTROLLER_NAME; } }
        public override string ViewName { get { return VIEW_NAME; } }
        /// <summary>
        /// Prefix of the element resource keys passed to the element constructors, and of the
        /// credit keys. For example, ScreenCode +
        /// ".ChangeProcTeamSuplier_DeprecatedSupport.ChangeTeam" is booked after a successful
        /// ChangeTeam.
        /// </summary>
        public override string ScreenCode { get { return "BusinessLine.Tendering.ChangeProcTeamSuplier_Deprecated"; } }

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; stays null until its first call.
        /// </summary>
        private List<string> availableScreenCodes = null;
        
        /// <summary>
        /// Fills the cache with three screen codes on first use and then returns that same list
        /// instance on every later call. Any change a caller makes to it persists for the life of
        /// this controller instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkArea");
            }
            
            return availableScreenCodes;
        }
        
        #region InitializeElements Methods
        
        /// <summary>
        /// Root of the element tree. The form has no parent, so null is passed to its constructor.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if(_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null);
				_frmMainForm.Controller = this;
				_frmMainForm.Id = "frmMainForm";
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Add receives the current field value, so the child initializer must run first;
				// otherwise a null entry would be added. Every initializer below follows this same
				// call-then-add order.
				InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
                // Publishes the built form under the ViewData key "frmMainForm" so it is available
                // when the view renders.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Container table with the CSS class FormContainer. The rows are added in order: label,
        /// radio group, select-and-buttons, then the alert row. That order is the order they appear
        /// in.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if(_frmMainFormTblContainerTable == null)
            {
                _frmMainFormTblContainerTable = new MVCViewTable(null);
				_frmMainFormTblContainerTable.Controller = this;
				_frmMainFormTblContainerTable.Id = "frmMainForm_tblContainerTable";
				_frmMainFormTblContainerTable.CssClass = "FormContainer";
				// Relies on _frmMainForm already being assigned. InitializeMainFormElement assigns
				// it before calling here; a direct call made earlier would leave the parent null.
				_frmMainFormTblContainerTable.ParentElement = _frmMainForm;
				_frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableRow0Element();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow0);
				InitializeMainFormContainerTableRow1Element();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
				InitializeMainFormContainerTableRow2Element();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow2);
				InitializeTeamUserAlertRowElement();
                _frmMainFormTblContainerTable.ChildElements.Add(_trTeamUserAlertRow);
            }
        }

        /// <summary>
        /// First row: a single Field cell that holds the "Team Selection" label.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow0Element()
        {
            if(_frmMainFormTblContainerTableTrRow0 == null)
            {
                _frmMainFormTblContainerTableTrRow0 = new MVCViewTableRow(null);
				_frmMainFormTblContainerTableTrRow0.Controller = this;
				_frmMainFormTblContainerTableTrRow0.Id = "frmMainForm_tblContainerTable_trRow0";
				_frmMainFormTblContainerTableTrRow0.ParentElement = _frmMainFormTblContainerTable;
				// Rows keep their children in a Cells collection, while forms, tables, cells and
				// divs use ChildElements.
				_frmMainFormTblContainerTableTrRow0.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow0Cell1Element();
                _frmMainFormTblContainerTableTrRow0.Cells.Add(_frmMainFormTblContainerTableTrRow0TdCell1);
            }
        }

        public virtual void InitializeMainFormContainerTableRow0Cell1Element()
        {
            if(_frmMainFormTblContainerTableTrRow0TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow0TdCell1 = new MVCViewTableCell(null);
				_frmMainFormTblContainerTableTrRow0TdCell1.Controller = this;
				_frmMainFormTblContainerTableTrRow0TdCell1.Id = "frmMainForm_tblContainerTable_trRow0_tdCell1";
				_frmMainFormTblContainerTableTrRow0TdCell1.CssClass = "Field";
				_frmMainFormTblContainerTableTrRow0TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow0;
				_frmMainFormTblContainerTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTeamSelectionGenElement();
                _frmMainFormTblContainerTableTrRow0TdCell1.ChildElements.Add(_lblTeamSelectionGen);
            }
        }

        /// <summary>
        /// Builds the "Team Selection" label. The same wrapper instance serves as help text, title
        /// and visible text. The constructor argument is the screen code plus the element name.
        /// </summary>
        public virtual void InitializeTeamSelectionGenElement()
        {
            if(_lblTeamSelectionGen == null)
            {
                StringValueWrapper lblTeamSelectionGenText = new StringValueWrapper("Team Selection");
                _lblTeamSelectionGen = new MVCViewLabel("BusinessLine.Tendering.ChangeProcTeamSuplier_Deprecated.lblTeamSelectionGen");
				_lblTeamSelectionGen.Controller = this;
				_lblTeamSelectionGen.Id = "lblTeamSelectionGen";
				_lblTeamSelectionGen.ParentElement = _frmMainFormTblContainerTableTrRow0TdCell1;
				_lblTeamSelectionGen.HelpText = lblTeamSelectionGenText;
				_lblTeamSelectionGen.Title = lblTeamSelectionGenText;
				_lblTeamSelectionGen.Text = lblTeamSelectionGenText;
                // When the text is a StringFormatValueWrapper, its format arguments are serialized
                // into a data-sentencevalues HTML attribute. The same block recurs for every
                // text-bearing element below.
                if(_lblTeamSelectionGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceFormatWrapper = _lblTeamSelectionGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in sentenceFormatWrapper.Values)
					{
						// Each argument becomes an object with an empty Type, and an argument
						// without a value contributes an empty string. For example, arguments "A"
						// and an unset one give [{Type:"",Value:"A"},{Type:"",Value:""}].
						sentenceValues.Add(new { Type = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
                    _lblTeamSelectionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
        }

        /// <summary>
        /// Second row: a single Field cell that holds the team-selection radio group.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if(_frmMainFormTblContainerTableTrRow1 == null)
            {
                _frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow(null);
				_frmMainFormTblContainerTableTrRow1.Controller = this;
				_frmMainFormTblContainerTableTrRow1.Id = "frmMainForm_tblContainerTable_trRow1";
				_frmMainFormTblContainerTableTrRow1.ParentElement = _frmMainFormTblContainerTable;
				_frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }

        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell(null);
				_frmMainFormTblContainerTableTrRow1TdCell1.Controller = this;
				_frmMainFormTblContainerTableTrRow1TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1";
				_frmMainFormTblContainerTableTrRow1TdCell1.CssClass = "Field";
				_frmMainFormTblContainerTableTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1;
				_frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTeamSelectionRadioButtonP2GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_rdbgTeamSelectionRadioButtonP2Gen);
            }
        }

        /// <summary>
        /// The radio group's ValueNode is a lambda, so it reads Model.CreateTeamAutomatically when
        /// evaluated rather than when the element is built. The empty text wrapper leaves help text
        /// and title blank, and DisplayVertical stacks the two options.
        /// </summary>
        public virtual void InitializeTeamSelectionRadioButtonP2GenElement()
        {
            if(_rdbgTeamSelectionRadioButtonP2Gen == null)
            {
                StringValueWrapper _rdbgTeamSelectionRadioButtonP2GenText = new StringValueWrapper("");
                _rdbgTeamSelectionRadioButtonP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeProcTeamSuplier_Deprecated.rdbgTeamSelectionRadioButtonP2GenFalseText")
				{
					Controller = this,
					Id = "rdbgTeamSelectionRadioButtonP2Gen",
					Name = "rdbgTeamSelectionRadioButtonP2Gen",
					ValueNode = () => Model.CreateTeamAutomatically,
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1,
					HelpText = _rdbgTeamSelectionRadioButtonP2GenText,
					Title = _rdbgTeamSelectionRadioButtonP2GenText,
					DisplayVertical = true
				};
                // Clicking an option submits the form by Ajax to
                // ChangeCreateTeamAutomaticallyPostBack and blocks the form while the request
                // runs. That action re-renders the screen with the newly chosen mode.
                _rdbgTeamSelectionRadioButtonP2Gen.OnClick.Add(
                    new MVCViewElementPostBackTrigger
                    { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ChangeCreateTeamAutomaticallyPostBack", UseAjax = true, BlockForm = true }
                );
                // The item creator turns the boolean node into two options: "Create Automatically
                // from Existing User Group" for true and "Select Existing Team" for false. It
                // receives the node instance present now, unlike ValueNode, which re-reads Model
                // through its lambda.
                _rdbgTeamSelectionRadioButtonP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgTeamSelectionRadioButtonP2Gen, Model.CreateTeamAutomatically, new StringValueWrapper("Create Automatically from Existing User Group"), new StringValueWrapper("Select Existing Team"), "BusinessLine.Tendering.ChangeProcTeamSuplier_Deprecated.rdbgTeamSelectionRadioButtonP2GenTrueText", "BusinessLine.Tendering.ChangeProcTeamSuplier_Deprecated.rdbgTeamSelectionRadioButtonP2GenFalseText");
                // A node identifier is attached only when the node exists and is enabled. It is
                // named the same as the radio group's Name, which ties the model node to the
                // posted field.
                if(!ReferenceEquals(Model.CreateTeamAutomatically, null) && Model.CreateTeamAutomatically.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CreateTeamAutomatically);
                    nodeId.Name = "rdbgTeamSelectionRadioButtonP2Gen";
                    Model.CreateTeamAutomatically.NodeId = nodeId;
                }
                // Registers the postback action's service configuration on the radio group, using
                // the same "Controller.Action" key format as the credit checks.
                GetServiceActionConfiguration(new string[] { 
					"ChangeProcTeamSuplier_DeprecatedSupport.ChangeCreateTeamAutomaticallyPostBack"}, _rdbgTeamSelectionRadioButtonP2Gen);
            }
        }

        /// <summary>
        /// Third row holds three cells: the team select, a non-breaking-space spacer, and the
        /// button line spanning two columns.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow2Element()
        {
            if(_frmMainFormTblContainerTableTrRow2 == null)
            {
                _frmMainFormTblContainerTableTrRow2 = new MVCViewTableRow(null);
				_frmMainFormTblContainerTableTrRow2.Controller = this;
				_frmMainFormTblContainerTableTrRow2.Id = "frmMainForm_tblContainerTable_trRow2";
				_frmMainFormTblContainerTableTrRow2.ParentElement = _frmMainFormTblContainerTable;
				_frmMainFormTblContainerTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow2Cell1Element();
                _frmMainFormTblContainerTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow2TdCell1);
				InitializeMainFormContainerTableRow2Cell2Element();
                _frmMainFormTblContainerTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow2TdCell2);
				InitializeMainFormContainerTableRow2Cell3Element();
                _frmMainFormTblContainerTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow2TdCell3);
            }
        }

        public virtual void InitializeMainFormContainerTableRow2Cell1Element()
        {
            if(_frmMainFormTblContainerTableTrRow2TdCell1 == null)
            {
                // Visible only while CreateTeamAutomatically is false. For example, choosing
                // "Create Automatically…" (true) hides this cell and the spacer cell, and switches
                // the visible confirm button from btnConfirm1Gen to btnConfirmGen.
                _frmMainFormTblContainerTableTrRow2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow2_tdCell1",
					CssClass = "Field",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CreateTeamAutomatically.Value.Value == false),
					ParentElement = _frmMainFormTblContainerTableTrRow2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeProcTeamSelectElement();
                _frmMainFormTblContainerTableTrRow2TdCell1.ChildElements.Add(_selProcTeamSelect);
            }
        }

        /// <summary>
        /// Builds the team drop-down. LoadMSDropdownScript is off, and the drop-down orientation is
        /// set to Autofind.
        /// </summary>
        public virtual void InitializeProcTeamSelectElement()
        {
            if(_selProcTeamSelect == null)
            {
                StringValueWrapper _selProcTeamSelectText = new StringValueWrapper("");
                // Options come from Model.AvaiableTeams, with Description as the text and Id as
                // the value. An option is marked Selected only when NewProcTeamId has a value
                // equal to that item's Id. For example, with NewProcTeamId 7 and teams 5 and 7,
                // only team 7 is selected; with no value set, none is.
                _selProcTeamSelect = new MVCViewSelect("BusinessLine.Tendering.ChangeProcTeamSuplier_Deprecated.selProcTeamSelect")
				{
					Controller = this,
					Id = "selProcTeamSelect",
					Name = "selProcTeamSelect",
					ValueNode = () => Model.NewProcTeamId,
					ParentElement = _frmMainFormTblContainerTableTrRow2TdCell1,
					HelpText = _selProcTeamSelectText,
					Title = _selProcTeamSelectText,
					LoadMSDropdownScript = false,
					DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Autofind,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel>(Model.AvaiableTeams,
  					new MVCViewOptionValueNodeCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel>(item => new MVCViewOption(null){Text = item.Value.Description,Value = item.Value.Id,Selected = Model.NewProcTeamId.HasValue && Model.NewProcTeamId.Value.Equals(item.Value.Id.Value)}))};
                // Same node-identifier rule as the radio group: set only for an existing, enabled
                // node, named after the select's posted field.
                if(!ReferenceEquals(Model.NewProcTeamId, null) && Model.NewProcTeamId.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.NewProcTeamId);
                    nodeId.Name = "selProcTeamSelect";
                    Model.NewProcTeamId.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Spacer cell with the same visibility rule as the select cell, so both hide together in
        /// automatic mode.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow2Cell2Element()
        {
            if(_frmMainFormTblContainerTableTrRow2TdCell2 == null)
            {
                _frmMainFormTblContainerTableTrRow2TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow2_tdCell2",
					CssClass = "Field",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CreateTeamAutomatically.Value.Value == false),
					ParentElement = _frmMainFormTblContainerTableTrRow2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializenbspGenElement();
                _frmMainFormTblContainerTableTrRow2TdCell2.ChildElements.Add(_spnnbspGen);
            }
        }

        /// <summary>
        /// Span whose text is the HTML non-breaking-space entity, used as a spacer between the
        /// select and the buttons.
        /// </summary>
        public virtual void InitializenbspGenElement()
        {
            if(_spnnbspGen == null)
            {
                _spnnbspGen = new MVCViewSpan(null);
				_spnnbspGen.Controller = this;
				_spnnbspGen.Id = "spnnbspGen";
				_spnnbspGen.ParentElement = _frmMainFormTblContainerTableTrRow2TdCell2;
                _spnnbspGen.Text = new StringValueWrapper("&nbsp;");
                if(_spnnbspGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceFormatWrapper = _spnnbspGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in sentenceFormatWrapper.Values)
					{
						sentenceValues.Add(new { Type = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
                    _spnnbspGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
        }

        /// <summary>
        /// Button cell spanning two columns. It has no visibility rule of its own; which confirm
        /// button shows is decided on each button.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow2Cell3Element()
        {
            if(_frmMainFormTblContainerTableTrRow2TdCell3 == null)
            {
                _frmMainFormTblContainerTableTrRow2TdCell3 = new MVCViewTableCell(null);
				_frmMainFormTblContainerTableTrRow2TdCell3.Controller = this;
				_frmMainFormTblContainerTableTrRow2TdCell3.Id = "frmMainForm_tblContainerTable_trRow2_tdCell3";
				_frmMainFormTblContainerTableTrRow2TdCell3.ParentElement = _frmMainFormTblContainerTableTrRow2;
				_frmMainFormTblContainerTableTrRow2TdCell3.ColumnSpan = new IntValueWrapper(2);
				_frmMainFormTblContainerTableTrRow2TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableRow2Cell3ButtonsElement();
                _frmMainFormTblContainerTableTrRow2TdCell3.ChildElements.Add(_frmMainFormTblContainerTableTrRow2TdCell3DivButtons);
				_frmMainFormTblContainerTableTrRow2TdCell3.ColumnSpan = new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Button line with the CSS class FenlalioButtonLine. Buttons are added in order Cancel,
        /// Confirm, Confirm1.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow2Cell3ButtonsElement()
        {
            if(_frmMainFormTblContainerTableTrRow2TdCell3DivButtons == null)
            {
                _frmMainFormTblContainerTableTrRow2TdCell3DivButtons = new MVCViewDiv(null);
				_frmMainFormTblContainerTableTrRow2TdCell3DivButtons.Controller = this;
				_frmMainFormTblContainerTableTrRow2TdCell3DivButtons.Id = "frmMainForm_tblContainerTable_trRow2_tdCell3_divButtons";
				_frmMainFormTblContainerTableTrRow2TdCell3DivButtons.CssClass = "FenlalioButtonLine";
				_frmMainFormTblContainerTableTrRow2TdCell3DivButtons.ParentElement = _frmMainFormTblContainerTableTrRow2TdCell3;
				_frmMainFormTblContainerTableTrRow2TdCell3DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCancelGenElement();
                _frmMainFormTblContainerTableTrRow2TdCell3DivButtons.ChildElements.Add(_btnCancelGen);
				InitializeConfirmGenElement();
                _frmMainFormTblContainerTableTrRow2TdCell3DivButtons.ChildElements.Add(_btnConfirmGen);
				InitializeConfirm1GenElement();
                _frmMainFormTblContainerTableTrRow2TdCell3DivButtons.ChildElements.Add(_btnConfirm1Gen);
            }
        }

        /// <summary>
        /// Cancel button. Its trigger calls the Cancel action by Ajax GET, matching Cancel's
        /// HttpGet attribute. It routes with the AREA_NAME and CONTROLLER_NAME constants, so
        /// overriding AreaName or ControllerName does not reroute it.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if(_btnCancelGen == null)
            {
                StringValueWrapper _btnCancelGenText = new StringValueWrapper("Cancel");
                _btnCancelGen = new MVCViewButton("BusinessLine.Tendering.ChangeProcTeamSuplier_Deprecated.btnCancelGen");
				_btnCancelGen.Controller = this;
				_btnCancelGen.Id = "btnCancelGen";
				_btnCancelGen.ParentElement = _frmMainFormTblContainerTableTrRow2TdCell3DivButtons;
				_btnCancelGen.HelpText = _btnCancelGenText;
				_btnCancelGen.Title = _btnCancelGenText;
                _btnCancelGen.Text = _btnCancelGenText;
                if(_btnCancelGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceFormatWrapper = _btnCancelGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in sentenceFormatWrapper.Values)
					{
						sentenceValues.Add(new { Type = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
                    _btnCancelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
                _btnCancelGen.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get }
                );
                GetServiceActionConfiguration(new string[] { 
					"ChangeProcTeamSuplier_DeprecatedSupport.Cancel"}, _btnCancelGen);
            }
        }

        /// <summary>
        /// Confirm button for automatic creation, visible only while CreateTeamAutomatically is
        /// true.
        /// </summary>
        public virtual void InitializeConfirmGenElement()
        {
            if(_btnConfirmGen == null)
            {
                StringValueWrapper _btnConfirmGenText = new StringValueWrapper("Confirm");
                _btnConfirmGen = new MVCViewButton("BusinessLine.Tendering.ChangeProcTeamSuplier_Deprecated.btnConfirmGen")
				{
					Controller = this,
					Id = "btnConfirmGen",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CreateTeamAutomatically.Value.Value == true),
					ParentElement = _frmMainFormTblContainerTableTrRow2TdCell3DivButtons,
					HelpText = _btnConfirmGenText,
					Title = _btnConfirmGenText,
					Text = _btnConfirmGenText
					};
                if(_btnConfirmGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceFormatWrapper = _btnConfirmGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in sentenceFormatWrapper.Values)
					{
						sentenceValues.Add(new { Type = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
                    _btnConfirmGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
                // Posts the form by Ajax to ChangeTeam. Because BypassFormSubmit is false, the
                // radio and select values arrive in frmData.
                _btnConfirmGen.OnClick.Add(
                    new MVCViewElementPostBackTrigger
                    { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ChangeTeam", UseAjax = true, BlockForm = true }
                );
                GetServiceActionConfiguration(new string[] { 
					"ChangeProcTeamSuplier_DeprecatedSupport.ChangeTeam"}, _btnConfirmGen);
            }
        }

        /// <summary>
        /// Confirm button for choosing an existing team, visible only while CreateTeamAutomatically
        /// is false. It uses the same ChangeTeam trigger and service configuration as
        /// btnConfirmGen.
        /// </summary>
        public virtual void InitializeConfirm1GenElement()
        {
            if(_btnConfirm1Gen == null)
            {
                StringValueWrapper _btnConfirm1GenText = new StringValueWrapper("Confirm");
                _btnConfirm1Gen = new MVCViewButton("BusinessLine.Tendering.ChangeProcTeamSuplier_Deprecated.btnConfirm1Gen")
				{
					Controller = this,
					Id = "btnConfirm1Gen",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CreateTeamAutomatically.Value.Value == false),
					ParentElement = _frmMainFormTblContainerTableTrRow2TdCell3DivButtons,
					HelpText = _btnConfirm1GenText,
					Title = _btnConfirm1GenText,
					Text = _btnConfirm1GenText
					};
                if(_btnConfirm1Gen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceFormatWrapper = _btnConfirm1Gen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in sentenceFormatWrapper.Values)
					{
						sentenceValues.Add(new { Type = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
                    _btnConfirm1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
                _btnConfirm1Gen.OnClick.Add(
                    new MVCViewElementPostBackTrigger
                    { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ChangeTeam", UseAjax = true, BlockForm = true }
                );
                GetServiceActionConfiguration(new string[] { 
					"ChangeProcTeamSuplier_DeprecatedSupport.ChangeTeam"}, _btnConfirm1Gen);
            }
        }

        /// <summary>
        /// Alert row whose IsVisible delegate is evaluated against Model.ShowTeamAlert at render
        /// time rather than at build time.
        /// </summary>
        public virtual void InitializeTeamUserAlertRowElement()
        {
            if(_trTeamUserAlertRow == null)
            {
                _trTeamUserAlertRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trTeamUserAlertRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.ShowTeamAlert == true),
					ParentElement = _frmMainFormTblContainerTable,
					Cells = new MVCViewTableCellCollection()
				};
				InitializeTeamUserAlertElement();
                _trTeamUserAlertRow.Cells.Add(_tdTeamUserAlert);
            }
        }

        /// <summary>
        /// Alert cell spanning two columns. It holds an icon, a spacer literal and the warning
        /// label, in that order.
        /// </summary>
        public virtual void InitializeTeamUserAlertElement()
        {
            if(_tdTeamUserAlert == null)
            {
                _tdTeamUserAlert = new MVCViewTableCell(null);
				_tdTeamUserAlert.Controller = this;
				_tdTeamUserAlert.Id = "tdTeamUserAlert";
				_tdTeamUserAlert.ParentElement = _trTeamUserAlertRow;
				_tdTeamUserAlert.ColumnSpan = new IntValueWrapper(2);
				_tdTeamUserAlert.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeImageTeamUserAlertElement();
                _tdTeamUserAlert.ChildElements.Add(_imgImageTeamUserAlert);
				InitializeTeamUserAlertSpacer1Element();
                _tdTeamUserAlert.ChildElements.Add(_tdTeamUserAlertLitSpacer1);
				InitializeImageTeamUserAlertTextElement();
                _tdTeamUserAlert.ChildElements.Add(_lblImageTeamUserAlertText);
				_tdTeamUserAlert.ColumnSpan = new IntValueWrapper(2);
            }
        }

        public virtual void InitializeImageTeamUserAlertElement()
        {
            if(_imgImageTeamUserAlert == null)
            {
                _imgImageTeamUserAlert = new MVCViewImage(null);
				_imgImageTeamUserAlert.Controller = this;
				_imgImageTeamUserAlert.Id = "imgImageTeamUserAlert";
				_imgImageTeamUserAlert.ParentElement = _tdTeamUserAlert;
				// The icon source is resolved through GenerateContentUrl from a path relative to
				// the content Images folder.
				_imgImageTeamUserAlert.Source = new StringValueWrapper(GenerateContentUrl(@"Images\basic16 (35).png"));
            }
        }

        /// <summary>
        /// Literal holding the non-breaking-space entity, separating the icon from the warning
        /// text.
        /// </summary>
        public virtual void InitializeTeamUserAlertSpacer1Element()
        {
            if(_tdTeamUserAlertLitSpacer1 == null)
            {
                _tdTeamUserAlertLitSpacer1 = new MVCViewLiteral(null);
				_tdTeamUserAlertLitSpacer1.Controller = this;
				_tdTeamUserAlertLitSpacer1.Id = "tdTeamUserAlert_litSpacer1";
				_tdTeamUserAlertLitSpacer1.ParentElement = _tdTeamUserAlert;
                _tdTeamUserAlertLitSpacer1.Text = new StringValueWrapper("&nbsp;");
                if(_tdTeamUserAlertLitSpacer1.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceFormatWrapper = _tdTeamUserAlertLitSpacer1.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in sentenceFormatWrapper.Values)
					{
						sentenceValues.Add(new { Type = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
                    _tdTeamUserAlertLitSpacer1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
        }

        public virtual void InitializeImageTeamUserAlertTextElement()
        {
            if(_lblImageTeamUserAlertText == null)
            {
                // The warning text contains inline bold markup. It serves as the label's help
                // text, title and visible text.
                StringValueWrapper _lblImageTeamUserAlertTextText = new StringValueWrapper("<b>Warning:</b> You are not part of the selected team. If you continue you will not be able to execute any action in this  dossier");
                _lblImageTeamUserAlertText = new MVCViewLabel("BusinessLine.Tendering.ChangeProcTeamSuplier_Deprecated.lblImageTeamUserAlertText");
				_lblImageTeamUserAlertText.Controller = this;
				_lblImageTeamUserAlertText.Id = "lblImageTeamUserAlertText";
				_lblImageTeamUserAlertText.ParentElement = _tdTeamUserAlert;
				_lblImageTeamUserAlertText.HelpText = _lblImageTeamUserAlertTextText;
				_lblImageTeamUserAlertText.Title = _lblImageTeamUserAlertTextText;
				_lblImageTeamUserAlertText.Text = _lblImageTeamUserAlertTextText;
                if(_lblImageTeamUserAlertText.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceFormatWrapper = _lblImageTeamUserAlertText.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in sentenceFormatWrapper.Values)
					{
						sentenceValues.Add(new { Type = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
                    _lblImageTeamUserAlertText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
        }

        /// <summary>
        /// Base elements are built first, then the form tree, then the OnAfterInitializeElements
        /// hook, which can adjust the finished tree. Because the initializers skip fields that are
        /// already set, a second call on the same instance reuses the existing tree unless
        /// CleanElements ran in between.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Resets every element field declared above to null, so the next InitializeElements
        /// rebuilds the whole tree.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblContainerTable = null;
            _frmMainFormTblContainerTableTrRow0 = null;
            _frmMainFormTblContainerTableTrRow0TdCell1 = null;
            _lblTeamSelectionGen = null;
            _frmMainFormTblContainerTableTrRow1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1 = null;
            _rdbgTeamSelectionRadioButtonP2Gen = null;
            _frmMainFormTblContainerTableTrRow2 = null;
            _frmMainFormTblContainerTableTrRow2TdCell1 = null;
            _selProcTeamSelect = null;
            _frmMainFormTblContainerTableTrRow2TdCell2 = null;
            _spnnbspGen = null;
            _frmMainFormTblContainerTableTrRow2TdCell3 = null;
            _frmMainFormTblContainerTableTrRow2TdCell3DivButtons = null;
            _btnCancelGen = null;
            _btnConfirmGen = null;
            _btnConfirm1Gen = null;
            _trTeamUserAlertRow = null;
            _tdTeamUserAlert = null;
            _imgImageTeamUserAlert = null;
            _tdTeamUserAlertLitSpacer1 = null;
            _lblImageTeamUserAlertText = null;
        }
        #endregion
        
        /// <summary>
        /// Fills only values that are unset, so posted or stored values are kept.
        /// CreateTeamAutomatically defaulting to false means a fresh model starts in "Select
        /// Existing Team" mode. CanChangeTeam and IsCreateErrorsAndOmissionsAvailable default to
        /// true; the others default to false or the type default.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (! Model.UsingTeams.HasValue) { Model.UsingTeams.Value = false; }
			if (! Model.CreateTeamAutomatically.HasValue) { Model.CreateTeamAutomatically.Value = false; }
			if (! Model.HasAccessToManageTeam.HasValue) { Model.HasAccessToManageTeam.Value = false; }
			if (! Model.HasNegotiationNotice.HasValue) { Model.HasNegotiationNotice.Value = false; }
			if (! Model.SelectedFilter.HasValue) { Model.SelectedFilter.Value = default(AlneDex.Services.Marketplace.Contracts.Tendering.WallFiltersDataContract); }
			if (! Model.IsCreateReplyActionAvailable.HasValue) { Model.IsCreateReplyActionAvailable.Value = false; }
			if (! Model.HasNegotiationAuction.HasValue) { Model.HasNegotiationAuction.Value = false; }
			if (! Model.ShowEAuctionWidget.HasValue) { Model.ShowEAuctionWidget.Value = false; }
			if (! Model.IsCreateErrorsAndOmissionsAvailable.HasValue) { Model.IsCreateErrorsAndOmissionsAvailable.Value = true; }
			if (! Model.CanChangeTeam.HasValue) { Model.CanChangeTeam.Value = true; }
        }

        /// <summary>
        /// Assigns fresh containers unconditionally, replacing whatever these attributes held. Only
        /// SelectedDocsIds also gets InitializeChildNodes called on its new node.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SelectedDocsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            Model.SelectedDocsIds.Value.InitializeChildNodes();
			Model.Clarifications.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
			Model.ErrorsAndOmissions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
			Model.Objections.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
			Model.CurrentContractNotice.Value = new AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel();
			Model.CurrentDetails.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.WallDetailsModel();
        }
        
        #region Actions Methods
        /// <summary>
        /// Handles both confirm buttons. The model is created only when model storage is off and no
        /// model exists. The posted form values are then written into the value nodes before any
        /// check runs, so the checks and ChangeTeamInternal see the user's choices.
        /// </summary>
        public ActionResult ChangeTeam(System.Web.Mvc.FormCollection frmData) 
        { 
			if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            // EmptyResult is the fallback result. On an Ajax request that fails the credit or
            // meta-action check, the message is queued and an empty response is returned.
            ActionResult result = new EmptyResult();
            // The credit key is "ChangeProcTeamSuplier_DeprecatedSupport.ChangeTeam"; without
            // enough credits, ChangeTeamInternal never runs.
            if(HasCreditsToPerformAction("ChangeProcTeamSuplier_DeprecatedSupport.ChangeTeam"))
            {
                if(ExecuteBeforeActionMetaAction("ChangeTeam"))
                {
                    result = ChangeTeamInternal(frmData);
                    // The after meta-action runs only once ChangeTeamInternal has returned; an
                    // exception thrown there skips it and the credit booking.
                    ExecuteAfterActionMetaAction("ChangeTeam");

                    // Credits are booked only when the action reports success, under the
                    // ScreenCode-prefixed key.
                    if(IsActionSuccesful())
                    {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeProcTeamSuplier_DeprecatedSupport.ChangeTeam", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangeTeam");
                    // For a full-page request, the tree is rebuilt and the view re-rendered so the
                    // queued message has a page to appear on.
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result; 
        }

        /// <summary>
        /// Default body for ChangeTeam: rebuilds the elements and renders the view. Subclasses
        /// override this to act on the posted team choice.
        /// </summary>
        protected virtual ActionResult ChangeTeamInternal(System.Web.Mvc.FormCollection frmData) 
        { 
								InitializeElements();
            return View(ViewName, Model); 
        }

        /// <summary>
        /// Target of the radio group's click trigger. It follows the same model, credit and
        /// meta-action sequence as ChangeTeam, with keys ending in
        /// ChangeCreateTeamAutomaticallyPostBack.
        /// </summary>
        public ActionResult ChangeCreateTeamAutomaticallyPostBack(System.Web.Mvc.FormCollection frmData) 
        { 
			if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("ChangeProcTeamSuplier_DeprecatedSupport.ChangeCreateTeamAutomaticallyPostBack"))
            {
                if(ExecuteBeforeActionMetaAction("ChangeCreateTeamAutomaticallyPostBack"))
                {
                    result = ChangeCreateTeamAutomaticallyPostBackInternal(frmData);
                    ExecuteAfterActionMetaAction("ChangeCreateTeamAutomaticallyPostBack");

                    if(IsActionSuccesful())
                    {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeProcTeamSuplier_DeprecatedSupport.ChangeCreateTeamAutomaticallyPostBack", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangeCreateTeamAutomaticallyPostBack");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result; 
        }

        /// <summary>
        /// Re-rendering evaluates the IsVisible delegates against the flag just posted. This
        /// switches between showing the team select with btnConfirm1Gen and showing only
        /// btnConfirmGen.
        /// </summary>
        protected virtual ActionResult ChangeCreateTeamAutomaticallyPostBackInternal(System.Web.Mvc.FormCollection frmData) 
        { 
								InitializeElements();
            return View(ViewName, Model); 
        }

        
        #endregion

        #region Model filling methods

        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
            
        }

		private void MainFormUpdateReferenceDataVersionNorm()
        {
            
        }

		private void MainFormExtensibleAttributesUpdate()
        {
            
        }

        #endregion
        #region internal action methods
        
        /// <summary>
        /// Opens the screen. A missing model closes the modal before any credit check. No form data
        /// is read, since the request is a GET.
        /// </summary>
        [System.Web.Mvc.HttpGet]
        public ActionResult Index()
        {
            if(Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("ChangeProcTeamSuplier_DeprecatedSupport.Index"))
            {
                if(ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");

                    if(IsActionSuccesful())
                    {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeProcTeamSuplier_DeprecatedSupport.Index", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result; 
            
        }

        /// <summary>
        /// Unlike the other *Internal methods, this one also calls InitializeViewActions before
        /// rendering.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Same guard and pipeline as Index. A missing model closes the modal straight away.
        /// </summary>
        [System.Web.Mvc.HttpGet]
        public ActionResult Cancel()
        {
            if(Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("ChangeProcTeamSuplier_DeprecatedSupport.Cancel"))
            {
                if(ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");

                    if(IsActionSuccesful())
                    {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeProcTeamSuplier_DeprecatedSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result; 
            
        }

        /// <summary>
        /// Default cancel behaviour closes the modal without touching the model.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }

        #endregion
        
        #region Navigation Methods

        #endregion
        
        #region Service Action Methods

		#endregion
        
        #region Methods needed by the base functionality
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
        /// Maps the two bindable paths, "Model_CreateTeamAutomatically" and "Model_NewProcTeamId",
        /// to their model nodes. Any other path, or a node that is not an INode, yields null. For
        /// example, "Model_NewProcTeamId" returns Model.NewProcTeamId, while "Model_UsingTeams"
        /// returns null.
        /// </summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            object retValue = null;

            switch (modelAttributePath)
            {
                                                
                case "Model_CreateTeamAutomatically": retValue = Model.CreateTeamAutomatically; break;
                                                
                case "Model_NewProcTeamId": retValue = Model.NewProcTeamId; break;
                            }
            return retValue as INode;
        }

        
            #endregion
        
        
    }
}
