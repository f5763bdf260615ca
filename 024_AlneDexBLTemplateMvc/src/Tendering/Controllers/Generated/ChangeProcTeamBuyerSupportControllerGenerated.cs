/*
 * Builds a modal support screen where a buyer chooses between creating a procedure team
 * automatically and selecting an existing one, and wires its buttons and radio group to controller
 * actions. InitializeElements starts at the form, and each Initialize method creates its element
 * only while its field is null, calls the initializers of its children and adds them in order, so
 * the protected fields act as a per-instance cache shared by all these methods. Visibility of the
 * team drop-down, the two Confirm buttons and the alert row is decided by delegates that read
 * Model.CreateTeamAutomatically and Model.ShowTeamAlert each time they are evaluated. Every public
 * action follows one pipeline: a credit check, a before-meta-action, an overridable Internal
 * method, an after-meta-action, and credit registration only when the action succeeded. When a
 * check fails, a message is added and only non-Ajax requests get a re-rendered view, while Ajax
 * requests get an empty result.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class for the generated Change Proc Team Buyer Support view.
    /// </summary>
    /// <intdoc>
    /// <para>Controller for the Business Line component. Change Proc Team Buyer , responsible to manage the execution and logic regarding to this supporting action.</para>
    /// <para>The client view is available in the path: Main\Areas\Tendering\Views\BuyerDossierWorkArea\ChangeProcTeamBuyerSupportView.aspx.</para>
    /// <para>For implementing the client, please inherit from this class.</para>
    /// </intdoc>
    public abstract class ChangeProcTeamBuyerSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {

        #region Constants

        /// <summary>
        /// Only the Cancel trigger uses this constant directly; the other triggers read the
        /// overridable AreaName property, which returns this value unless a subclass overrides it.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// Besides the ControllerName property, this constant is passed directly to the Cancel
        /// trigger and to every CreditManagementHelper.CreditViewAction call, so overriding
        /// ControllerName does not change those uses.
        /// </summary>
        private const string CONTROLLER_NAME = "ChangeProcTeamBuyerSupport";

        /// <summary>
        /// Every View(ViewName, Model) call in the action pipeline resolves through the ViewName
        /// property, which returns this virtual path.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/BuyerDossierWorkArea/ChangeProcTeamBuyerSupportView.aspx";

        #endregion Constants

        #region View Elements Variables

        /// <summary>
        /// The root of the element tree. InitializeMainFormElement builds the whole tree only while
        /// this field is null, so once it is set, later InitializeElements calls reuse every
        /// element until CleanElements clears the fields.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// The container table holding four rows in this order: label, radio group, drop-down with
        /// buttons, and alert.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTable;

        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow0;

        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow0TdCell1;

        /// <summary>
        /// The static label above the radio group, in row 0.
        /// </summary>
        protected MVCViewLabel _lblTeamSelectionGen;

        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;

        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;

        /// <summary>
        /// A two-option radio group bound to Model.CreateTeamAutomatically; its value decides which
        /// cells and which Confirm button are visible.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgTeamSelectionRadioButtonP2Gen;

        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow2;

        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow2TdCell1;

        /// <summary>
        /// The drop-down bound to Model.NewProcTeamId, filled from Model.AvaiableTeams and shown
        /// only when CreateTeamAutomatically is false.
        /// </summary>
        protected MVCViewSelect _selProcTeamSelect;

        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow2TdCell2;

        protected MVCViewSpan _spnnbspGen;

        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow2TdCell3;

        protected MVCViewDiv _frmMainFormTblContainerTableTrRow2TdCell3DivButtons;

        /// <summary>
        /// Cancel calls the Cancel action with GET and does not submit the form.
        /// </summary>
        protected MVCViewButton _btnCancel2Gen;

        /// <summary>
        /// The Confirm button shown when CreateTeamAutomatically is true; it posts to ChangeTeam.
        /// </summary>
        protected MVCViewButton _btnConfirmGen;

        /// <summary>
        /// The Confirm button shown when CreateTeamAutomatically is false; it posts to the same
        /// ChangeTeam action as _btnConfirmGen.
        /// </summary>
        protected MVCViewButton _btnConfirm1Gen;

        /// <summary>
        /// The warning row, visible only while Model.ShowTeamAlert holds true.
        /// </summary>
        protected MVCViewTableRow _trTeamUserAlertRow;

        protected MVCViewTableCell _tdTeamUserAlert;

        protected MVCViewImage _imgImageTeamUserAlert;

        protected MVCViewLiteral _tdTeamUserAlertLitSpacer1;

        protected MVCViewLabel _lblImageTeamUserAlertText;

        #endregion View Elements Variables

        #region Controller Attributes

        /// <summary>
        /// The same literal is passed as the last argument of every CreditViewAction call in this
        /// class.
        /// </summary>
        public override string ReleaseName => "BusinessLine";

        public override string AreaName => AREA_NAME;

        public override string ControllerName => CONTROLLER_NAME;

        public override string ViewName => VIEW_NAME;

        /// <summary>
        /// Prefix for the credit keys registered after successful actions; for example Index
        /// registers "BusinessLine.Tendering.ChangeProcTeamBuyer.ChangeProcTeamBuyerSupport.Index".
        /// The element keys passed to the constructors start with the same text.
        /// </summary>
        public override string ScreenCode => "BusinessLine.Tendering.ChangeProcTeamBuyer";

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; it stays null until the first call.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion

        #region BreadCrumbs

        /// <summary>
        /// Returns the screen codes from which this support screen is reachable for breadcrumbs.
        /// The list is built once per controller instance, and the same list object is returned on
        /// every call, so a caller that modifies it changes what later calls see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The null test keeps the four codes from being appended again on each call; without
            // it, repeated calls would return a growing list with duplicates.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkArea");
            }
            return availableScreenCodes;
        }

        #endregion

        #region Main Form

        /// <summary>
        /// Initializes the Main Form element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // Container elements pass null to the constructor, while text-bearing elements
                // pass the screen code followed by their element id. The form has no ParentElement
                // because it is the root.
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The child initializer must run before Add, because Add reads the field that the
                // initializer assigns; reversing the two lines would add null.
                InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);

                // Publishes the root form to the view through ViewData. This happens only when the
                // tree is first built, so after CleanElements the entry is overwritten on the next
                // build.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        #endregion Main Form

        #region Main Form Container Table

        /// <summary>
        /// Initializes the Main Form Container Table element.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if (_frmMainFormTblContainerTable == null)
            {
                // ParentElement reads _frmMainForm at this moment, so the form must already exist;
                // InitializeMainFormElement guarantees this, but calling this method first on its
                // own would leave the parent null.
                _frmMainFormTblContainerTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The order of these Add calls fixes the order of the rows in ChildElements: label
                // row, radio row, drop-down and buttons row, then the alert row.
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
        /// Initializes the Main Form Container Table Row 0 element.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow0Element()
        {
            if (_frmMainFormTblContainerTableTrRow0 == null)
            {
                // Rows keep their children in a Cells collection rather than ChildElements, so the
                // cell initializers add to Cells.
                _frmMainFormTblContainerTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow0",
                    ParentElement = _frmMainFormTblContainerTable,
                    Cells = new MVCViewTableCellCollection()
                };

                InitializeMainFormContainerTableRow0Cell1Element();
                _frmMainFormTblContainerTableTrRow0.Cells.Add(_frmMainFormTblContainerTableTrRow0TdCell1);
            }
        }

        /// <summary>
        /// Initializes the Main Form Container Table Row 0 Cell 1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow0Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow0TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow0_tdCell1",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblContainerTableTrRow0,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeTeamSelectionGenElement();
                _frmMainFormTblContainerTableTrRow0TdCell1.ChildElements.Add(_lblTeamSelectionGen);
            }
        }

        /// <summary>
        /// Initializes the Team Selection element.
        /// </summary>
        public virtual void InitializeTeamSelectionGenElement()
        {
            if (_lblTeamSelectionGen == null)
            {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same "Team Selection" string.
                var team_selection = new StringValueWrapper("Team Selection");
                _lblTeamSelectionGen = new MVCViewLabel("BusinessLine.Tendering.ChangeProcTeamBuyer.lblTeamSelectionGen")
                {
                    Controller = this,
                    Id = "lblTeamSelectionGen",
                    ParentElement = _frmMainFormTblContainerTableTrRow0TdCell1,
                    HelpText = team_selection,
                    Title = team_selection,
                    Text = team_selection
                };

                // This block runs only when Text is a StringFormatValueWrapper. It turns each
                // format value into a pair with an empty Key, using an empty string for values
                // without HasValue, and serializes the list into the data-sentencevalues
                // attribute. For example, the values "A" and one unset value yield
                // [{Key:"",Value:"A"},{Key:"",Value:""}].
                if (_lblTeamSelectionGen.Text is StringFormatValueWrapper)
                {
                    var sentence = new List<object>();
                    var formatValues = _lblTeamSelectionGen.Text as StringFormatValueWrapper;

                    foreach(var stringValue in formatValues.Values)
                    {
                        sentence.Add(new { Key = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty });
                    }

                    _lblTeamSelectionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
                }
            }
        }

        /// <summary>
        /// Initializes the Main Form Container Table Row 1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1 == null)
            {
                _frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1",
                    ParentElement = _frmMainFormTblContainerTable,
                    Cells = new MVCViewTableCellCollection()
                };

                InitializeMainFormContainerTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Initializes the Main Form Container Table Row 1 Cell 1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblContainerTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeTeamSelectionRadioButtonP2GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_rdbgTeamSelectionRadioButtonP2Gen);
            }
        }

        /// <summary>
        /// Initializes the Team Selection element.
        /// </summary>
        public virtual void InitializeTeamSelectionRadioButtonP2GenElement()
        {
            if (_rdbgTeamSelectionRadioButtonP2Gen == null)
            {
                // The help text and title are empty; the visible option labels come from the
                // ItemCreator assigned below, not from this wrapper.
                var team_selection = new StringValueWrapper("");
                _rdbgTeamSelectionRadioButtonP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeProcTeamBuyer.rdbgTeamSelectionRadioButtonP2GenFalseText")
                {
                    Controller = this,
                    Id = "rdbgTeamSelectionRadioButtonP2Gen",
                    Name="rdbgTeamSelectionRadioButtonP2Gen",
                    ValueNode = () => Model.CreateTeamAutomatically,
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1,
                    HelpText = team_selection,
                    Title = team_selection,
                    DisplayVertical = true
                };

                // A click posts the form by Ajax to ChangeCreateTeamAutomaticallyPostBack, with
                // BypassFormSubmit false so the chosen value is sent and BlockForm true. That
                // action re-renders the view, so the visibility delegates are evaluated against
                // the new value.
                _rdbgTeamSelectionRadioButtonP2Gen.OnClick.Add(
                            new MVCViewElementPostBackTrigger
                            {
                                AreaName = AreaName,
                                ControllerName = ControllerName,
                                BypassFormSubmit = false,
                                ActionName = "ChangeCreateTeamAutomaticallyPostBack",
                                UseAjax = true,
                                BlockForm = true
                            }
                            );

                // Creates the two boolean options: true is labelled "Create Automatically from
                // Existing User Group" and false is labelled "Select Existing Team". Each option
                // has its own key, and the false key matches the one passed to the group's
                // constructor.
                _rdbgTeamSelectionRadioButtonP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgTeamSelectionRadioButtonP2Gen, Model.CreateTeamAutomatically, new StringValueWrapper("Create Automatically from Existing User Group"), new StringValueWrapper("Select Existing Team"), "BusinessLine.Tendering.ChangeProcTeamBuyer.rdbgTeamSelectionRadioButtonP2GenTrueText", "BusinessLine.Tendering.ChangeProcTeamBuyer.rdbgTeamSelectionRadioButtonP2GenFalseText");

                // The node identifier is assigned only when the node exists and is enabled, and
                // its Name matches the element's Name. A disabled or null node gets no identifier.
                if (!ReferenceEquals(Model.CreateTeamAutomatically, null) && Model.CreateTeamAutomatically.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CreateTeamAutomatically);
                    nodeIdentifier.Name = "rdbgTeamSelectionRadioButtonP2Gen";
                    Model.CreateTeamAutomatically.NodeId = nodeIdentifier;
                }
                // Hands the element to GetServiceActionConfiguration together with the service
                // action key that matches its OnClick trigger.
                GetServiceActionConfiguration(new string[] { "ChangeProcTeamBuyerSupport.ChangeCreateTeamAutomaticallyPostBack" }, _rdbgTeamSelectionRadioButtonP2Gen);
            }
        }

        /// <summary>
        /// Initializes the Main Form Container Table Row 2 element.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow2Element()
        {
            if (_frmMainFormTblContainerTableTrRow2 == null)
            {
                _frmMainFormTblContainerTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow2",
                    ParentElement = _frmMainFormTblContainerTable,
                    Cells = new MVCViewTableCellCollection()
                };

                InitializeMainFormContainerTableRow2Cell1Element();
                _frmMainFormTblContainerTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow2TdCell1);

                InitializeMainFormContainerTableRow2Cell2Element();
                _frmMainFormTblContainerTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow2TdCell2);

                InitializeMainFormContainerTableRow2Cell3Element();
                _frmMainFormTblContainerTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow2TdCell3);
            }
        }

        /// <summary>
        /// Initializes the Main Form Container Table Row 2 Cell 1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow2Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow2TdCell1 == null)
            {
                // Cells 1 and 2 of this row carry the same visibility test, so the drop-down and
                // its spacer appear or disappear together.
                _frmMainFormTblContainerTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow2_tdCell1",
                    CssClass = "Field",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>Equals(Model.CreateTeamAutomatically.Value.Value,false)),
                    ParentElement = _frmMainFormTblContainerTableTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeProcTeamSelectElement();
                _frmMainFormTblContainerTableTrRow2TdCell1.ChildElements.Add(_selProcTeamSelect);
            }
        }

        /// <summary>
        /// Initializes the Proc Team Select element.
        /// </summary>
        public virtual void InitializeProcTeamSelectElement()
        {
            if (_selProcTeamSelect == null)
            {
                var proc_team_select = new StringValueWrapper("");
                // The item creator produces one option per node in Model.AvaiableTeams, with the
                // team's Name as text and its Id as value. An option is marked selected when
                // NewProcTeamId has a value equal to that Id; for example, with NewProcTeamId 7
                // and teams with Ids 5 and 7, only the second option is selected. An empty team
                // list yields no options.
                _selProcTeamSelect = new MVCViewSelect("BusinessLine.Tendering.ChangeProcTeamBuyer.selProcTeamSelect")
                {
                    Controller = this,
                    Id = "selProcTeamSelect",
                    Name="selProcTeamSelect",
                    ValueNode = () => Model.NewProcTeamId,
                    ParentElement = _frmMainFormTblContainerTableTrRow2TdCell1,
                    HelpText = proc_team_select,
                    Title = proc_team_select,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.None,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<ProcedureTeamModelValueNode, ProcedureTeamModel>(Model.AvaiableTeams, new MVCViewOptionValueNodeCreator<ProcedureTeamModelValueNode, ProcedureTeamModel>((ProcedureTeamModelValueNode item) => new MVCViewOption(null)
                    {
                        Text = item.Value.Name,
                        Value = item.Value.Id,
                        Selected = Model.NewProcTeamId.HasValue && Model.NewProcTeamId.Value.Equals(item.Value.Id.Value)
                    }))
                };

                // This uses the same identifier pattern as the radio group: only an existing,
                // enabled node gets a NodeId named after the select, "selProcTeamSelect".
                if (!ReferenceEquals(Model.NewProcTeamId, null) && Model.NewProcTeamId.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.NewProcTeamId);
                    nodeIdentifier.Name = "selProcTeamSelect";
                    Model.NewProcTeamId.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the Main Form Container Table Row 2 Cell 2 element.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow2Cell2Element()
        {
            if (_frmMainFormTblContainerTableTrRow2TdCell2 == null)
            {
                _frmMainFormTblContainerTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow2_tdCell2",
                    CssClass = "Field",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>Equals(Model.CreateTeamAutomatically.Value.Value,false)),
                    ParentElement = _frmMainFormTblContainerTableTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializenbspGenElement();
                _frmMainFormTblContainerTableTrRow2TdCell2.ChildElements.Add(_spnnbspGen);
            }
        }

        /// <summary>
        /// Initializes the &amp;nbsp; element.
        /// </summary>
        public virtual void InitializenbspGenElement()
        {
            if (_spnnbspGen == null)
            {
                // The span holds a single non-breaking space entity that separates the drop-down
                // cell from the button cell.
                _spnnbspGen = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnnbspGen",
                    ParentElement = _frmMainFormTblContainerTableTrRow2TdCell2,
                    Text = new StringValueWrapper("&nbsp;")
                };

                // This is the same sentence-value serialization as for the team selection label;
                // it runs only when Text is a StringFormatValueWrapper.
                if (_spnnbspGen.Text is StringFormatValueWrapper)
                {
                    var sentence = new List<object>();
                    var formatValues = _spnnbspGen.Text as StringFormatValueWrapper;

                    foreach(var stringValue in formatValues.Values)
                    {
                        sentence.Add(new { Key = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty });
                    }

                    _spnnbspGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
                }
            }
        }

        /// <summary>
        /// Initializes the Main Form Container Table Row 2 Cell 3 element.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow2Cell3Element()
        {
            if (_frmMainFormTblContainerTableTrRow2TdCell3 == null)
            {
                // This cell has no visibility delegate, so the buttons stay visible whichever
                // radio option is chosen. The cell spans two columns, and the span is set again
                // after its children are added.
                _frmMainFormTblContainerTableTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow2_tdCell3",
                    ParentElement = _frmMainFormTblContainerTableTrRow2,
                    ColumnSpan = new IntValueWrapper(2),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeMainFormContainerTableRow2Cell3ButtonsElement();
                _frmMainFormTblContainerTableTrRow2TdCell3.ChildElements.Add(_frmMainFormTblContainerTableTrRow2TdCell3DivButtons);
                _frmMainFormTblContainerTableTrRow2TdCell3.ColumnSpan = new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Initializes the Main Form Container Table Row 2 Cell 3 Buttons element.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow2Cell3ButtonsElement()
        {
            if (_frmMainFormTblContainerTableTrRow2TdCell3DivButtons == null)
            {
                // The buttons are added in this order: Cancel, Confirm, Confirm1. Because the two
                // Confirm buttons have opposite visibility tests, for a true or false value
                // exactly one of them shows beside Cancel.
                _frmMainFormTblContainerTableTrRow2TdCell3DivButtons = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow2_tdCell3_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _frmMainFormTblContainerTableTrRow2TdCell3,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeCancel2GenElement();
                _frmMainFormTblContainerTableTrRow2TdCell3DivButtons.ChildElements.Add(_btnCancel2Gen);

                InitializeConfirmGenElement();
                _frmMainFormTblContainerTableTrRow2TdCell3DivButtons.ChildElements.Add(_btnConfirmGen);

                InitializeConfirm1GenElement();
                _frmMainFormTblContainerTableTrRow2TdCell3DivButtons.ChildElements.Add(_btnConfirm1Gen);
            }
        }

        /// <summary>
        /// Initializes the Cancel2 element.
        /// </summary>
        public virtual void InitializeCancel2GenElement()
        {
            if (_btnCancel2Gen == null)
            {
                // Help text, title and text all share the single "Cancel" wrapper.
                var cancel_2 = new StringValueWrapper("Cancel");
                _btnCancel2Gen = new MVCViewButton("BusinessLine.Tendering.ChangeProcTeamBuyer.btnCancel2Gen")
                {
                    Controller = this,
                    Id = "btnCancel2Gen",
                    ParentElement = _frmMainFormTblContainerTableTrRow2TdCell3DivButtons,
                    HelpText = cancel_2,
                    Title = cancel_2,
                    Text = cancel_2
                };

                // This is the same sentence-value serialization as for the team selection label.
                if (_btnCancel2Gen.Text is StringFormatValueWrapper)
                {
                    var sentence = new List<object>();
                    var formatValues = _btnCancel2Gen.Text as StringFormatValueWrapper;

                    foreach(var stringValue in formatValues.Values)
                    {
                        sentence.Add(new { Key = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty });
                    }

                    _btnCancel2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
                }

                // Unlike the other buttons, Cancel uses a call-action trigger with GET. That
                // matches the [HttpGet] Cancel action, and form values are not posted with it.
                _btnCancel2Gen.OnClick.Add(
                new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                }
                );

                // The action key matches the credit key checked in the Cancel action.
                GetServiceActionConfiguration(new string[] { "ChangeProcTeamBuyerSupport.Cancel" }, _btnCancel2Gen);
            }
        }

        /// <summary>
        /// Initializes the Confirm element.
        /// </summary>
        public virtual void InitializeConfirmGenElement()
        {
            if (_btnConfirmGen == null)
            {
                var confirm = new StringValueWrapper("Confirm");
                _btnConfirmGen = new MVCViewButton("BusinessLine.Tendering.ChangeProcTeamBuyer.btnConfirmGen")
                {
                    Controller = this,
                    Id = "btnConfirmGen",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>Equals(Model.CreateTeamAutomatically.Value.Value,true)),
                    ParentElement = _frmMainFormTblContainerTableTrRow2TdCell3DivButtons,
                    HelpText = confirm,
                    Title = confirm,
                    Text = confirm
                };

                if (_btnConfirmGen.Text is StringFormatValueWrapper)
                {
                    var sentence = new List<object>();
                    var formatValues = _btnConfirmGen.Text as StringFormatValueWrapper;

                    foreach(var stringValue in formatValues.Values)
                    {
                        sentence.Add(new { Key = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty });
                    }

                    _btnConfirmGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
                }


                // The trigger submits the form by Ajax to ChangeTeam, so the current radio and
                // drop-down values reach UpdateValueNodes.
                _btnConfirmGen.OnClick.Add(
                            new MVCViewElementPostBackTrigger
                            {
                                AreaName = AreaName,
                                ControllerName = ControllerName,
                                BypassFormSubmit = false,
                                ActionName = "ChangeTeam",
                                UseAjax = true,
                                BlockForm = true
                            }
                            );

                GetServiceActionConfiguration(new string[] { "ChangeProcTeamBuyerSupport.ChangeTeam" }, _btnConfirmGen);
            }
        }

        /// <summary>
        /// Initializes the Confirm1 element.
        /// </summary>
        public virtual void InitializeConfirm1GenElement()
        {
            if (_btnConfirm1Gen == null)
            {
                var confirm_1 = new StringValueWrapper("Confirm");
                _btnConfirm1Gen = new MVCViewButton("BusinessLine.Tendering.ChangeProcTeamBuyer.btnConfirm1Gen")
                {
                    Controller = this,
                    Id = "btnConfirm1Gen",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>Equals(Model.CreateTeamAutomatically.Value.Value,false)),
                    ParentElement = _frmMainFormTblContainerTableTrRow2TdCell3DivButtons,
                    HelpText = confirm_1,
                    Title = confirm_1,
                    Text = confirm_1
                };

                if (_btnConfirm1Gen.Text is StringFormatValueWrapper)
                {
                    var sentence = new List<object>();
                    var formatValues = _btnConfirm1Gen.Text as StringFormatValueWrapper;

                    foreach(var stringValue in formatValues.Values)
                    {
                        sentence.Add(new { Key = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty });
                    }

                    _btnConfirm1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
                }


                // The trigger is identical to the one on _btnConfirmGen, so ChangeTeam receives
                // the same kind of request from either button and has to read the model to tell
                // the two cases apart.
                _btnConfirm1Gen.OnClick.Add(
                            new MVCViewElementPostBackTrigger
                            {
                                AreaName = AreaName,
                                ControllerName = ControllerName,
                                BypassFormSubmit = false,
                                ActionName = "ChangeTeam",
                                UseAjax = true,
                                BlockForm = true
                            }
                            );

                GetServiceActionConfiguration(new string[] { "ChangeProcTeamBuyerSupport.ChangeTeam" }, _btnConfirm1Gen);
            }
        }

        /// <summary>
        /// Initializes the Team User Alert Row element.
        /// </summary>
        public virtual void InitializeTeamUserAlertRowElement()
        {
            if (_trTeamUserAlertRow == null)
            {
                // The row is shown only when Model.ShowTeamAlert holds true. No default for
                // ShowTeamAlert is set in SetModelDefaultValues.
                _trTeamUserAlertRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trTeamUserAlertRow",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>Equals(Model.ShowTeamAlert.Value.Value,true)),
                    ParentElement = _frmMainFormTblContainerTable,
                    Cells = new MVCViewTableCellCollection()
                };

                InitializeTeamUserAlertElement();
                _trTeamUserAlertRow.Cells.Add(_tdTeamUserAlert);
            }
        }

        /// <summary>
        /// Initializes the Team User Alert element.
        /// </summary>
        public virtual void InitializeTeamUserAlertElement()
        {
            if (_tdTeamUserAlert == null)
            {
                // The cell holds the icon, a spacer and the warning text, added in that order, and
                // it spans two columns.
                _tdTeamUserAlert = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdTeamUserAlert",
                    ParentElement = _trTeamUserAlertRow,
                    ColumnSpan = new IntValueWrapper(2),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeImageTeamUserAlertElement();
                _tdTeamUserAlert.ChildElements.Add(_imgImageTeamUserAlert);

                InitializeTeamUserAlertSpacer1Element();
                _tdTeamUserAlert.ChildElements.Add(_tdTeamUserAlertLitSpacer1);

                InitializeImageTeamUserAlertTextElement();
                _tdTeamUserAlert.ChildElements.Add(_lblImageTeamUserAlertText);
                _tdTeamUserAlert.ColumnSpan = new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Initializes the Image Team User Alert element.
        /// </summary>
        public virtual void InitializeImageTeamUserAlertElement()
        {
            if (_imgImageTeamUserAlert == null)
            {
                _imgImageTeamUserAlert = new MVCViewImage(null)
                {
                    Controller = this,
                    Id = "imgImageTeamUserAlert",
                    ParentElement = _tdTeamUserAlert,
                    Source = new StringValueWrapper(GenerateContentUrl("Images\\basic16 (35).png"))
                };

            }
        }

        /// <summary>
        /// Initializes the Team User Alert Spacer 1 element.
        /// </summary>
        public virtual void InitializeTeamUserAlertSpacer1Element()
        {
            if (_tdTeamUserAlertLitSpacer1 == null)
            {
                _tdTeamUserAlertLitSpacer1 = new MVCViewLiteral(null)
                {
                    Controller = this,
                    Id = "tdTeamUserAlert_litSpacer1",
                    ParentElement = _tdTeamUserAlert,
                    Text = new StringValueWrapper("&nbsp;")
                };

                // This is the same sentence-value serialization as for the team selection label.
                if (_tdTeamUserAlertLitSpacer1.Text is StringFormatValueWrapper)
                {
                    var sentence = new List<object>();
                    var formatValues = _tdTeamUserAlertLitSpacer1.Text as StringFormatValueWrapper;

                    foreach(var stringValue in formatValues.Values)
                    {
                        sentence.Add(new { Key = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty });
                    }

                    _tdTeamUserAlertLitSpacer1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
                }
            }
        }

        /// <summary>
        /// Initializes the Image Team User Alert Text element.
        /// </summary>
        public virtual void InitializeImageTeamUserAlertTextElement()
        {
            if (_lblImageTeamUserAlertText == null)
            {
                // The warning string contains an HTML bold tag; one wrapper is shared by help
                // text, title and text.
                var imagem_alerta = new StringValueWrapper("<b>Warning:</b> You are not part of the selected team. If you continue you will not be able to execute any action in this  dossier");
                _lblImageTeamUserAlertText = new MVCViewLabel("BusinessLine.Tendering.ChangeProcTeamBuyer.lblImageTeamUserAlertText")
                {
                    Controller = this,
                    Id = "lblImageTeamUserAlertText",
                    ParentElement = _tdTeamUserAlert,
                    HelpText = imagem_alerta,
                    Title = imagem_alerta,
                    Text = imagem_alerta
                };

                if (_lblImageTeamUserAlertText.Text is StringFormatValueWrapper)
                {
                    var sentence = new List<object>();
                    var formatValues = _lblImageTeamUserAlertText.Text as StringFormatValueWrapper;

                    foreach(var stringValue in formatValues.Values)
                    {
                        sentence.Add(new { Key = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty });
                    }

                    _lblImageTeamUserAlertText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
                }
            }
        }

        #endregion Main Form Container Table

        /// <summary>
        /// Initializes the views elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are initialized first, then the form tree, and then the
            // OnAfterInitializeElements hook, so the hook sees every element already built. Each
            // element initializer returns early when its field is set, so repeated calls within
            // one instance reuse the existing tree.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Method to clean the elements in the view.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulls every element field declared above, so the next InitializeElements rebuilds
            // the whole tree and re-reads Model values, including the team list and NodeId
            // bindings. The ViewData entry is not removed here; it is replaced when the tree is
            // rebuilt.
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
            _btnCancel2Gen = null;
            _btnConfirmGen = null;
            _btnConfirm1Gen = null;
            _trTeamUserAlertRow = null;
            _tdTeamUserAlert = null;
            _imgImageTeamUserAlert = null;
            _tdTeamUserAlertLitSpacer1 = null;
            _lblImageTeamUserAlertText = null;
        }

        /// <summary>
        /// Method to set default values for the model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is applied only when its node has no value, so values that were posted
            // or restored take priority. CreateTeamAutomatically defaults to false, which makes
            // the drop-down and _btnConfirm1Gen visible by default. SaveBuyerDossierAvailable and
            // CanChangeTeam default to true, and every other boolean here defaults to false.
            if (!Model.SelectedOrderFilter.HasValue)
            {
                Model.SelectedOrderFilter.Value = global::AlneDex.Services.Marketplace.Contracts.Tendering.WallOrderFiltersDataContract.CreatedDate;
            }
            if (!Model.IsCreateRequestActionAvailable.HasValue)
            {
                Model.IsCreateRequestActionAvailable.Value = false;
            }
            if (!Model.IsOpeningPhase.HasValue)
            {
                Model.IsOpeningPhase.Value = false;
            }
            if (!Model.InterestedListToPublishPageNumber.HasValue)
            {
                Model.InterestedListToPublishPageNumber.Value = 0;
            }
            if (!Model.ShowEAuctionWidget.HasValue)
            {
                Model.ShowEAuctionWidget.Value = false;
            }
            if (!Model.SaveBuyerDossierAvailable.HasValue)
            {
                Model.SaveBuyerDossierAvailable.Value = true;
            }
            if (!Model.IsCreateEvaluationSheetActionAvailable.HasValue)
            {
                Model.IsCreateEvaluationSheetActionAvailable.Value = false;
            }
            if (!Model.CompaniesToInvitePageNumber.HasValue)
            {
                Model.CompaniesToInvitePageNumber.Value = 0;
            }
            if (!Model.IsCreateComparativeMapActionAvailable.HasValue)
            {
                Model.IsCreateComparativeMapActionAvailable.Value = false;
            }
            if (!Model.CreateTeamAutomatically.HasValue)
            {
                Model.CreateTeamAutomatically.Value = false;
            }
            if (!Model.CompaniesToInviteStartIndex.HasValue)
            {
                // The start indices default to 1 and the page numbers to 0. The end indices come
                // from configuration, so with DefaultGridDatasourceSize set to 20 the invite range
                // starts as 1 to 20.
                Model.CompaniesToInviteStartIndex.Value = 1;
            }
            if (!Model.HasAccessToManageTeam.HasValue)
            {
                Model.HasAccessToManageTeam.Value = false;
            }
            if (!Model.SelectedFilter.HasValue)
            {
                Model.SelectedFilter.Value = global::AlneDex.Services.Marketplace.Contracts.Tendering.WallFiltersDataContract.All;
            }
            if (!Model.IsExternalProposal.HasValue)
            {
                Model.IsExternalProposal.Value = false;
            }
            if (!Model.CompaniesToInviteEndIndex.HasValue)
            {
                // Int32.Parse throws ArgumentNullException when the DefaultGridDatasourceSize app
                // setting is missing, and FormatException when it is not an integer. The setting
                // is read again for InterestedListToPublishEndIdx.
                Model.CompaniesToInviteEndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            if (!Model.IsCreateAmendmentActionAvailable.HasValue)
            {
                Model.IsCreateAmendmentActionAvailable.Value = false;
            }
            if (!Model.IsCreateAwardActionAvailable.HasValue)
            {
                Model.IsCreateAwardActionAvailable.Value = false;
            }
            if (!Model.InterestedListToPublishEndIdx.HasValue)
            {
                Model.InterestedListToPublishEndIdx.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            if (!Model.InterestedListToPublishStartIdx.HasValue)
            {
                Model.InterestedListToPublishStartIdx.Value = 1;
            }
            if (!Model.IsFenlalioConnect.HasValue)
            {
                Model.IsFenlalioConnect.Value = false;
            }
            if (!Model.CanChangeTeam.HasValue)
            {
                Model.CanChangeTeam.Value = true;
            }
        }

        /// <summary>
        /// Method to initialize the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Unlike SetModelDefaultValues, these assignments are unconditional: each one replaces
            // any existing value with a new empty container or model, and some containers also get
            // InitializeChildNodes called on them.
            Model.SelectedDocsIds.Value = new NodeBase<StringValueNode>();
            Model.SelectedDocsIds.Value.InitializeChildNodes();
            Model.RequestList.Value = new NodeBase<GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode>();
            Model.CompaniesMessageRecipients.Value = new NodeBase<SelectedMessageRecipientModelValueNode>();
            Model.CompaniesMessageRecipients.Value.InitializeChildNodes();
            Model.CompaniesMessageRecipientsSearchCriteria.Value = new CompanySearchWithInterestsQueryParametersModel();
            Model.CompanySearchCategory.Value = new CategoryRefDataModel();
            Model.CompaniesExternalProposal.Value = new NodeBase<CompanySearchWithInterestsQueryResultSetModelValueNode>();
            Model.CompaniesExternalProposal.Value.InitializeChildNodes();
            Model.InboxItems.Value = new NodeBase<OpeningPhaseModelValueNode>();
            Model.InboxItems.Value.InitializeChildNodes();
            Model.ErrorsAndOmissions.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
            Model.Clarifications.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
            Model.CurrentDetails.Value = new WallDetailsModel();
            Model.AdditionalLocationsList.Value = new NodeBase<LocationModelValueNode>();
            Model.AdditionalLocationsList.Value.InitializeChildNodes();
            Model.SuppliersInterestedInReplyingList.Value = new NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();

        }

        /// <summary>
        /// Change Team action.
        /// </summary>
        public ActionResult ChangeTeam(FormCollection frmData)
        {
            // The model is rebuilt only when model storage is disabled and no model is present.
            // When storage is enabled and Model is null, execution continues without rebuilding.
            if (!ModelStorageEnabled && Model == null)
            {
                // Tries to reinitialize the model
                InitializeModel();
            }
            // Posted form values are copied into the model nodes before any check or element
            // creation, so the view built later reflects what the user submitted.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            // This empty result is what an Ajax request receives when the credit check or the
            // before-meta-action fails.
            ActionResult rvtResult = new EmptyResult();
            // The credit key matches the one given to GetServiceActionConfiguration for both
            // Confirm buttons.
            if (HasCreditsToPerformAction("ChangeProcTeamBuyerSupport.ChangeTeam"))
            {
                // A false result skips ChangeTeamInternal and the after-meta-action entirely.
                if (ExecuteBeforeActionMetaAction("ChangeTeam"))
                {
                    rvtResult = ChangeTeamInternal(frmData);
                    // The after-meta-action runs once the Internal method returns, whatever its
                    // result; credit is registered only if IsActionSuccesful then reports success.
                    ExecuteAfterActionMetaAction("ChangeTeam");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeProcTeamBuyerSupport.ChangeTeam", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // For a regular request, the failure message is shown on a freshly rendered
                    // view; an Ajax request keeps the empty result and relies on the added
                    // message.
                    AddExecuteBeforeActionFailedMessage("ChangeTeam");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();                    
                        rvtResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // When credits are insufficient, neither meta-action runs, and the rendering is
                // the same as for a before-meta-action failure.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    rvtResult = View(ViewName, Model);
                }
            }
            return rvtResult;
        }

        /// <summary>
        /// Main Action
        /// </summary>
        protected virtual ActionResult ChangeTeamInternal(FormCollection frmData)
        {
            // The base version only builds the elements and renders the view with the updated
            // model; any team change comes from an override.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Change Create Team Automatically post back action.
        /// </summary>
        public ActionResult ChangeCreateTeamAutomaticallyPostBack(FormCollection frmData)
        {
            // This guard is the same as in ChangeTeam: the model is rebuilt only when storage is
            // disabled and Model is null.
            if (!ModelStorageEnabled && Model == null)
            {
                // Tries to reinitialize the model
                InitializeModel();
            }
            // The newly clicked radio value lands in Model.CreateTeamAutomatically here, before
            // the view is rebuilt.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            ActionResult rvtResult = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeProcTeamBuyerSupport.ChangeCreateTeamAutomaticallyPostBack"))
            {
                if (ExecuteBeforeActionMetaAction("ChangeCreateTeamAutomaticallyPostBack"))
                {
                    // The re-rendered view evaluates the visibility delegates against the updated
                    // value, which switches between the drop-down with Confirm1 and Confirm alone.
                    rvtResult = ChangeCreateTeamAutomaticallyPostBackInternal(frmData);
                    ExecuteAfterActionMetaAction("ChangeCreateTeamAutomaticallyPostBack");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeProcTeamBuyerSupport.ChangeCreateTeamAutomaticallyPostBack", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangeCreateTeamAutomaticallyPostBack");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();                    
                        rvtResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    rvtResult = View(ViewName, Model);
                }
            }
            return rvtResult;
        }

        /// <summary>
        /// Main Action
        /// </summary>
        protected virtual ActionResult ChangeCreateTeamAutomaticallyPostBackInternal(FormCollection frmData)
        {
            // The base version re-renders the view with the model updated by the caller.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// FillModelWithMainFormFormData method.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// MainFormUpdateReferenceDataVersionNorm method.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// MainFormExtensibleAttributesUpdate method.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Index method.
        /// </summary>
        [HttpGet]
        public ActionResult Index()
        {
            // Unlike the post actions, Index neither calls UpdateValueNodes nor tries
            // InitializeModel: with no model it closes the modal immediately.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult rvtResult = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeProcTeamBuyerSupport.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    rvtResult = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeProcTeamBuyerSupport.Index", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();                    
                        rvtResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    rvtResult = View(ViewName, Model);
                }
            }
            return rvtResult;
        }

        /// <summary>
        /// Only IndexInternal also calls InitializeViewActions; the other Internal methods build
        /// the elements only.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Cancel method.
        /// </summary>
        [HttpGet]
        public ActionResult Cancel()
        {
            // With no model, Cancel closes the modal without any credit check.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult rvtResult = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeProcTeamBuyerSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    rvtResult = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeProcTeamBuyerSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();                    
                        rvtResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    rvtResult = View(ViewName, Model);
                }
            }
            return rvtResult;
        }

        /// <summary>
        /// The base Cancel closes the modal without touching the model.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }

        /// <summary>
        /// Always true for this controller.
        /// </summary>
        public override bool IsSupportController
        {
            get { return true; }
        }

        /// <summary>
        /// Returns the value in the specified INode in the path.
        /// </summary>
        /// <param name="modelAttributePath">The string path of the INode.</param>
        /// <param name="searchInsideIncludes">Flag to tell if is going to search inside the other models.</param>
        /// <returns>The node value on the specified path or <c>null</c> if is not found.</returns>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            // Only "Model_CreateTeamAutomatically" and "Model_NewProcTeamId" are resolved; any
            // other path yields null whatever searchInsideIncludes is. For example,
            // "Model_NewProcTeamId" returns Model.NewProcTeamId, and the final as-cast also gives
            // null when the node is not an INode.
            object modelAttributeValue = null;
            switch (modelAttributePath)
            {
                case "Model_CreateTeamAutomatically":
                    modelAttributeValue = Model.CreateTeamAutomatically;
                    break;
                case "Model_NewProcTeamId":
                    modelAttributeValue = Model.NewProcTeamId;
                    break;
                default:
                    break;
            }

            return modelAttributeValue as INode;
        }

        #region Element's Child Creators

        private INode CreateTeamAutomaticallyCreator()
        {
            return Model.CreateTeamAutomatically;
        }

        /// <summary>
        /// This returns whether the radio value equals true, the same test used for
        /// _btnConfirmGen's visibility.
        /// </summary>
        private bool? CreateTeamAutomaticallyP2Creator()
        {
            return Equals(Model.CreateTeamAutomatically.Value.Value, true);
        }

        /// <summary>
        /// This returns whether the radio value equals false, the same test used for the drop-down
        /// cells and _btnConfirm1Gen.
        /// </summary>
        private bool? CreateTeamAutomaticallyP1Creator()
        {
            return Equals(Model.CreateTeamAutomatically.Value.Value, false);
        }

        #endregion Element's Child Creators
    }
}
