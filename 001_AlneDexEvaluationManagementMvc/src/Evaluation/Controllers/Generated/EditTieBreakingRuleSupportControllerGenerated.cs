/*
 * Builds and serves a modal screen for editing one tie-breaking rule of an evaluation system. The
 * screen has a description text box, a rule-type dropdown, a criteria dropdown shown only for one
 * rule type, and Close and Confirm buttons. InitializeElements walks the element tree from the top
 * down; each Initialize method creates its element once, links it to its already-assigned parent,
 * then builds and adds its own children. Inputs read the Model through ValueNode delegates, and
 * the rule-type dropdown and Confirm button post back over AJAX to OnRuleTypeChanged and Confirm.
 * Every public action then checks credits, runs the before-meta action, the virtual Internal
 * method and the after-meta action, and credits the view action only when it succeeded.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    ///<summary>
    ///Abstract Support Controller <c>EditTieBreakingRuleSupportController</c> that can be inherited and extended
    ///</summary>
    public
    abstract class EditTieBreakingRuleSupportControllerGenerated : MarketplaceSupportControllerBase<EvaluationSystemEditModel>
    {
        ///<summary>
        ///Constant field that defines value for AreaName
        ///</summary>
        private const string AREA_NAME = "Evaluation";
    
        ///<summary>
        ///Constant field that defines value for ControllerName
        ///</summary>
        private const string CONTROLLER_NAME = "EditTieBreakingRuleSupport";
    
        ///<summary>
        ///Constant field that defines value for ViewName
        ///</summary>
        private const string VIEW_NAME = "~/Areas/Evaluation/Views/EvaluationSystemEdit/EditTieBreakingRuleSupportView.aspx";
    
        ///<summary>
        ///Protected field representing element _frmMainForm
        ///</summary>
        protected MVCViewForm _frmMainForm;
    
        ///<summary>
        ///Protected field representing element _frmMainFormFdsRule
        ///</summary>
        protected MVCViewFieldSet _frmMainFormFdsRule;
    
        ///<summary>
        ///Protected field representing element _frmMainFormFdsRuleTblMainTable
        ///</summary>
        protected MVCViewTable _frmMainFormFdsRuleTblMainTable;
    
        ///<summary>
        ///Protected field representing element _frmMainFormFdsRuleTblMainTableTrRow1
        ///</summary>
        protected MVCViewTableRow _frmMainFormFdsRuleTblMainTableTrRow1;
    
        ///<summary>
        ///Protected field representing element _frmMainFormFdsRuleTblMainTableTrRow1TdCell1
        ///</summary>
        protected MVCViewTableCell _frmMainFormFdsRuleTblMainTableTrRow1TdCell1;
    
        ///<summary>
        ///Protected field representing element _lblRuleDescriptionGen
        ///</summary>
        protected MVCViewLabel _lblRuleDescriptionGen;
    
        ///<summary>
        ///Protected field representing element _frmMainFormFdsRuleTblMainTableTrRow1TdCell2
        ///</summary>
        protected MVCViewTableCell _frmMainFormFdsRuleTblMainTableTrRow1TdCell2;
    
        ///<summary>
        ///Protected field representing element _txtRuleDescription1Gen
        ///</summary>
        protected MVCViewTextBox _txtRuleDescription1Gen;
    
        ///<summary>
        ///Protected field representing element _frmMainFormFdsRuleTblMainTableTrRow2
        ///</summary>
        protected MVCViewTableRow _frmMainFormFdsRuleTblMainTableTrRow2;
    
        ///<summary>
        ///Protected field representing element _frmMainFormFdsRuleTblMainTableTrRow2TdCell1
        ///</summary>
        protected MVCViewTableCell _frmMainFormFdsRuleTblMainTableTrRow2TdCell1;
    
        ///<summary>
        ///Protected field representing element _lblRuleTypeGen
        ///</summary>
        protected MVCViewLabel _lblRuleTypeGen;
    
        ///<summary>
        ///Protected field representing element _frmMainFormFdsRuleTblMainTableTrRow2TdCell2
        ///</summary>
        protected MVCViewTableCell _frmMainFormFdsRuleTblMainTableTrRow2TdCell2;
    
        ///<summary>
        ///Protected field representing element _selRuleType1P2Gen
        ///</summary>
        protected MVCViewSelect _selRuleType1P2Gen;
    
        ///<summary>
        ///Protected field representing element _frmMainFormFdsRuleTblMainTableTrRow3
        ///</summary>
        protected MVCViewTableRow _frmMainFormFdsRuleTblMainTableTrRow3;
    
        ///<summary>
        ///Protected field representing element _frmMainFormFdsRuleTblMainTableTrRow3TdCell1
        ///</summary>
        protected MVCViewTableCell _frmMainFormFdsRuleTblMainTableTrRow3TdCell1;
    
        ///<summary>
        ///Protected field representing element _lblCriteriaGen
        ///</summary>
        protected MVCViewLabel _lblCriteriaGen;
    
        ///<summary>
        ///Protected field representing element _frmMainFormFdsRuleTblMainTableTrRow3TdCell2
        ///</summary>
        protected MVCViewTableCell _frmMainFormFdsRuleTblMainTableTrRow3TdCell2;
    
        ///<summary>
        ///Protected field representing element _selSelectCriteriaP2Gen
        ///</summary>
        protected MVCViewSelect _selSelectCriteriaP2Gen;
    
        ///<summary>
        ///Protected field representing element _frmMainFormFdsRuleTblMainTableTrRowButtons
        ///</summary>
        protected MVCViewTableRow _frmMainFormFdsRuleTblMainTableTrRowButtons;
    
        ///<summary>
        ///Protected field representing element _frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1
        ///</summary>
        protected MVCViewTableCell _frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1;
    
        ///<summary>
        ///Protected field representing element _btnClose1Gen
        ///</summary>
        protected MVCViewButton _btnClose1Gen;
    
        ///<summary>
        ///Protected field representing element _btnConfirm2Gen
        ///</summary>
        protected MVCViewButton _btnConfirm2Gen;
    
        ///<summary>
        ///Internal field containing defined value for RuleId
        ///</summary>
        private Nullable<long> _updateRuleId;
    
        ///<summary>
        ///Specifies release name.
        ///</summary>
        public override string ReleaseName
        {
            get
            {
                // The release name is a literal rather than a constant, and the same text is
                // passed as the last argument of each CreditViewAction call below, so a rename has
                // to touch both places to stay consistent.
                return "EvaluationManagement";
            }
        }

        ///<summary>
        ///Specifies Area name.
        ///</summary>
        public override string AreaName
        {
            get
            {
                // AreaName is copied into both post-back triggers (rule-type change and Confirm),
                // so changing AREA_NAME also changes where those AJAX calls are routed.
                return AREA_NAME;
            }
        }

        ///<summary>
        ///Specifies Controller name.
        ///</summary>
        public override string ControllerName
        {
            get
            {
                // ControllerName is used by the post-back triggers, and CONTROLLER_NAME is passed
                // directly to CreditViewAction, so both routing and credit records depend on this
                // one constant.
                return CONTROLLER_NAME;
            }
        }

        ///<summary>
        ///Specifies View name.
        ///</summary>
        public override string ViewName
        {
            get
            {
                // Every action that renders a page calls View(ViewName, Model), so this path is
                // the only view the controller renders; there is no per-action view choice.
                return VIEW_NAME;
            }
        }

        ///<summary>
        ///Specifies the screencode.
        ///</summary>
        public override string ScreenCode
        {
            get
            {
                // ScreenCode is the prefix of the credit keys built in each action; for Confirm
                // the key becomes "EvaluationManagement.Evaluation.EditTieBreakingRule" +
                // ".EditTieBreakingRuleSupport.Confirm". The element sentence codes repeat the
                // same prefix as literals rather than reading this property.
                return "EvaluationManagement.Evaluation.EditTieBreakingRule";
            }
        }

        ///<summary>
        ///Public property that represents the defined value of RuleId
        ///</summary>
        public Nullable<long> UpdateRuleId
        {
            get
            {
                // Holds the ruleId passed to the Update action. It is null until Update runs, and
                // also null when Update is called without a ruleId, because MVC binds a missing
                // value to a null Nullable<long>.
                return _updateRuleId;
            }
            set
            {
                // Update writes the backing field directly rather than through this setter, so an
                // override of this property would not see that assignment.
                _updateRuleId = value;
            }
        }

        ///<summary>
        ///Screen Codes
        ///</summary>
        private List<string> availableScreenCodes;

        ///<summary>
        ///Returns all the possible screencodes that the breadcrumb component can bind to
        ///</summary>
        ///<returns>a list with all the avaiable screencodes</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built on first use and cached per controller instance, so every later
            // call returns the same list object, and changes a caller makes to it persist for the
            // rest of that instance's life.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
				// The two screen codes are the only breadcrumb targets this screen offers; their
				// order here is their order in the returned list.
				availableScreenCodes.Add("EvaluationManagement.Evaluation.EvaluationSystemManagement");
				availableScreenCodes.Add("EvaluationManagement.Evaluation.EvaluationSystemEdit");
            }
			return availableScreenCodes;
        }

        ///<summary>
        ///Metadata initialization for element _frmMainForm
        ///</summary>
        public virtual void InitializeMainFormElement()
        {
            // Each Initialize method is guarded by a null check, so repeated InitializeElements
            // calls within one instance reuse the existing tree. Only after CleanElements nulls
            // the fields is the tree rebuilt, and only then is the form stored in ViewData again.
            if (_frmMainForm==null)
            {
                _frmMainForm = new MVCViewForm(null);
                // Every element gets this controller as its Controller, which is what lets later
                // Model reads in delegates and creators resolve against the current request's
                // model.
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset initializer runs only after _frmMainForm is assigned, because it
                // copies that field into its own ParentElement; calling it first would leave the
                // fieldset with a null parent.
                InitializeMainFormRuleElement();
                _frmMainForm.ChildElements.Add(_frmMainFormFdsRule);
                // The view reaches the element tree through the "frmMainForm" ViewData key;
                // renaming the key here without the view would leave the view without its form.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        ///<summary>
        ///Metadata initialization for element fdsRule
        ///</summary>
        public virtual void InitializeMainFormRuleElement()
        {
            if (_frmMainFormFdsRule==null)
            {
                // Container elements (form, fieldset, table, rows, cells) are constructed with a
                // null argument, while labels, inputs and buttons receive a dotted sentence code;
                // only the latter carry translatable text.
                _frmMainFormFdsRule = new MVCViewFieldSet(null);
                _frmMainFormFdsRule.Controller = this;
                _frmMainFormFdsRule.Id = "frmMainForm_fdsRule";
                _frmMainFormFdsRule.ParentElement = _frmMainForm;
                _frmMainFormFdsRule.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset holds a single child, the main table, which in turn holds all four
                // rows.
                InitializeMainFormRuleMainTableElement();
                _frmMainFormFdsRule.ChildElements.Add(_frmMainFormFdsRuleTblMainTable);
            }
        }

        ///<summary>
        ///Metadata initialization for element tblMainTable
        ///</summary>
        public virtual void InitializeMainFormRuleMainTableElement()
        {
            if (_frmMainFormFdsRuleTblMainTable==null)
            {
                _frmMainFormFdsRuleTblMainTable = new MVCViewTable(null);
                _frmMainFormFdsRuleTblMainTable.Controller = this;
                _frmMainFormFdsRuleTblMainTable.Id = "frmMainForm_fdsRule_tblMainTable";
                _frmMainFormFdsRuleTblMainTable.ParentElement = _frmMainFormFdsRule;
                _frmMainFormFdsRuleTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of these Add calls fixes the order of the rows in ChildElements:
                // description, rule type, criteria, then the button row. Each row initializer runs
                // after the table field is assigned, since each row reads it as its parent.
                InitializeMainFormRuleMainTableRow1Element();
                _frmMainFormFdsRuleTblMainTable.ChildElements.Add(_frmMainFormFdsRuleTblMainTableTrRow1);
                InitializeMainFormRuleMainTableRow2Element();
                _frmMainFormFdsRuleTblMainTable.ChildElements.Add(_frmMainFormFdsRuleTblMainTableTrRow2);
                InitializeMainFormRuleMainTableRow3Element();
                _frmMainFormFdsRuleTblMainTable.ChildElements.Add(_frmMainFormFdsRuleTblMainTableTrRow3);
                InitializeMainFormRuleMainTableRowButtonsElement();
                _frmMainFormFdsRuleTblMainTable.ChildElements.Add(_frmMainFormFdsRuleTblMainTableTrRowButtons);
            }
        }

        ///<summary>
        ///Metadata initialization for element trRow1
        ///</summary>
        public virtual void InitializeMainFormRuleMainTableRow1Element()
        {
            if (_frmMainFormFdsRuleTblMainTableTrRow1==null)
            {
                _frmMainFormFdsRuleTblMainTableTrRow1 = new MVCViewTableRow(null);
                _frmMainFormFdsRuleTblMainTableTrRow1.Controller = this;
                _frmMainFormFdsRuleTblMainTableTrRow1.Id = "frmMainForm_fdsRule_tblMainTable_trRow1";
                _frmMainFormFdsRuleTblMainTableTrRow1.ParentElement = _frmMainFormFdsRuleTblMainTable;
                // Rows collect their cells in a Cells collection rather than ChildElements, so a
                // row has no ChildElements list of its own.
                _frmMainFormFdsRuleTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormRuleMainTableRow1Cell1Element();
                _frmMainFormFdsRuleTblMainTableTrRow1.Cells.Add(_frmMainFormFdsRuleTblMainTableTrRow1TdCell1);
                InitializeMainFormRuleMainTableRow1Cell2Element();
                _frmMainFormFdsRuleTblMainTableTrRow1.Cells.Add(_frmMainFormFdsRuleTblMainTableTrRow1TdCell2);
            }
        }

        ///<summary>
        ///Metadata initialization for element tdCell1
        ///</summary>
        public virtual void InitializeMainFormRuleMainTableRow1Cell1Element()
        {
            if (_frmMainFormFdsRuleTblMainTableTrRow1TdCell1==null)
            {
                _frmMainFormFdsRuleTblMainTableTrRow1TdCell1 = new MVCViewTableCell(null);
                _frmMainFormFdsRuleTblMainTableTrRow1TdCell1.Controller = this;
                _frmMainFormFdsRuleTblMainTableTrRow1TdCell1.Id = "frmMainForm_fdsRule_tblMainTable_trRow1_tdCell1";
				// Each row pairs a "Label" cell with a "Field" cell; the button row instead uses a
				// single cell with a column span of 2 to cover both columns.
				_frmMainFormFdsRuleTblMainTableTrRow1TdCell1.CssClass = "Label";
                _frmMainFormFdsRuleTblMainTableTrRow1TdCell1.ParentElement = _frmMainFormFdsRuleTblMainTableTrRow1;
                _frmMainFormFdsRuleTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRuleDescriptionGenElement();
                _frmMainFormFdsRuleTblMainTableTrRow1TdCell1.ChildElements.Add(_lblRuleDescriptionGen);
            }
        }

        ///<summary>
        ///Metadata initialization for element RuleDescriptionGen
        ///</summary>
        public virtual void InitializeRuleDescriptionGenElement()
        {
            if (_lblRuleDescriptionGen==null)
            {
                // This sentence code is reused verbatim as the SentenceCode of the text box's node
                // identifier below, so the two strings must change together.
                _lblRuleDescriptionGen = new MVCViewLabel("EvaluationManagement.Evaluation.EditTieBreakingRule.lblRuleDescriptionGen");
                _lblRuleDescriptionGen.Controller = this;
                _lblRuleDescriptionGen.Id = "lblRuleDescriptionGen";
                _lblRuleDescriptionGen.ParentElement = _frmMainFormFdsRuleTblMainTableTrRow1TdCell1;
                // HelpText, Title and Text all carry the same fixed English text; the sentence
                // code passed to the constructor is the separate key for this label.
                _lblRuleDescriptionGen.HelpText = new StringValueWrapper("Rule Description:");
				_lblRuleDescriptionGen.Title = new StringValueWrapper("Rule Description:");
                _lblRuleDescriptionGen.Text = new StringValueWrapper("Rule Description:");
                // AssociatedElementId must equal the text box's Id "txtRuleDescription1Gen"; the
                // text box links back through AssociatedLabel, so the pairing is kept from both
                // sides.
                _lblRuleDescriptionGen.AssociatedElementId = "txtRuleDescription1Gen";
				
				#region MetaPart
				// This block runs only when the label's Text is a StringFormatValueWrapper. It
				// turns each format argument into an entry with an empty argName and the
				// argument's value, and stores the list as JSON in the data-sentencevalues HTML
				// attribute.
				if (_lblRuleDescriptionGen.Text is StringFormatValueWrapper)
				{
					List<dynamic> values= new List<dynamic>();
					StringFormatValueWrapper argsWithValues = _lblRuleDescriptionGen.Text as StringFormatValueWrapper;
					foreach(var arg in argsWithValues.Values)
					{
						// An argument without a value becomes an empty string rather than being
						// skipped, so the list keeps one entry per argument in order; arguments
						// "A" and an empty one give [{argName:"", argValue:"A"}, {argName:"",
						// argValue:""}].
						values.Add(new 
						{
							argName = string.Empty, 
							argValue= arg.HasValue ? arg.Value : string.Empty
						});
					}
					// SerializeToHtmlAttribute is used rather than plain JSON because the result
					// is placed inside an HTML attribute value.
					_lblRuleDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				#endregion
            }
        }

        ///<summary>
        ///Metadata initialization for element tdCell2
        ///</summary>
        public virtual void InitializeMainFormRuleMainTableRow1Cell2Element()
        {
            if (_frmMainFormFdsRuleTblMainTableTrRow1TdCell2==null)
            {
                _frmMainFormFdsRuleTblMainTableTrRow1TdCell2 = new MVCViewTableCell(null);
                _frmMainFormFdsRuleTblMainTableTrRow1TdCell2.Controller = this;
                _frmMainFormFdsRuleTblMainTableTrRow1TdCell2.Id = "frmMainForm_fdsRule_tblMainTable_trRow1_tdCell2";
				_frmMainFormFdsRuleTblMainTableTrRow1TdCell2.CssClass = "Field";
                _frmMainFormFdsRuleTblMainTableTrRow1TdCell2.ParentElement = _frmMainFormFdsRuleTblMainTableTrRow1;
                _frmMainFormFdsRuleTblMainTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRuleDescription1GenElement();
                _frmMainFormFdsRuleTblMainTableTrRow1TdCell2.ChildElements.Add(_txtRuleDescription1Gen);
            }
        }

        ///<summary>
        ///Metadata initialization for element RuleDescription1Gen
        ///</summary>
        public virtual void InitializeRuleDescription1GenElement()
        {
            if (_txtRuleDescription1Gen==null)
            {
                // The constructor argument follows the pattern
                // "EvaluationManagement.Evaluation.EditTieBreakingRule." plus the element's Id,
                // the same scheme as the labels and buttons.
                _txtRuleDescription1Gen = new MVCViewTextBox("EvaluationManagement.Evaluation.EditTieBreakingRule.txtRuleDescription1Gen");
                _txtRuleDescription1Gen.Controller = this;
                _txtRuleDescription1Gen.Id = "txtRuleDescription1Gen";
                _txtRuleDescription1Gen.Name = "txtRuleDescription1Gen";
                // The delegate reads Model on every call rather than capturing the node at build
                // time, so it always returns the Description node of whatever rule is in edition
                // when it is evaluated.
                _txtRuleDescription1Gen.ValueNode = delegate() { return Model.TieBreakingRuleInEdition.Value.Description; };
                _txtRuleDescription1Gen.ParentElement = _frmMainFormFdsRuleTblMainTableTrRow1TdCell2;
                _txtRuleDescription1Gen.HelpText = new StringValueWrapper("");
				_txtRuleDescription1Gen.Title = new StringValueWrapper("");
                // The initial Value is copied from the model while the tree is built. Like the
                // delegate above, this dereferences TieBreakingRuleInEdition.Value without
                // checking HasValue, so a rule in edition has to be present before elements are
                // initialized.
                _txtRuleDescription1Gen.Value = Model.TieBreakingRuleInEdition.Value.Description;
                // A limit of 100 characters is set on the element; whether the model node enforces
                // the same limit on the server is not decided here.
                _txtRuleDescription1Gen.MaxLength = 100;
                _txtRuleDescription1Gen.AssociatedLabel = _lblRuleDescriptionGen;
				
				#region MetaPart
				// The node identifier is attached only when a rule is in edition, its Description
				// node exists and that node is enabled; a disabled node keeps whatever NodeId it
				// already had.
				if (Model.TieBreakingRuleInEdition.HasValue && Model.TieBreakingRuleInEdition.Value.Description != null && Model.TieBreakingRuleInEdition.Value.Description.IsEnabled)
				{
					// The identifier ties the model node back to this input by name, visible label
					// text and sentence code, which is how the node can be traced to the field it
					// came from.
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.TieBreakingRuleInEdition.Value.Description);
					identifier.Name="txtRuleDescription1Gen";
					identifier.Label = new StringValueWrapper("Rule Description:");
					identifier.SentenceCode = new StringValueWrapper("EvaluationManagement.Evaluation.EditTieBreakingRule.lblRuleDescriptionGen");
					// Assigning NodeId mutates the model node itself, so the link survives beyond
					// this element and is seen by any later reader of the node.
					Model.TieBreakingRuleInEdition.Value.Description.NodeId = identifier;
				}
				#endregion
            }
        }

        ///<summary>
        ///Metadata initialization for element trRow2
        ///</summary>
        public virtual void InitializeMainFormRuleMainTableRow2Element()
        {
            if (_frmMainFormFdsRuleTblMainTableTrRow2==null)
            {
                _frmMainFormFdsRuleTblMainTableTrRow2 = new MVCViewTableRow(null);
                _frmMainFormFdsRuleTblMainTableTrRow2.Controller = this;
                _frmMainFormFdsRuleTblMainTableTrRow2.Id = "frmMainForm_fdsRule_tblMainTable_trRow2";
                _frmMainFormFdsRuleTblMainTableTrRow2.ParentElement = _frmMainFormFdsRuleTblMainTable;
                _frmMainFormFdsRuleTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormRuleMainTableRow2Cell1Element();
                _frmMainFormFdsRuleTblMainTableTrRow2.Cells.Add(_frmMainFormFdsRuleTblMainTableTrRow2TdCell1);
                InitializeMainFormRuleMainTableRow2Cell2Element();
                _frmMainFormFdsRuleTblMainTableTrRow2.Cells.Add(_frmMainFormFdsRuleTblMainTableTrRow2TdCell2);
            }
        }

        ///<summary>
        ///Metadata initialization for element tdCell1
        ///</summary>
        public virtual void InitializeMainFormRuleMainTableRow2Cell1Element()
        {
            if (_frmMainFormFdsRuleTblMainTableTrRow2TdCell1==null)
            {
                _frmMainFormFdsRuleTblMainTableTrRow2TdCell1 = new MVCViewTableCell(null);
                _frmMainFormFdsRuleTblMainTableTrRow2TdCell1.Controller = this;
                _frmMainFormFdsRuleTblMainTableTrRow2TdCell1.Id = "frmMainForm_fdsRule_tblMainTable_trRow2_tdCell1";
				_frmMainFormFdsRuleTblMainTableTrRow2TdCell1.CssClass = "Label";
                _frmMainFormFdsRuleTblMainTableTrRow2TdCell1.ParentElement = _frmMainFormFdsRuleTblMainTableTrRow2;
                _frmMainFormFdsRuleTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRuleTypeGenElement();
                _frmMainFormFdsRuleTblMainTableTrRow2TdCell1.ChildElements.Add(_lblRuleTypeGen);
            }
        }

        ///<summary>
        ///Metadata initialization for element RuleTypeGen
        ///</summary>
        public virtual void InitializeRuleTypeGenElement()
        {
            if (_lblRuleTypeGen==null)
            {
                _lblRuleTypeGen = new MVCViewLabel("EvaluationManagement.Evaluation.EditTieBreakingRule.lblRuleTypeGen");
                _lblRuleTypeGen.Controller = this;
                _lblRuleTypeGen.Id = "lblRuleTypeGen";
                _lblRuleTypeGen.ParentElement = _frmMainFormFdsRuleTblMainTableTrRow2TdCell1;
                _lblRuleTypeGen.HelpText = new StringValueWrapper("Rule Type:");
				_lblRuleTypeGen.Title = new StringValueWrapper("Rule Type:");
                _lblRuleTypeGen.Text = new StringValueWrapper("Rule Type:");
                _lblRuleTypeGen.AssociatedElementId = "selRuleType1P2Gen";
				
				#region MetaPart
				if (_lblRuleTypeGen.Text is StringFormatValueWrapper)
				{
					List<dynamic> values= new List<dynamic>();
					StringFormatValueWrapper argsWithValues = _lblRuleTypeGen.Text as StringFormatValueWrapper;
					foreach(var arg in argsWithValues.Values)
					{
						values.Add(new 
						{
							argName = string.Empty, 
							argValue= arg.HasValue ? arg.Value : string.Empty
						});
					}
					_lblRuleTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				#endregion
            }
        }

        ///<summary>
        ///Metadata initialization for element tdCell2
        ///</summary>
        public virtual void InitializeMainFormRuleMainTableRow2Cell2Element()
        {
            if (_frmMainFormFdsRuleTblMainTableTrRow2TdCell2==null)
            {
                _frmMainFormFdsRuleTblMainTableTrRow2TdCell2 = new MVCViewTableCell(null);
                _frmMainFormFdsRuleTblMainTableTrRow2TdCell2.Controller = this;
                _frmMainFormFdsRuleTblMainTableTrRow2TdCell2.Id = "frmMainForm_fdsRule_tblMainTable_trRow2_tdCell2";
				_frmMainFormFdsRuleTblMainTableTrRow2TdCell2.CssClass = "Field";
                _frmMainFormFdsRuleTblMainTableTrRow2TdCell2.ParentElement = _frmMainFormFdsRuleTblMainTableTrRow2;
                _frmMainFormFdsRuleTblMainTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRuleType1P2GenElement();
                _frmMainFormFdsRuleTblMainTableTrRow2TdCell2.ChildElements.Add(_selRuleType1P2Gen);
            }
        }

        ///<summary>
        ///Metadata initialization for element RuleType1P2Gen
        ///</summary>
        public virtual void InitializeRuleType1P2GenElement()
        {
            if (_selRuleType1P2Gen==null)
            {
                // The dropdown's Id and Name are both "selRuleType1P2Gen"; the Name is the key
                // under which the posted form value arrives in the FormCollection handled by the
                // actions below.
                _selRuleType1P2Gen = new MVCViewSelect("EvaluationManagement.Evaluation.EditTieBreakingRule.selRuleType1P2Gen");
                _selRuleType1P2Gen.Controller = this;
                _selRuleType1P2Gen.Id = "selRuleType1P2Gen";
                _selRuleType1P2Gen.Name = "selRuleType1P2Gen";
                // As with the text box, the delegate reads the RuleType node from the current
                // model each time it is evaluated.
                _selRuleType1P2Gen.ValueNode = delegate() { return Model.TieBreakingRuleInEdition.Value.RuleType; };
                _selRuleType1P2Gen.ParentElement = _frmMainFormFdsRuleTblMainTableTrRow2TdCell2;
                _selRuleType1P2Gen.HelpText = new StringValueWrapper("");
				_selRuleType1P2Gen.Title = new StringValueWrapper("");
                // The MS dropdown script is not loaded for this select, and its list opens upward,
                // which fits a field placed near the bottom of a modal.
                _selRuleType1P2Gen.LoadMSDropdownScript = false;
                _selRuleType1P2Gen.DropDownOrientation = MVCViewEnumDropDownOrientation.Up;
                // One option is built per entry in Model.TieBreakingRulesTypes. Each option's
                // sentence code is "Marketplace.TenderingSupport.TieBreakRuleType." plus the enum
                // name, its text is the enum name and its posted value is the enum's integer. So
                // ValueByCriteria gets code
                // "Marketplace.TenderingSupport.TieBreakRuleType.ValueByCriteria". An option is
                // selected only when the rule's RuleType has a value equal to that entry.
                _selRuleType1P2Gen.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<TieBreakRuleTypeValueNode, TieBreakRuleTypeDataContract?>(Model.TieBreakingRulesTypes, ItemRuleType => new MVCViewOption("Marketplace.TenderingSupport.TieBreakRuleType." + ItemRuleType.Value.ToString()){Text = new StringValueWrapper(ItemRuleType.Value.ToString()), Value = new StringValueWrapper(((int)ItemRuleType.Value.Value).ToString()), Selected = Model.TieBreakingRuleInEdition.Value.RuleType.HasValue && Model.TieBreakingRuleInEdition.Value.RuleType.Value.Equals(ItemRuleType.Value)});
                // The option sentence codes start with this screen code, so it is registered among
                // the included screen codes; AddIfNew keeps it from being listed twice when
                // elements are rebuilt.
                IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.TieBreakRuleType");
                _selRuleType1P2Gen.AssociatedLabel = _lblRuleTypeGen;
                // Changing the rule type submits the whole form (BypassFormSubmit is false) over
                // AJAX to OnRuleTypeChanged and blocks the form meanwhile. The round trip lets the
                // server re-evaluate the criteria row's visibility with the new value.
                _selRuleType1P2Gen.OnChange.Add(new MVCViewElementPostBackTrigger(){AreaName=AreaName,ControllerName=ControllerName, BypassFormSubmit=false, ActionName="OnRuleTypeChanged", UseAjax=true, BlockForm=true});
				
				#region MetaPart
				// The same enabled-node rule as for the description applies: the rule type only
				// gets a node identifier when a rule is in edition and its RuleType node exists
				// and is enabled.
				if (Model.TieBreakingRuleInEdition.HasValue && Model.TieBreakingRuleInEdition.Value.RuleType != null && Model.TieBreakingRuleInEdition.Value.RuleType.IsEnabled)
				{
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.TieBreakingRuleInEdition.Value.RuleType);
					identifier.Name="selRuleType1P2Gen";
					identifier.Label = new StringValueWrapper("Rule Type:");
					identifier.SentenceCode = new StringValueWrapper("EvaluationManagement.Evaluation.EditTieBreakingRule.lblRuleTypeGen");
					Model.TieBreakingRuleInEdition.Value.RuleType.NodeId = identifier;
				}
				#endregion
				// The action key "EditTieBreakingRuleSupport.OnRuleTypeChanged" is the same string
				// the OnRuleTypeChanged action uses for its credit check, so the two must stay
				// identical.
				GetServiceActionConfiguration(new string[]{"EditTieBreakingRuleSupport.OnRuleTypeChanged"}, _selRuleType1P2Gen);
            }
        }

        ///<summary>
        ///Metadata initialization for element trRow3
        ///</summary>
        public virtual void InitializeMainFormRuleMainTableRow3Element()
        {
            if (_frmMainFormFdsRuleTblMainTableTrRow3==null)
            {
                _frmMainFormFdsRuleTblMainTableTrRow3 = new MVCViewTableRow(null);
                _frmMainFormFdsRuleTblMainTableTrRow3.Controller = this;
                _frmMainFormFdsRuleTblMainTableTrRow3.Id = "frmMainForm_fdsRule_tblMainTable_trRow3";
                // The criteria row is visible only when the rule's RuleType has a value equal to
                // ValueByCriteria; with no rule type chosen it is hidden. The check is a delegate,
                // so it reads the model each time visibility is evaluated, not once at build time.
                _frmMainFormFdsRuleTblMainTableTrRow3.IsVisible = new DelegateValueWrapper<bool?>(delegate () { return Model.TieBreakingRuleInEdition.Value.RuleType.HasValue && Model.TieBreakingRuleInEdition.Value.RuleType.Value.Equals(TieBreakRuleTypeDataContract.ValueByCriteria); });
                _frmMainFormFdsRuleTblMainTableTrRow3.ParentElement = _frmMainFormFdsRuleTblMainTable;
                _frmMainFormFdsRuleTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeMainFormRuleMainTableRow3Cell1Element();
                _frmMainFormFdsRuleTblMainTableTrRow3.Cells.Add(_frmMainFormFdsRuleTblMainTableTrRow3TdCell1);
                InitializeMainFormRuleMainTableRow3Cell2Element();
                _frmMainFormFdsRuleTblMainTableTrRow3.Cells.Add(_frmMainFormFdsRuleTblMainTableTrRow3TdCell2);
            }
        }

        ///<summary>
        ///Metadata initialization for element tdCell1
        ///</summary>
        public virtual void InitializeMainFormRuleMainTableRow3Cell1Element()
        {
            if (_frmMainFormFdsRuleTblMainTableTrRow3TdCell1==null)
            {
                _frmMainFormFdsRuleTblMainTableTrRow3TdCell1 = new MVCViewTableCell(null);
                _frmMainFormFdsRuleTblMainTableTrRow3TdCell1.Controller = this;
                _frmMainFormFdsRuleTblMainTableTrRow3TdCell1.Id = "frmMainForm_fdsRule_tblMainTable_trRow3_tdCell1";
				_frmMainFormFdsRuleTblMainTableTrRow3TdCell1.CssClass = "Label";
                _frmMainFormFdsRuleTblMainTableTrRow3TdCell1.ParentElement = _frmMainFormFdsRuleTblMainTableTrRow3;
                _frmMainFormFdsRuleTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCriteriaGenElement();
                _frmMainFormFdsRuleTblMainTableTrRow3TdCell1.ChildElements.Add(_lblCriteriaGen);
            }
        }

        ///<summary>
        ///Metadata initialization for element CriteriaGen
        ///</summary>
        public virtual void InitializeCriteriaGenElement()
        {
            if (_lblCriteriaGen==null)
            {
                // The criteria label follows the same construction as the other two labels, with
                // AssociatedElementId pointing at the criteria dropdown's Id.
                _lblCriteriaGen = new MVCViewLabel("EvaluationManagement.Evaluation.EditTieBreakingRule.lblCriteriaGen");
                _lblCriteriaGen.Controller = this;
                _lblCriteriaGen.Id = "lblCriteriaGen";
                _lblCriteriaGen.ParentElement = _frmMainFormFdsRuleTblMainTableTrRow3TdCell1;
                _lblCriteriaGen.HelpText = new StringValueWrapper("Criteria:");
				_lblCriteriaGen.Title = new StringValueWrapper("Criteria:");
                _lblCriteriaGen.Text = new StringValueWrapper("Criteria:");
                _lblCriteriaGen.AssociatedElementId = "selSelectCriteriaP2Gen";
				
				#region MetaPart
				if (_lblCriteriaGen.Text is StringFormatValueWrapper)
				{
					List<dynamic> values= new List<dynamic>();
					StringFormatValueWrapper argsWithValues = _lblCriteriaGen.Text as StringFormatValueWrapper;
					foreach(var arg in argsWithValues.Values)
					{
						values.Add(new 
						{
							argName = string.Empty, 
							argValue= arg.HasValue ? arg.Value : string.Empty
						});
					}
					_lblCriteriaGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				#endregion
            }
        }

        ///<summary>
        ///Metadata initialization for element tdCell2
        ///</summary>
        public virtual void InitializeMainFormRuleMainTableRow3Cell2Element()
        {
            if (_frmMainFormFdsRuleTblMainTableTrRow3TdCell2==null)
            {
                _frmMainFormFdsRuleTblMainTableTrRow3TdCell2 = new MVCViewTableCell(null);
                _frmMainFormFdsRuleTblMainTableTrRow3TdCell2.Controller = this;
                _frmMainFormFdsRuleTblMainTableTrRow3TdCell2.Id = "frmMainForm_fdsRule_tblMainTable_trRow3_tdCell2";
				_frmMainFormFdsRuleTblMainTableTrRow3TdCell2.CssClass = "Field";
                _frmMainFormFdsRuleTblMainTableTrRow3TdCell2.ParentElement = _frmMainFormFdsRuleTblMainTableTrRow3;
                _frmMainFormFdsRuleTblMainTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSelectCriteriaP2GenElement();
                _frmMainFormFdsRuleTblMainTableTrRow3TdCell2.ChildElements.Add(_selSelectCriteriaP2Gen);
            }
        }

        ///<summary>
        ///Metadata initialization for element SelectCriteriaP2Gen
        ///</summary>
        public virtual void InitializeSelectCriteriaP2GenElement()
        {
            if (_selSelectCriteriaP2Gen==null)
            {
                _selSelectCriteriaP2Gen = new MVCViewSelect("EvaluationManagement.Evaluation.EditTieBreakingRule.selSelectCriteriaP2Gen");
                _selSelectCriteriaP2Gen.Controller = this;
                _selSelectCriteriaP2Gen.Id = "selSelectCriteriaP2Gen";
                _selSelectCriteriaP2Gen.Name = "selSelectCriteriaP2Gen";
                // The dropdown binds to CriteriaId, the identifier of the chosen criterion, rather
                // than to a criterion object.
                _selSelectCriteriaP2Gen.ValueNode = delegate() { return Model.TieBreakingRuleInEdition.Value.CriteriaId; };
                _selSelectCriteriaP2Gen.ParentElement = _frmMainFormFdsRuleTblMainTableTrRow3TdCell2;
                _selSelectCriteriaP2Gen.HelpText = new StringValueWrapper("");
				_selSelectCriteriaP2Gen.Title = new StringValueWrapper("");
                _selSelectCriteriaP2Gen.LoadMSDropdownScript = false;
                _selSelectCriteriaP2Gen.DropDownOrientation = MVCViewEnumDropDownOrientation.Up;
                // One option is built per entry in Model.Criteria, with the criterion's Descriptor
                // as text and its Id as value; the options get no sentence code. An option is
                // selected when the rule's CriteriaId has a value equal to that criterion's Id, so
                // a criterion with id 7 is selected only when CriteriaId holds 7.
                _selSelectCriteriaP2Gen.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<EvaluationCriteriaModelValueNode, EvaluationCriteriaModel>(Model.Criteria, new MVCViewOptionValueNodeCreator<EvaluationCriteriaModelValueNode, EvaluationCriteriaModel>(item => new MVCViewOption(null){Text = item.Value.Descriptor, Value = item.Value.Id, Selected = Model.TieBreakingRuleInEdition.Value.CriteriaId.HasValue && Model.TieBreakingRuleInEdition.Value.CriteriaId.Value.Equals(item.Value.Id.Value)}));
                _selSelectCriteriaP2Gen.AssociatedLabel = _lblCriteriaGen;
				
				#region MetaPart
				// The criteria dropdown gets its node identifier under the same enabled-node rule
				// as the other inputs; it has no change trigger, so picking a criterion does not
				// post back.
				if (Model.TieBreakingRuleInEdition.HasValue && Model.TieBreakingRuleInEdition.Value.CriteriaId != null && Model.TieBreakingRuleInEdition.Value.CriteriaId.IsEnabled)
				{
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.TieBreakingRuleInEdition.Value.CriteriaId);
					identifier.Name="selSelectCriteriaP2Gen";
					identifier.Label = new StringValueWrapper("Criteria:");
					identifier.SentenceCode = new StringValueWrapper("EvaluationManagement.Evaluation.EditTieBreakingRule.lblCriteriaGen");
					Model.TieBreakingRuleInEdition.Value.CriteriaId.NodeId = identifier;
				}
				#endregion
            }
        }

        ///<summary>
        ///Metadata initialization for element trRowButtons
        ///</summary>
        public virtual void InitializeMainFormRuleMainTableRowButtonsElement()
        {
            if (_frmMainFormFdsRuleTblMainTableTrRowButtons==null)
            {
                _frmMainFormFdsRuleTblMainTableTrRowButtons = new MVCViewTableRow(null);
                _frmMainFormFdsRuleTblMainTableTrRowButtons.Controller = this;
                _frmMainFormFdsRuleTblMainTableTrRowButtons.Id = "frmMainForm_fdsRule_tblMainTable_trRowButtons";
				// The button row uses the "FenlalioButtonLine" CSS class and holds a single cell.
				_frmMainFormFdsRuleTblMainTableTrRowButtons.CssClass = "FenlalioButtonLine";
                _frmMainFormFdsRuleTblMainTableTrRowButtons.ParentElement = _frmMainFormFdsRuleTblMainTable;
                _frmMainFormFdsRuleTblMainTableTrRowButtons.Cells = new MVCViewTableCellCollection();
                InitializeMainFormRuleMainTableRowButtonsCell1Element();
                _frmMainFormFdsRuleTblMainTableTrRowButtons.Cells.Add(_frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1);
            }
        }

        ///<summary>
        ///Metadata initialization for element tdCell1
        ///</summary>
        public virtual void InitializeMainFormRuleMainTableRowButtonsCell1Element()
        {
            if (_frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1==null)
            {
                _frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1 = new MVCViewTableCell(null);
                _frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1.Controller = this;
                _frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1.Id = "frmMainForm_fdsRule_tblMainTable_trRowButtons_tdCell1";
                _frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1.ParentElement = _frmMainFormFdsRuleTblMainTableTrRowButtons;
                // A column span of 2 lets the single button cell cover both the label and field
                // columns used by the rows above.
                _frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1.ColumnSpan = new IntValueWrapper(2);
                _frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Close is added before Confirm, which fixes their order in the cell's
                // ChildElements.
                InitializeClose1GenElement();
                _frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1.ChildElements.Add(_btnClose1Gen);
                InitializeConfirm2GenElement();
                _frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1.ChildElements.Add(_btnConfirm2Gen);
                _frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1.ColumnSpan = new IntValueWrapper(2);
            }
        }

        ///<summary>
        ///Metadata initialization for element Close1Gen
        ///</summary>
        public virtual void InitializeClose1GenElement()
        {
            if (_btnClose1Gen==null)
            {
                _btnClose1Gen = new MVCViewButton("EvaluationManagement.Evaluation.EditTieBreakingRule.btnClose1Gen");
                _btnClose1Gen.Controller = this;
                _btnClose1Gen.Id = "btnClose1Gen";
                _btnClose1Gen.ParentElement = _frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1;
                _btnClose1Gen.HelpText = new StringValueWrapper("Close");
				_btnClose1Gen.Title = new StringValueWrapper("Close");
                // Close carries the same HelpText, Title and Text; the sentence code passed to the
                // constructor is its translatable key.
                _btnClose1Gen.Text = new StringValueWrapper("Close");
				
				#region MetaPart
				if (_btnClose1Gen.Text is StringFormatValueWrapper)
				{
					List<dynamic> values= new List<dynamic>();
					StringFormatValueWrapper argsWithValues = _btnClose1Gen.Text as StringFormatValueWrapper;
					foreach(var arg in argsWithValues.Values)
					{
						values.Add(new 
						{
							argName = string.Empty, 
							argValue= arg.HasValue ? arg.Value : string.Empty
						});
					}
					_btnClose1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				#endregion
                // Close runs the client-side CloseModalSupportView script and posts nothing to the
                // server, so edits made in the modal are not sent when it is used; the Close
                // action method below is reached only by a direct GET.
                _btnClose1Gen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName="CloseModalSupportView"});
            }
        }

        ///<summary>
        ///Metadata initialization for element Confirm2Gen
        ///</summary>
        public virtual void InitializeConfirm2GenElement()
        {
            if (_btnConfirm2Gen==null)
            {
                _btnConfirm2Gen = new MVCViewButton("EvaluationManagement.Evaluation.EditTieBreakingRule.btnConfirm2Gen");
                _btnConfirm2Gen.Controller = this;
                _btnConfirm2Gen.Id = "btnConfirm2Gen";
                _btnConfirm2Gen.ParentElement = _frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1;
                _btnConfirm2Gen.HelpText = new StringValueWrapper("Confirm");
				_btnConfirm2Gen.Title = new StringValueWrapper("Confirm");
                // Confirm carries the same HelpText, Title and Text; its sentence code is the key
                // for translation.
                _btnConfirm2Gen.Text = new StringValueWrapper("Confirm");
				
				#region MetaPart
				if (_btnConfirm2Gen.Text is StringFormatValueWrapper)
				{
					List<dynamic> values= new List<dynamic>();
					StringFormatValueWrapper argsWithValues = _btnConfirm2Gen.Text as StringFormatValueWrapper;
					foreach(var arg in argsWithValues.Values)
					{
						values.Add(new 
						{
							argName = string.Empty, 
							argValue= arg.HasValue ? arg.Value : string.Empty
						});
					}
					_btnConfirm2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				#endregion
                // Confirm submits the form over AJAX to the Confirm action and blocks the form
                // while waiting, so the posted values reach UpdateValueNodes there.
                _btnConfirm2Gen.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName=AreaName,ControllerName=ControllerName, BypassFormSubmit=false, ActionName="Confirm", UseAjax=true, BlockForm=true});
				// The key "EditTieBreakingRuleSupport.Confirm" matches the credit check string in
				// Confirm and has to stay identical to it.
				GetServiceActionConfiguration(new string[]{"EditTieBreakingRuleSupport.Confirm"}, _btnConfirm2Gen);
            }
        }

        ///<summary>
        ///Initializes all MVC elements
        ///</summary>
        public override void InitializeElements()
        {
            // The base initialization runs first, then this screen's element tree, then the
            // OnAfterInitializeElements hook, so overrides of that hook can rely on all element
            // fields being assigned.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        ///<summary>
        ///Cleans previously initialized elements.
        ///</summary>
        protected virtual void CleanElements()
        {
            // Nulling every element field makes the next InitializeElements rebuild the whole
            // tree, re-read model values and store a new form in ViewData; an element left set
            // here would be reused with its old parent and values.
            _frmMainForm = null;
            _frmMainFormFdsRule = null;
            _frmMainFormFdsRuleTblMainTable = null;
            _frmMainFormFdsRuleTblMainTableTrRow1 = null;
            _frmMainFormFdsRuleTblMainTableTrRow1TdCell1 = null;
            _lblRuleDescriptionGen = null;
            _frmMainFormFdsRuleTblMainTableTrRow1TdCell2 = null;
            _txtRuleDescription1Gen = null;
            _frmMainFormFdsRuleTblMainTableTrRow2 = null;
            _frmMainFormFdsRuleTblMainTableTrRow2TdCell1 = null;
            _lblRuleTypeGen = null;
            _frmMainFormFdsRuleTblMainTableTrRow2TdCell2 = null;
            _selRuleType1P2Gen = null;
            _frmMainFormFdsRuleTblMainTableTrRow3 = null;
            _frmMainFormFdsRuleTblMainTableTrRow3TdCell1 = null;
            _lblCriteriaGen = null;
            _frmMainFormFdsRuleTblMainTableTrRow3TdCell2 = null;
            _selSelectCriteriaP2Gen = null;
            _frmMainFormFdsRuleTblMainTableTrRowButtons = null;
            _frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1 = null;
            _btnClose1Gen = null;
            _btnConfirm2Gen = null;
        }

        ///<summary>
        ///Sets the default values for the model
        ///</summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is applied only when the node has no value, so values already in the
            // model are kept. Every line dereferences CurrentEvalSystem.Value, which
            // InitializeModelAttributes assigns a new EvaluationSystemModel.
            if (!Model.CurrentEvalSystem.Value.IsValidationOk.HasValue)
            {
                Model.CurrentEvalSystem.Value.IsValidationOk.Value = false;
            }
            if (!Model.CurrentEvalSystem.Value.ActivationState.HasValue)
            {
                // A new evaluation system starts in the Editing activation state, marked as a
                // template, with tie-breaking rules enabled and validation not yet passed.
                Model.CurrentEvalSystem.Value.ActivationState.Value = BaseStateDataContract.Editing;
            }
            if (!Model.CurrentEvalSystem.Value.IsTemplate.HasValue)
            {
                Model.CurrentEvalSystem.Value.IsTemplate.Value = true;
            }
            if (!Model.CurrentEvalSystem.Value.DefineTieBreakingRules.HasValue)
            {
                Model.CurrentEvalSystem.Value.DefineTieBreakingRules.Value = true;
            }
            if (!Model.DisplayEvaluationSystemRow.HasValue)
            {
                // The evaluation system row starts hidden unless a value is already present.
                Model.DisplayEvaluationSystemRow.Value = false;
            }
        }

        ///<summary>
        ///Initializes all model attributes
        ///</summary>
        protected override void InitializeModelAttributes()
        {
            // Each assignment replaces the current value with a new empty instance, so running
            // this discards any data those nodes held. Collection nodes are followed by
            // InitializeChildNodes so their child lists exist before anything is added.
            Model.SelectedFunction.Value = new MathFunctionModel();
            Model.FunctionVariables.Value = new NodeBase<MathFunctionVariableModelValueNode>();
            Model.FunctionVariables.Value.InitializeChildNodes();
            Model.CurrentEvalSystem.Value = new EvaluationSystemModel();
            Model.Variables.Value = new NodeBase<MathFunctionVariableModelValueNode>();
            Model.Variables.Value.InitializeChildNodes();
            Model.TieBreakingRules.Value = new NodeBase<TieBreakingRuleModelValueNode>();
            Model.TieBreakingRules.Value.InitializeChildNodes();
            Model.SelectedVariables.Value = new NodeBase<Int64ValueNode>();
            Model.SelectedVariables.Value.InitializeChildNodes();
            Model.Scales.Value = new NodeBase<RelativeEvaluationScaleModelValueNode>();
            Model.Scales.Value.InitializeChildNodes();
            Model.SelectedScales.Value = new NodeBase<Int64ValueNode>();
            Model.SelectedScales.Value.InitializeChildNodes();
            // FoundEvaluationSystems and FoundEvalTeams are assigned new NodeBase instances
            // without an InitializeChildNodes call, unlike the other collections here.
            Model.FoundEvaluationSystems.Value = new NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode>();
            Model.FoundEvalTeams.Value = new NodeBase<EvaluationTeamSearchQueryResultSetModelValueNode>();
            Model.ScaleInEdition.Value = new RelativeEvaluationScaleModel();
            Model.VariableInEdition.Value = new MathFunctionVariableModel();
            Model.EvaluationMatrix.Value = new NodeBase<EvaluationMatrixModelValueNode>();
            Model.EvaluationMatrix.Value.InitializeChildNodes();
            // The selected language is reset to the current UI culture's name each time, while the
            // language list below is built only when it has no value yet.
            Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
            if (!Model.MultiLanguages.HasValue)
            {
                Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                // One StringValueNode is added per allowed language code, in the order
                // CommonCultureHelper returns them.
                foreach (var languageCode in CommonCultureHelper.AllowedLanguageCodes)
                {
                    Model.MultiLanguages.Value.AddChildNode(new StringValueNode(languageCode));
                }
            }
        }

        ///<summary>
        ///Service Action for Action: Confirm
        ///</summary>
        ///<param name="frmData">The data received from the form's submit</param>
        public ActionResult Confirm(FormCollection frmData)
        {
            // Without model storage and with no Model yet, the model is created here so that the
            // posted values have somewhere to go.
            if (!ModelStorageEnabled && Model==null)
            {
                InitializeModel();
            }
            // Posted form values are written into the model before the hook call and before any
            // validation, so validation sees the user's input.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // Extra validation runs only when the model is already marked valid after the update.
            if (Model.IsValid)
            {
                using (NodeValidationContext context = new NodeValidationContext())
                {
                    // Only Description and RuleType are added as validation nodes; CriteriaId is
                    // not, and subclasses add more through AddValidationNodesForConfirm.
                    context.AddNode(Model.TieBreakingRuleInEdition.Value.Description);
                    context.AddNode(Model.TieBreakingRuleInEdition.Value.RuleType);
                    AddValidationNodesForConfirm();
                    // Model-level validation runs first, and the per-node checks run only when it
                    // passes.
                    bool isNotValid = !Model.Validate();
                    if (!isNotValid)
                    {
                        foreach (var node in context.Nodes)
                        {
                            bool nodeIsValid = node.Validate();
                            // A node that fails marks the model invalid only if it also supplies
                            // ValidationMessages; its messages are copied onto the model so they
                            // can be shown.
                            if (!nodeIsValid && node.ValidationMessages != null)
                            {
                                isNotValid = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        // IsValid is written here only when Model.Validate() succeeded, and then
                        // reflects the combined node results: two valid nodes keep it true, one
                        // failing node with messages makes it false.
                        Model.IsValid = !isNotValid;
                    }
                }
            }
            if (!Model.IsValid)
            {
                // An invalid AJAX post returns an empty result and leaves the current page in
                // place, while a full post rebuilds the elements and renders the view again.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
            ActionResult actionResult = new EmptyResult();
            // The same gate appears in every action: with enough credits the before-meta action
            // decides whether the Internal method runs; without credits, or when the before-meta
            // action fails, a message is added and only non-AJAX requests get a rendered view.
            if (HasCreditsToPerformAction("EditTieBreakingRuleSupport.Confirm"))
            {
                if (ExecuteBeforeActionMetaAction("Confirm"))
                {
                    actionResult = ConfirmInternal(frmData);
                    // The after-meta action runs right after the Internal method, before the
                    // success check, and the view action is credited only when IsActionSuccesful
                    // reports success.
                    ExecuteAfterActionMetaAction("Confirm");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditTieBreakingRuleSupport.Confirm", CONTROLLER_NAME, "EvaluationManagement");
                    }
                }
                else
                {
                    // For an AJAX request the failure message is added but actionResult stays the
                    // empty result created above.
                    AddExecuteBeforeActionFailedMessage("Confirm");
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
            // For AJAX requests the result is either the Internal method's result or an empty
            // result; only non-AJAX failures render the view here.
            return actionResult;
        }

        ///<summary>
        ///Internal Action for Action: Confirm
        ///</summary>
        ///<param name="frmData">The data received from the form's submit</param>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            // The default Confirm behaviour rebuilds the elements and re-renders the same view
            // without saving anything; overrides are where the edited rule would be handled.
            InitializeElements();
            return View(ViewName, Model);
        }

        ///<summary>
        ///Adds additional validation nodes for Action Confirm
        ///</summary>
        protected virtual void AddValidationNodesForConfirm()
        {
        }

        ///<summary>
        ///Service Action for Action: OnRuleTypeChanged
        ///</summary>
        ///<param name="frmData">The data received from the form's submit</param>
        public ActionResult OnRuleTypeChanged(FormCollection frmData)
        {
            // OnRuleTypeChanged prepares the model the same way as Confirm but does no validation,
            // so a partly filled rule can be re-rendered after the rule type changes.
            if (!ModelStorageEnabled && Model==null)
            {
                InitializeModel();
            }
            // Writing the posted values first means the new RuleType is in the model before the
            // criteria row's visibility delegate is evaluated again.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            // The credit key "EditTieBreakingRuleSupport.OnRuleTypeChanged" matches the key
            // registered on the dropdown.
            if (HasCreditsToPerformAction("EditTieBreakingRuleSupport.OnRuleTypeChanged"))
            {
                if (ExecuteBeforeActionMetaAction("OnRuleTypeChanged"))
                {
                    actionResult = OnRuleTypeChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("OnRuleTypeChanged");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditTieBreakingRuleSupport.OnRuleTypeChanged", CONTROLLER_NAME, "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnRuleTypeChanged");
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

        ///<summary>
        ///Internal Action for Action: OnRuleTypeChanged
        ///</summary>
        ///<param name="frmData">The data received from the form's submit</param>
        protected virtual ActionResult OnRuleTypeChangedInternal(FormCollection frmData)
        {
            // Rebuilding the elements and rendering the view is the default response to a
            // rule-type change. Because the element fields are null-guarded, the rebuild reuses
            // existing elements unless CleanElements was called first.
            InitializeElements();
            return View(ViewName, Model);
        }

        ///<summary>
        ///FillModelWithMainFormFormData
        ///</summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        ///<summary>
        ///MainFormUpdateReferenceDataVersionNorm
        ///</summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            
        }

        ///<summary>
        ///MainFormExtensibleAttributesUpdate
        ///</summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        ///<summary>
        ///Service Action for Action: Create
        ///</summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            // Create, Update and Close return CloseModal() when there is no Model, so a GET
            // without a model closes the modal instead of rendering an empty form.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditTieBreakingRuleSupport.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    // CreateInternal is reached only through the credit check and the successful
                    // before-meta action.
                    actionResult = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditTieBreakingRuleSupport.Create", CONTROLLER_NAME, "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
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

        ///<summary>
        ///Internal Action for Action: Create
        ///</summary>
        protected virtual ActionResult CreateInternal()
        {
            // Unlike the post-back actions, Create, Update and Close also call
            // InitializeViewActions after building the elements.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        ///<summary>
        ///Service Action for Action: Update
        ///</summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(Nullable<long> ruleId)
        {
            // The ruleId is stored before any other step, so ProcessUpdateBoundArguments and
            // UpdateInternal can read it.
            _updateRuleId = ruleId;
            // With model storage enabled, the bound arguments are processed and the context URL
            // updated before the Model null check, so that the check sees the model those steps
            // produce.
            if (ModelStorageEnabled)
            {
                ProcessUpdateBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                // A missing model still closes the modal even after the ruleId was stored.
                return CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditTieBreakingRuleSupport.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    // UpdateInternal runs only when credits are available and the before-meta
                    // action succeeds.
                    actionResult = UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditTieBreakingRuleSupport.Update", CONTROLLER_NAME, "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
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

        ///<summary>
        ///Internal Action for Action: Update
        ///</summary>
        protected virtual ActionResult UpdateInternal()
        {
            // The default update response builds the elements, sets up view actions and renders
            // the view; the ruleId is only held in _updateRuleId for overrides to use.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        ///<summary>
        ///Process bound arguments using ModelStorage
        ///</summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }

        ///<summary>
        ///Service Action for Action: Close
        ///</summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Close()
        {
            // Close is a GET action reached only by direct navigation, separate from the Close
            // button's client-side script.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditTieBreakingRuleSupport.Close"))
            {
                if (ExecuteBeforeActionMetaAction("Close"))
                {
                    // CloseInternal runs only when credits are available and the before-meta
                    // action succeeds.
                    actionResult = CloseInternal();
                    ExecuteAfterActionMetaAction("Close");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditTieBreakingRuleSupport.Close", CONTROLLER_NAME, "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Close");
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

        ///<summary>
        ///Internal Action for Action: Close
        ///</summary>
        protected virtual ActionResult CloseInternal()
        {
            // By default the Close action renders the same view again rather than closing the
            // modal; only a missing Model leads to CloseModal.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        ///<summary>
        ///Internal flag that tags whether or not this is a support controller.
        ///</summary>
        public override bool IsSupportController
        {
            // Returning true marks this controller as a support controller, matching the modal
            // actions and the CloseModal responses above.
            get { return true; }
        }
    }
}
