using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Abstract base for the change-procedure-team support screen, typed to BuyerWorkAreaModel, so
    /// Model in every lambda and action below is that model. Each Initialize and Internal method is
    /// virtual or protected virtual, so a derived class can replace one step of the tree building
    /// or one action body without copying the rest.
    /// </summary>
    public abstract class ChangeProcTeamBuyerWorkAreaSupportControllerGenerated: BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
    {
        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME feed the AreaName and ControllerName overrides and the
        /// Cancel button trigger. The radio and Confirm postback triggers spell the same two names
        /// as string literals, so a rename has to change both the constants and those literals or
        /// the postbacks will target the old route.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ChangeProcTeamBuyerWorkAreaSupport";
        /// <summary>
        /// Every View(ViewName, Model) call in the actions renders this page through the ViewName
        /// override, so changing the path here moves all render paths at once, including the
        /// failure branches.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/BuyerWorkArea/ChangeProcTeamBuyerWorkAreaSupportView.aspx";

        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// ScreenCode is the prefix of every credit key built in the actions. For ChangeTeam the
        /// key becomes "BusinessLine.Tendering.ChangeProcTeamBuyerWorkArea" +
        /// ".ChangeProcTeamBuyerWorkAreaSupport.ChangeTeam", while the HasCreditsToPerformAction
        /// checks use only the "ChangeProcTeamBuyerWorkAreaSupport.ChangeTeam" part.
        /// </summary>
        public override string ScreenCode { get { return "BusinessLine.Tendering.ChangeProcTeamBuyerWorkArea"; } }

        /// <summary>
        /// Fields for each node of the view element tree. A null field means "not built yet": every
        /// Initialize method tests its own field before creating anything, and CleanElements sets
        /// them all back to null so that the next InitializeElements builds a fresh tree instead of
        /// reusing stale elements.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblTeamSelectionGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgTeamSelectionRadioButtonP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selProcTeamSelect;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow2TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnnbspGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow2TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormTblContainerTableTrRow2TdCell3DivButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancel2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirmGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirm1Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trTeamUserAlertRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdTeamUserAlert;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgImageTeamUserAlert;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral _tdTeamUserAlertLitSpacer1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblImageTeamUserAlertText;
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; null until the first call fills it.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// Builds the list of four screen codes on first use and returns that same list instance on
        /// every later call. A caller that adds to or removes from the returned list therefore
        /// changes what every later caller sees.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The null test makes the four Add calls run once per controller instance; without it,
            // each call would append the codes again and produce duplicates.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();

                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Root of the tree build. It creates the form with no parent, builds the container table
        /// beneath it and publishes the form in ViewData. Nothing happens if the form already
        /// exists, so calling it twice leaves the first tree in place.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if(this._frmMainForm == null)
            {
                // The form gets the "frmMainForm" id. Every child below points back to its parent
                // field through ParentElement, which only works because each parent field is
                // assigned before its children's Initialize methods run.
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null)
                {
                    Controller = this,
                    Id = @"frmMainForm"
                };
                _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The child has to be initialized before the Add on the next line. That Add reads
                // _frmMainFormTblContainerTable, which would still be null if the call were
                // removed or moved after it.
                InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
                // The view looks up the finished form under the "frmMainForm" key. The assignment
                // sits inside the null check, so it only happens when the form is first built in
                // this instance.
                ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        /// <summary>
        /// Builds the container table under the form and appends its four rows in a fixed order:
        /// the heading label row, the radio row, the drop-down and buttons row, and the warning row
        /// last. The order of the Add calls is the render order.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if(this._frmMainFormTblContainerTable == null)
            {
                // ParentElement reads _frmMainForm at this moment. When this method is reached
                // through InitializeMainFormElement, the form is already assigned; a direct call
                // before the form exists would leave ParentElement null.
                this._frmMainFormTblContainerTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblContainerTable",
                    CssClass = @"FormContainer",
                    ParentElement = _frmMainForm
                };
                _frmMainFormTblContainerTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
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
        /// Row 0 holds a single cell with the "Team Selection" heading label. Its Cells collection
        /// is created fresh before the cell is added, so the row never carries cells from an
        /// earlier build.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow0Element()
        {
            if(this._frmMainFormTblContainerTableTrRow0 == null)
            {
                this._frmMainFormTblContainerTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblContainerTable_trRow0",
                    ParentElement = _frmMainFormTblContainerTable
                };
                _frmMainFormTblContainerTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow0Cell1Element();
                _frmMainFormTblContainerTableTrRow0.Cells.Add(_frmMainFormTblContainerTableTrRow0TdCell1);
            }
        }
        /// <summary>
        /// Cell with CssClass "Field" that holds the heading label. Like every container here, it
        /// creates its ChildElements collection before calling the child initializer and adding the
        /// result.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow0Cell1Element()
        {
            if(this._frmMainFormTblContainerTableTrRow0TdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblContainerTable_trRow0_tdCell1",
                    CssClass = @"Field",
                    ParentElement = _frmMainFormTblContainerTableTrRow0
                };
                _frmMainFormTblContainerTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeTeamSelectionGenElement();
                _frmMainFormTblContainerTableTrRow0TdCell1.ChildElements.Add(_lblTeamSelectionGen);
            }
        }
        /// <summary>
        /// Creates the heading label. One StringValueWrapper instance is shared by HelpText, Title
        /// and Text, so all three show the same "Team Selection" string.
        /// </summary>
        public virtual void InitializeTeamSelectionGenElement()
        {
            if(this._lblTeamSelectionGen == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Team Selection")
                ;
                // The string passed to the constructor is the element's resource key, screen code
                // plus element id. Each label, button, radio group and select below follows the
                // same key pattern.
                this._lblTeamSelectionGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeProcTeamBuyerWorkArea.lblTeamSelectionGen")
                {
                    Controller = this,
                    Id = @"lblTeamSelectionGen",
                    ParentElement = _frmMainFormTblContainerTableTrRow0TdCell1,
                    HelpText = titleValueWrapper,
                    Title = titleValueWrapper,
                    Text = titleValueWrapper
                };
                // The sentence-values block runs only when Text holds a StringFormatValueWrapper.
                // It copies each parameter wrapper's value, or an empty string when a wrapper has
                // no value, into a list of ParamName/Value objects. It then serializes that list
                // into the element's data-sentencevalues HTML attribute.
                if(this._lblTeamSelectionGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> textParamValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfv = this._lblTeamSelectionGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> pvw in sfv.Values)
                    {
                        // Worked example: with two parameter wrappers, the first holding "A" and
                        // the second empty, the list becomes [{ParamName "", Value "A"},
                        // {ParamName "", Value ""}]. ParamName is always an empty string here.
                        textParamValues.Add(new { ParamName = "", Value = (pvw.HasValue ? pvw.Value : string.Empty) });
                    }
                    this._lblTeamSelectionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textParamValues);
                }
            }
        }
        /// <summary>
        /// Row 1 holds one "Field" cell containing the radio group that switches between automatic
        /// team creation and selecting an existing team.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if(this._frmMainFormTblContainerTableTrRow1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblContainerTable_trRow1",
                    ParentElement = _frmMainFormTblContainerTable
                };
                _frmMainFormTblContainerTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }
        /// <summary>
        /// Cell for the radio group, built and attached in the same order as the other cells: the
        /// cell is created first, then its child collection, then the child.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if(this._frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1",
                    CssClass = @"Field",
                    ParentElement = _frmMainFormTblContainerTableTrRow1
                };
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeTeamSelectionRadioButtonP2GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_rdbgTeamSelectionRadioButtonP2Gen);
            }
        }
        /// <summary>
        /// Builds the two-option radio group bound to Model.CreateTeamAutomatically. Clicking an
        /// option posts the whole form back by Ajax so the server can re-render with the other set
        /// of fields and buttons visible. HelpText and Title share an empty string wrapper.
        /// </summary>
        public virtual void InitializeTeamSelectionRadioButtonP2GenElement()
        {
            if(this._rdbgTeamSelectionRadioButtonP2Gen == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._rdbgTeamSelectionRadioButtonP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeProcTeamBuyerWorkArea.rdbgTeamSelectionRadioButtonP2GenFalseText")
                {
                    Controller = this,
                    Id = @"rdbgTeamSelectionRadioButtonP2Gen",
                    Name = @"rdbgTeamSelectionRadioButtonP2Gen",
                    ValueNode = () => { return Model.CreateTeamAutomatically; },
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1,
                    HelpText = titleValueWrapper,
                    Title = titleValueWrapper,
                    DisplayVertical = true
                };
                // A postback trigger on click. BypassFormSubmit false sends the form fields,
                // UseAjax true sends the request by Ajax, and BlockForm true blocks the form while
                // the ChangeCreateTeamAutomaticallyPostBack action runs.
                this._rdbgTeamSelectionRadioButtonP2Gen.OnClick.Add(
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger { AreaName = "Tendering", ControllerName = "ChangeProcTeamBuyerWorkAreaSupport", BypassFormSubmit = false, ActionName = "ChangeCreateTeamAutomaticallyPostBack", UseAjax = true, BlockForm = true }
                 );
                // The boolean item creator produces the two radio options from
                // Model.CreateTeamAutomatically. The display texts "Create Automatically from
                // Existing User Group" and "Select Existing Team" are paired in the same order as
                // the TrueText and FalseText resource keys that follow them.
                _rdbgTeamSelectionRadioButtonP2Gen.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgTeamSelectionRadioButtonP2Gen, Model.CreateTeamAutomatically, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create Automatically from Existing User Group"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select Existing Team"), "BusinessLine.Tendering.ChangeProcTeamBuyerWorkArea.rdbgTeamSelectionRadioButtonP2GenTrueText", "BusinessLine.Tendering.ChangeProcTeamBuyerWorkArea.rdbgTeamSelectionRadioButtonP2GenFalseText");
                // The model node is tagged only when it exists and is enabled. It receives a node
                // identifier whose Name is "rdbgTeamSelectionRadioButtonP2Gen", the same as the
                // element's Name. A disabled or null node keeps whatever NodeId it already had.
                if(!object.ReferenceEquals(Model.CreateTeamAutomatically, null) && Model.CreateTeamAutomatically.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CreateTeamAutomatically);
                    nodeId.Name = "rdbgTeamSelectionRadioButtonP2Gen";
                    Model.CreateTeamAutomatically.NodeId = nodeId;
                }
                // Applies the service action configuration for the postback action key to the
                // radio group. The key matches the one used by the credit check in
                // ChangeCreateTeamAutomaticallyPostBack.
                GetServiceActionConfiguration(new string[]{"ChangeProcTeamBuyerWorkAreaSupport.ChangeCreateTeamAutomaticallyPostBack"}, _rdbgTeamSelectionRadioButtonP2Gen);
            }
        }
        /// <summary>
        /// Row 2 holds three cells in this order: the team drop-down, a non-breaking-space spacer,
        /// and the button cell spanning two columns. The first two are hidden when automatic
        /// creation is chosen; the button cell has no visibility rule.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow2Element()
        {
            if(this._frmMainFormTblContainerTableTrRow2 == null)
            {
                this._frmMainFormTblContainerTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblContainerTable_trRow2",
                    ParentElement = _frmMainFormTblContainerTable
                };
                _frmMainFormTblContainerTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow2Cell1Element();
                _frmMainFormTblContainerTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow2TdCell1);
                InitializeMainFormContainerTableRow2Cell2Element();
                _frmMainFormTblContainerTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow2TdCell2);
                InitializeMainFormContainerTableRow2Cell3Element();
                _frmMainFormTblContainerTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow2TdCell3);
            }
        }
        /// <summary>
        /// This cell's visibility is evaluated through a delegate. It is visible only when
        /// Model.CreateTeamAutomatically's value equals false, which is the "Select Existing Team"
        /// choice. object.Equals returns false for a null value, so an unset choice hides the cell.
        /// SetModelDefaultValues turns a missing choice into false, which shows it.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow2Cell1Element()
        {
            if(this._frmMainFormTblContainerTableTrRow2TdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblContainerTable_trRow2_tdCell1",
                    CssClass = @"Field",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return object.Equals(Model.CreateTeamAutomatically.Value.Value, false); }),
                    ParentElement = _frmMainFormTblContainerTableTrRow2
                };
                _frmMainFormTblContainerTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeProcTeamSelectElement();
                _frmMainFormTblContainerTableTrRow2TdCell1.ChildElements.Add(_selProcTeamSelect);
            }
        }
        /// <summary>
        /// Builds the team drop-down bound to Model.NewProcTeamId and filled from
        /// Model.AvaiableTeams. Its options are produced by the item creator, not stored in the
        /// element.
        /// </summary>
        public virtual void InitializeProcTeamSelectElement()
        {
            if(this._selProcTeamSelect == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._selProcTeamSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.ChangeProcTeamBuyerWorkArea.selProcTeamSelect")
                {
                    Controller = this,
                    Id = @"selProcTeamSelect",
                    Name = @"selProcTeamSelect",
                    ValueNode = () => { return Model.NewProcTeamId; },
                    ParentElement = _frmMainFormTblContainerTableTrRow2TdCell1,
                    HelpText = titleValueWrapper,
                    Title = titleValueWrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Auto,
                    ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel>(Model.AvaiableTeams, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel>((item) => { return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null) 
                    {
                        Text = item.Value.Name, Value = item.Value.Id, Selected = Model.NewProcTeamId.HasValue && Model.NewProcTeamId.Value.Equals(item.Value.Id.Value)
                    }; })) as  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCViewElementCreator<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption>
                };
                // Same tagging as for the radio group. An enabled, non-null NewProcTeamId node
                // gets an identifier named "selProcTeamSelect", matching the select's Name.
                if(!object.ReferenceEquals(Model.NewProcTeamId, null) && Model.NewProcTeamId.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.NewProcTeamId);
                    nodeId.Name = "selProcTeamSelect";
                    Model.NewProcTeamId.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// Spacer cell, hidden under the same rule as the drop-down cell, so both disappear
        /// together when automatic creation is chosen.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow2Cell2Element()
        {
            if(this._frmMainFormTblContainerTableTrRow2TdCell2 == null)
            {
                this._frmMainFormTblContainerTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblContainerTable_trRow2_tdCell2",
                    CssClass = @"Field",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return object.Equals(Model.CreateTeamAutomatically.Value.Value, false); }),
                    ParentElement = _frmMainFormTblContainerTableTrRow2
                };
                _frmMainFormTblContainerTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializenbspGenElement();
                _frmMainFormTblContainerTableTrRow2TdCell2.ChildElements.Add(_spnnbspGen);
            }
        }
        /// <summary>
        /// A span whose text is the HTML entity for a non-breaking space. It keeps the spacer cell
        /// from rendering empty.
        /// </summary>
        public virtual void InitializenbspGenElement()
        {
            if(this._spnnbspGen == null)
            {
                this._spnnbspGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    Controller = this,
                    Id = @"spnnbspGen",
                    ParentElement = _frmMainFormTblContainerTableTrRow2TdCell2
                };
                _spnnbspGen.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;")
                ;
                if(this._spnnbspGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> textParamValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfv = this._spnnbspGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> pvw in sfv.Values)
                    {
                        textParamValues.Add(new { ParamName = "", Value = (pvw.HasValue ? pvw.Value : string.Empty) });
                    }
                    this._spnnbspGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textParamValues);
                }
            }
        }
        /// <summary>
        /// The button cell has no IsVisible rule, so Cancel stays available in both modes. Which
        /// Confirm button appears is decided by the buttons' own visibility rules.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow2Cell3Element()
        {
            if(this._frmMainFormTblContainerTableTrRow2TdCell3 == null)
            {
                this._frmMainFormTblContainerTableTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblContainerTable_trRow2_tdCell3",
                    ParentElement = _frmMainFormTblContainerTableTrRow2,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2)
                };
                _frmMainFormTblContainerTableTrRow2TdCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeMainFormContainerTableRow2Cell3ButtonsElement();
                _frmMainFormTblContainerTableTrRow2TdCell3.ChildElements.Add(_frmMainFormTblContainerTableTrRow2TdCell3DivButtons);
                // ColumnSpan is assigned a second time after the children are added. The value is
                // the same 2 set in the initializer, so the rendered span is 2 either way.
                _frmMainFormTblContainerTableTrRow2TdCell3.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
            }
        }
        /// <summary>
        /// The button strip uses CssClass "FenlalioButtonLine". Its Add calls place Cancel first,
        /// then the Confirm button for automatic creation, then the Confirm button for an existing
        /// team.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow2Cell3ButtonsElement()
        {
            if(this._frmMainFormTblContainerTableTrRow2TdCell3DivButtons == null)
            {
                this._frmMainFormTblContainerTableTrRow2TdCell3DivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblContainerTable_trRow2_tdCell3_divButtons",
                    CssClass = @"FenlalioButtonLine",
                    ParentElement = _frmMainFormTblContainerTableTrRow2TdCell3
                };
                _frmMainFormTblContainerTableTrRow2TdCell3DivButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeCancel2GenElement();
                _frmMainFormTblContainerTableTrRow2TdCell3DivButtons.ChildElements.Add(_btnCancel2Gen);
                InitializeConfirmGenElement();
                _frmMainFormTblContainerTableTrRow2TdCell3DivButtons.ChildElements.Add(_btnConfirmGen);
                InitializeConfirm1GenElement();
                _frmMainFormTblContainerTableTrRow2TdCell3DivButtons.ChildElements.Add(_btnConfirm1Gen);
            }
        }
        /// <summary>
        /// Builds the Cancel button, whose label, title and help text all share the "Cancel"
        /// wrapper.
        /// </summary>
        public virtual void InitializeCancel2GenElement()
        {
            if(this._btnCancel2Gen == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel")
                ;
                this._btnCancel2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ChangeProcTeamBuyerWorkArea.btnCancel2Gen")
                {
                    Controller = this,
                    Id = @"btnCancel2Gen",
                    ParentElement = _frmMainFormTblContainerTableTrRow2TdCell3DivButtons,
                    HelpText = titleValueWrapper,
                    Title = titleValueWrapper,
                    Text = titleValueWrapper
                };
                if(this._btnCancel2Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> textParamValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfv = this._btnCancel2Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> pvw in sfv.Values)
                    {
                        textParamValues.Add(new { ParamName = "", Value = (pvw.HasValue ? pvw.Value : string.Empty) });
                    }
                    this._btnCancel2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textParamValues);
                }
                // Unlike the postback triggers, this call-action trigger sends an Ajax GET to
                // Cancel and submits no form data. That matches Cancel's HttpGet attribute and its
                // lack of a form parameter.
                this._btnCancel2Gen.OnClick.Add(
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get }
                );
                // Applies the service action configuration for the Cancel action key, the same key
                // Cancel passes to its credit check.
                GetServiceActionConfiguration(new string[]{"ChangeProcTeamBuyerWorkAreaSupport.Cancel"}, _btnCancel2Gen);
            }
        }
        /// <summary>
        /// Builds the Confirm button shown for automatic creation. It is visible only when
        /// Model.CreateTeamAutomatically's value equals true.
        /// </summary>
        public virtual void InitializeConfirmGenElement()
        {
            if(this._btnConfirmGen == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm")
                ;
                this._btnConfirmGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ChangeProcTeamBuyerWorkArea.btnConfirmGen")
                {
                    Controller = this,
                    Id = @"btnConfirmGen",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return object.Equals(Model.CreateTeamAutomatically.Value.Value, true); }),
                    ParentElement = _frmMainFormTblContainerTableTrRow2TdCell3DivButtons,
                    HelpText = titleValueWrapper,
                    Title = titleValueWrapper,
                    Text = titleValueWrapper
                };
                if(this._btnConfirmGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> textParamValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfv = this._btnConfirmGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> pvw in sfv.Values)
                    {
                        textParamValues.Add(new { ParamName = "", Value = (pvw.HasValue ? pvw.Value : string.Empty) });
                    }
                    this._btnConfirmGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textParamValues);
                }
                // Posts the form by Ajax to ChangeTeam with the form fields included, so the
                // current radio choice and drop-down value reach UpdateValueNodes in that action.
                this._btnConfirmGen.OnClick.Add(
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger { AreaName = "Tendering", ControllerName = "ChangeProcTeamBuyerWorkAreaSupport", BypassFormSubmit = false, ActionName = "ChangeTeam", UseAjax = true, BlockForm = true }
                );
                GetServiceActionConfiguration(new string[]{"ChangeProcTeamBuyerWorkAreaSupport.ChangeTeam"}, _btnConfirmGen);
            }
        }
        /// <summary>
        /// Builds the second Confirm button, visible only when the choice equals false. With the
        /// rule on the other Confirm button, exactly one Confirm shows when the value is true or
        /// false, and neither shows when it is null. Both buttons post to the same ChangeTeam
        /// action.
        /// </summary>
        public virtual void InitializeConfirm1GenElement()
        {
            if(this._btnConfirm1Gen == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm")
                ;
                this._btnConfirm1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ChangeProcTeamBuyerWorkArea.btnConfirm1Gen")
                {
                    Controller = this,
                    Id = @"btnConfirm1Gen",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return object.Equals(Model.CreateTeamAutomatically.Value.Value, false); }),
                    ParentElement = _frmMainFormTblContainerTableTrRow2TdCell3DivButtons,
                    HelpText = titleValueWrapper,
                    Title = titleValueWrapper,
                    Text = titleValueWrapper
                };
                if(this._btnConfirm1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> textParamValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfv = this._btnConfirm1Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> pvw in sfv.Values)
                    {
                        textParamValues.Add(new { ParamName = "", Value = (pvw.HasValue ? pvw.Value : string.Empty) });
                    }
                    this._btnConfirm1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textParamValues);
                }
                this._btnConfirm1Gen.OnClick.Add(
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger { AreaName = "Tendering", ControllerName = "ChangeProcTeamBuyerWorkAreaSupport", BypassFormSubmit = false, ActionName = "ChangeTeam", UseAjax = true, BlockForm = true }
                );
                // Both Confirm buttons receive the configuration for the same ChangeTeam action
                // key.
                GetServiceActionConfiguration(new string[]{"ChangeProcTeamBuyerWorkAreaSupport.ChangeTeam"}, _btnConfirm1Gen);
            }
        }
        /// <summary>
        /// Last row of the table, shown only when Model.ShowTeamAlert's value equals true. A false
        /// or null value hides the row with its image and warning text.
        /// </summary>
        public virtual void InitializeTeamUserAlertRowElement()
        {
            if(this._trTeamUserAlertRow == null)
            {
                this._trTeamUserAlertRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"trTeamUserAlertRow",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return object.Equals(Model.ShowTeamAlert.Value.Value, true); }),
                    ParentElement = _frmMainFormTblContainerTable
                };
                _trTeamUserAlertRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeTeamUserAlertElement();
                _trTeamUserAlertRow.Cells.Add(_tdTeamUserAlert);
            }
        }
        /// <summary>
        /// The warning cell spans two columns and holds, in order, an icon, a non-breaking-space
        /// literal and the warning label. Its ColumnSpan is set again after the children with the
        /// same value 2.
        /// </summary>
        public virtual void InitializeTeamUserAlertElement()
        {
            if(this._tdTeamUserAlert == null)
            {
                this._tdTeamUserAlert = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdTeamUserAlert",
                    ParentElement = _trTeamUserAlertRow,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2)
                };
                _tdTeamUserAlert.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeImageTeamUserAlertElement();
                _tdTeamUserAlert.ChildElements.Add(_imgImageTeamUserAlert);
                InitializeTeamUserAlertSpacer1Element();
                _tdTeamUserAlert.ChildElements.Add(_tdTeamUserAlertLitSpacer1);
                InitializeImageTeamUserAlertTextElement();
                _tdTeamUserAlert.ChildElements.Add(_lblImageTeamUserAlertText);
                _tdTeamUserAlert.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
            }
        }
        /// <summary>
        /// The image has no text or sentence-values block. Its source is the content URL that
        /// GenerateContentUrl builds from the relative image path.
        /// </summary>
        public virtual void InitializeImageTeamUserAlertElement()
        {
            if(this._imgImageTeamUserAlert == null)
            {
                this._imgImageTeamUserAlert = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
                {
                    Controller = this,
                    Id = @"imgImageTeamUserAlert",
                    ParentElement = _tdTeamUserAlert,
                    Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\basic16 (35).png") )
                };
            }
        }
        /// <summary>
        /// A literal holding a non-breaking space that separates the icon from the warning text.
        /// </summary>
        public virtual void InitializeTeamUserAlertSpacer1Element()
        {
            if(this._tdTeamUserAlertLitSpacer1 == null)
            {
                this._tdTeamUserAlertLitSpacer1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral(null)
                {
                    Controller = this,
                    Id = @"tdTeamUserAlert_litSpacer1",
                    ParentElement = _tdTeamUserAlert
                };
                _tdTeamUserAlertLitSpacer1.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;")
                ;
                if(this._tdTeamUserAlertLitSpacer1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> textParamValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfv = this._tdTeamUserAlertLitSpacer1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> pvw in sfv.Values)
                    {
                        textParamValues.Add(new { ParamName = "", Value = (pvw.HasValue ? pvw.Value : string.Empty) });
                    }
                    this._tdTeamUserAlertLitSpacer1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textParamValues);
                }
            }
        }
        /// <summary>
        /// Builds the warning label. Its text contains a bold-tag markup fragment and is shared by
        /// HelpText, Title and Text. How the markup renders depends on how the label element
        /// outputs its text.
        /// </summary>
        public virtual void InitializeImageTeamUserAlertTextElement()
        {
            if(this._lblImageTeamUserAlertText == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("<b>Warning:</b> You are not part of the selected team. If you continue you will not be able to execute any action in this  dossier")
                ;
                this._lblImageTeamUserAlertText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeProcTeamBuyerWorkArea.lblImageTeamUserAlertText")
                {
                    Controller = this,
                    Id = @"lblImageTeamUserAlertText",
                    ParentElement = _tdTeamUserAlert,
                    HelpText = titleValueWrapper,
                    Title = titleValueWrapper,
                    Text = titleValueWrapper
                };
                if(this._lblImageTeamUserAlertText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> textParamValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfv = this._lblImageTeamUserAlertText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> pvw in sfv.Values)
                    {
                        textParamValues.Add(new { ParamName = "", Value = (pvw.HasValue ? pvw.Value : string.Empty) });
                    }
                    this._lblImageTeamUserAlertText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textParamValues);
                }
            }
        }

        /// <summary>
        /// Entry point for the tree. The base elements are initialized first, then the form tree,
        /// then OnAfterInitializeElements. That hook can rely on every field being set. Because of
        /// the null checks, a second call within the same instance adds nothing unless
        /// CleanElements ran in between.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();

            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Resets every element field to null, leaf and container alike. The next
        /// InitializeElements then rebuilds the entire tree, including the ViewData entry and the
        /// node identifiers on the model.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormTblContainerTable = null;
            this._frmMainFormTblContainerTableTrRow0 = null;
            this._frmMainFormTblContainerTableTrRow0TdCell1 = null;
            this._lblTeamSelectionGen = null;
            this._frmMainFormTblContainerTableTrRow1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1 = null;
            this._rdbgTeamSelectionRadioButtonP2Gen = null;
            this._frmMainFormTblContainerTableTrRow2 = null;
            this._frmMainFormTblContainerTableTrRow2TdCell1 = null;
            this._selProcTeamSelect = null;
            this._frmMainFormTblContainerTableTrRow2TdCell2 = null;
            this._spnnbspGen = null;
            this._frmMainFormTblContainerTableTrRow2TdCell3 = null;
            this._frmMainFormTblContainerTableTrRow2TdCell3DivButtons = null;
            this._btnCancel2Gen = null;
            this._btnConfirmGen = null;
            this._btnConfirm1Gen = null;
            this._trTeamUserAlertRow = null;
            this._tdTeamUserAlert = null;
            this._imgImageTeamUserAlert = null;
            this._tdTeamUserAlertLitSpacer1 = null;
            this._lblImageTeamUserAlertText = null;
        }

        /// <summary>
        /// Fills defaults only for model values that have no value yet. Values already present, for
        /// example from bound form data, are kept. Most flags default to false;
        /// IsCreateBuyerDossierActionAvailable, RequestCreationFinished, IsPrintPdfActionAvailable
        /// and IsCopyBuyerDossierActionAvailable default to true.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if(!Model.IsCreateExternalProposalActionAvailable.HasValue)
            {
                Model.IsCreateExternalProposalActionAvailable.Value = false;
            }
            if(!Model.IsCreateBuyerDossierActionAvailable.HasValue)
            {
                Model.IsCreateBuyerDossierActionAvailable.Value = true;
            }
            if(!Model.IsOpened.HasValue)
            {
                Model.IsOpened.Value = false;
            }
            if(!Model.IsCreateRequestActionAvailable.HasValue)
            {
                Model.IsCreateRequestActionAvailable.Value = false;
            }
            if(!Model.PhasesModalTitle.HasValue)
            {
                Model.PhasesModalTitle.Value = @"Phases";
            }
            if(!Model.InterestedListToPublishPageNumber.HasValue)
            {
                Model.InterestedListToPublishPageNumber.Value = 0;
            }
            if(!Model.IsCreateClarificationActionAvailable.HasValue)
            {
                Model.IsCreateClarificationActionAvailable.Value = false;
            }
            if(!Model.IsCreateEvaluationSheetActionAvailable.HasValue)
            {
                Model.IsCreateEvaluationSheetActionAvailable.Value = false;
            }
            if(!Model.RequestCreationFinished.HasValue)
            {
                Model.RequestCreationFinished.Value = true;
            }
            if(!Model.IsExportAllDocumentsAvailable.HasValue)
            {
                Model.IsExportAllDocumentsAvailable.Value = false;
            }
            // A missing CreateTeamAutomatically becomes false. Under the visibility rules above,
            // that shows the team drop-down and the Confirm button for an existing team.
            if(!Model.CreateTeamAutomatically.HasValue)
            {
                Model.CreateTeamAutomatically.Value = false;
            }
            if(!Model.IsCreateMessageActionAvailable.HasValue)
            {
                Model.IsCreateMessageActionAvailable.Value = false;
            }
            if(!Model.IsPrintPdfActionAvailable.HasValue)
            {
                Model.IsPrintPdfActionAvailable.Value = true;
            }
            if(!Model.IsPrintView.HasValue)
            {
                Model.IsPrintView.Value = false;
            }
            if(!Model.IsFullTimelineAvailable.HasValue)
            {
                Model.IsFullTimelineAvailable.Value = false;
            }
            if(!Model.IsCopyBuyerDossierActionAvailable.HasValue)
            {
                Model.IsCopyBuyerDossierActionAvailable.Value = true;
            }
            if(!Model.IsCopyRequestActionAvailable.HasValue)
            {
                Model.IsCopyRequestActionAvailable.Value = false;
            }
            if(!Model.HasAsynchronousDocuments.HasValue)
            {
                Model.HasAsynchronousDocuments.Value = false;
            }
            if(!Model.IsOpening.HasValue)
            {
                Model.IsOpening.Value = false;
            }
            if(!Model.HasOpenProtocol.HasValue)
            {
                Model.HasOpenProtocol.Value = false;
            }
            if(!Model.IsCreateTaskActionAvailable.HasValue)
            {
                Model.IsCreateTaskActionAvailable.Value = false;
            }
            if(!Model.IsOpeningPhase.HasValue)
            {
                Model.IsOpeningPhase.Value = false;
            }
            if(!Model.IsCreateNegotiationRequestActionAvailable.HasValue)
            {
                Model.IsCreateNegotiationRequestActionAvailable.Value = false;
            }
            if(!Model.IsCreateComparativeMapActionAvailable.HasValue)
            {
                Model.IsCreateComparativeMapActionAvailable.Value = false;
            }
            if(!Model.IsChangeProcedureTeamAvailable.HasValue)
            {
                Model.IsChangeProcedureTeamAvailable.Value = false;
            }
            if(!Model.IsExternalProposal.HasValue)
            {
                Model.IsExternalProposal.Value = false;
            }
            if(!Model.IsCreateSecondFaseRequestActionAvailable.HasValue)
            {
                Model.IsCreateSecondFaseRequestActionAvailable.Value = false;
            }
            if(!Model.IsAwarded.HasValue)
            {
                Model.IsAwarded.Value = false;
            }
            if(!Model.IsCreateAmendmentActionAvailable.HasValue)
            {
                Model.IsCreateAmendmentActionAvailable.Value = false;
            }
            if(!Model.IsCreateAwardActionAvailable.HasValue)
            {
                Model.IsCreateAwardActionAvailable.Value = false;
            }
            // The publish-list window starts at index 1. Its end comes from configuration, so with
            // DefaultGridDatasourceSize set to "20" the window is 1 to 20, and the page number
            // defaults to 0.
            if(!Model.InterestedListToPublishStartIdx.HasValue)
            {
                Model.InterestedListToPublishStartIdx.Value = 1;
            }
            if(!Model.InterestedListToPublishEndIdx.HasValue)
            {
                // int.Parse throws an ArgumentNullException if the DefaultGridDatasourceSize app
                // setting is absent, and a FormatException if it is not an integer. Either way the
                // exception leaves this method with the defaults after it unset.
                Model.InterestedListToPublishEndIdx.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
        }

        /// <summary>
        /// Assigns fresh, empty containers to the model's collection and sub-model attributes
        /// without testing whether they already hold a value, so any previous contents are
        /// replaced. InitializeChildNodes is called right after for SelectedDocsIds,
        /// CompaniesExternalProposal, InboxItems, AdditionalLocationsList and EventsWidgetSource
        /// only.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SelectedDocsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();

            Model.SelectedDocsIds.Value.InitializeChildNodes();

                        Model.CompanySearchCategory.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel();
                    

            Model.CompaniesExternalProposal.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode>();

            Model.CompaniesExternalProposal.Value.InitializeChildNodes();

            Model.InboxItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode>();

            Model.InboxItems.Value.InitializeChildNodes();

            // ErrorsAndOmissions, Clarifications, both supplier lists and
            // SuppliersInterestedSource get new NodeBase containers without an
            // InitializeChildNodes call.
            Model.ErrorsAndOmissions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();

            Model.Clarifications.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();

                        Model.CurrentDetails.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.WallDetailsModel();
                    

            Model.AdditionalLocationsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();

            Model.AdditionalLocationsList.Value.InitializeChildNodes();

            Model.SuppliersInterestedInReplyingList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();

            Model.SuppliersInterestedInReplyingListAll.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();

            Model.EventsWidgetSource.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.BusinessEventModelValueNode>();

            Model.EventsWidgetSource.Value.InitializeChildNodes();

            Model.SuppliersInterestedSource.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.GetRequestInterestedSuppliersQueryResultSetModelValueNode>();

            
        }

        /// <summary>
        /// Handles the Confirm buttons' Ajax postback. It carries no verb attribute, so ASP.NET MVC
        /// accepts it for any HTTP verb. It binds the posted fields, checks credits and the before
        /// meta action, runs ChangeTeamInternal, then records the credit only if the action
        /// succeeded.
        /// </summary>
        public System.Web.Mvc.ActionResult ChangeTeam(System.Web.Mvc.FormCollection frmData)
        {
            // When model storage is off and no model was restored, a new model is created. Without
            // it, UpdateValueNodes and every Model access below would have nothing to work on.
            // With storage on, no model is created here even if Model is null.
            if(!ModelStorageEnabled && Model == null)
            {
                base.InitializeModel(false, null, null, null);
            }
            // Copies the posted form fields into the model's value nodes before any check runs. A
            // failed credit or before-action check therefore still renders with the user's latest
            // choices.
            this.UpdateValueNodes(frmData);
                        MainFormUpdateReferenceDataVersionNorm();
            
            // EmptyResult is the fallback. On an Ajax request that fails the credit or
            // before-action check, nothing replaces it and the response body is empty; the added
            // message is the only output of that path.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            // The credit check uses the controller-plus-action key, while the credit recorded
            // after success uses ScreenCode plus that key, as traced at the ScreenCode property.
            if(HasCreditsToPerformAction("ChangeProcTeamBuyerWorkAreaSupport.ChangeTeam"))
            {
                if(this.ExecuteBeforeActionMetaAction("ChangeTeam"))
                {
                    // ExecuteAfterActionMetaAction runs after the Internal method whatever its
                    // result. IsActionSuccesful then decides whether CreditViewAction is called,
                    // so a failed action runs the after step but records no credit.
                    result = ChangeTeamInternal(frmData);
                    this.ExecuteAfterActionMetaAction("ChangeTeam");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".ChangeProcTeamBuyerWorkAreaSupport.ChangeTeam", @"ChangeProcTeamBuyerWorkAreaSupport", @"BusinessLine");
                    }
                }
                else
                {
                    // The before-action check returned false. Its message is added, and on a
                    // normal, non-Ajax request the tree is rebuilt and the full view rendered so
                    // the message can be shown.
                    this.AddExecuteBeforeActionFailedMessage("ChangeTeam");
                    
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as the before-action failure, but with the insufficient-credits
                // message; the Internal method does not run.
                this.AddCreditsInsufficientMessage();
            
                
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default body: rebuilds the element tree and re-renders the view with the bound model. A
        /// derived class that overrides it keeps the credit and meta-action sequence above while
        /// replacing the work done on confirm.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ChangeTeamInternal(System.Web.Mvc.FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Handles the radio group's Ajax postback with the same sequence as ChangeTeam. After
        /// UpdateValueNodes stores the new radio value, the re-render evaluates the visibility
        /// delegates again. Example: switching to "Create Automatically from Existing User Group"
        /// sets the value to true, which hides the drop-down and spacer cells and swaps which
        /// Confirm button shows.
        /// </summary>
        public System.Web.Mvc.ActionResult ChangeCreateTeamAutomaticallyPostBack(System.Web.Mvc.FormCollection frmData)
        {
            if(!ModelStorageEnabled && Model == null)
            {
                base.InitializeModel(false, null, null, null);
            }
            this.UpdateValueNodes(frmData);
                        MainFormUpdateReferenceDataVersionNorm();
            
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            if(HasCreditsToPerformAction("ChangeProcTeamBuyerWorkAreaSupport.ChangeCreateTeamAutomaticallyPostBack"))
            {
                if(this.ExecuteBeforeActionMetaAction("ChangeCreateTeamAutomaticallyPostBack"))
                {
                    result = ChangeCreateTeamAutomaticallyPostBackInternal(frmData);
                    this.ExecuteAfterActionMetaAction("ChangeCreateTeamAutomaticallyPostBack");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".ChangeProcTeamBuyerWorkAreaSupport.ChangeCreateTeamAutomaticallyPostBack", @"ChangeProcTeamBuyerWorkAreaSupport", @"BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ChangeCreateTeamAutomaticallyPostBack");
                    
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
            
                
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default body rebuilds the tree and returns the view. The visibility delegates read Model
        /// at render time, so the new CreateTeamAutomatically value takes effect here.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ChangeCreateTeamAutomaticallyPostBackInternal(System.Web.Mvc.FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
            
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
            
        }

        private void MainFormExtensibleAttributesUpdate()
        {
            
        }

        /// <summary>
        /// Opens the screen by GET. Unlike the postback actions, it never creates a model: if none
        /// is available, the modal is closed at once and no credit check runs.
        /// </summary>
        [System.Web.Mvc.HttpGet]
        public System.Web.Mvc.ActionResult Index()
        {
            if(this.Model == null)
            {
                return CloseModal();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            if(HasCreditsToPerformAction("ChangeProcTeamBuyerWorkAreaSupport.Index"))
            {
                if(this.ExecuteBeforeActionMetaAction("Index"))
                {
                    // IndexInternal is the only Internal method that also calls
                    // InitializeViewActions after building the elements.
                    result = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".ChangeProcTeamBuyerWorkAreaSupport.Index", @"ChangeProcTeamBuyerWorkAreaSupport", @"BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
            
                
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the element tree first, then the view actions, then renders. InitializeElements
        /// comes first so that anything InitializeViewActions touches in the tree already exists.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// GET action called by the Cancel button. A missing model closes the modal directly,
        /// skipping the credit and meta-action checks.
        /// </summary>
        [System.Web.Mvc.HttpGet]
        public System.Web.Mvc.ActionResult Cancel()
        {
            if(this.Model == null)
            {
                return CloseModal();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            if(HasCreditsToPerformAction("ChangeProcTeamBuyerWorkAreaSupport.Cancel"))
            {
                if(this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".ChangeProcTeamBuyerWorkAreaSupport.Cancel", @"ChangeProcTeamBuyerWorkAreaSupport", @"BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
            
                
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default cancel closes the modal without touching the model or the element tree. Nothing
        /// bound on the form is saved because this action reads no form data.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CancelInternal()
        {
            return CloseModal();
        }

        /// <summary>
        /// Always true for this controller, marking it as a support controller to whatever reads
        /// the property.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Maps the two attribute paths this screen binds to their model nodes:
        /// "Model_CreateTeamAutomatically" and "Model_NewProcTeamId". Any other path leaves item
        /// null.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            object item = null;
            switch(modelAttributePath)
            {
                case @"Model_CreateTeamAutomatically":
                    item = Model.CreateTeamAutomatically;
                    break;
                case @"Model_NewProcTeamId":
                    item = Model.NewProcTeamId;
                    break;
            }
            // A null item, or a value that is not an INode, fails the is test, so the method
            // returns null for unknown paths instead of throwing. Example: "Model_NewProcTeamId"
            // returns Model.NewProcTeamId when that node implements INode; "Model_ShowTeamAlert"
            // returns null.
            if(item is Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)
            {
                return item as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode;
            }
            return null;
        }
    }
}
