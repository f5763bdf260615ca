/*
 * Builds and serves a modal edit screen for one tie-breaking rule of an evaluation configuration.
 * The screen has a description textbox, a rule-type dropdown, a criterion dropdown shown only for
 * the Default rule type, and Close and Confirm buttons. The Initialize*Element methods build a
 * tree of view elements top-down: each parent creates its children, links them through
 * ParentElement and caches every node in a field, and CleanElements empties that cache. The four
 * actions share one sequence: optional model creation and form binding, a credit check, the
 * before-action meta action, an overridable Internal method, the after-action meta action, and
 * credit booking on success. GetModelAttributeByPath maps three path strings to nodes of the rule
 * in edition.
 */
#region

using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.ReferenceData.Mvc.Models;

#endregion




namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Abstract base for the screen. The *Internal action methods and every Initialize*Element
    /// method are virtual, so a derived controller changes behaviour by overriding them, while the
    /// public actions keep the credit and meta-action sequence. The model type is
    /// EvaluationConfigEditModel, and the rule being edited is read throughout from its
    /// TieBreakingRuleInEdition node.
    /// </summary>
    public abstract class EditConfigTieBreakingRuleSupportControllerGenerated : BusinessLineSupportControllerBase<EvaluationConfigEditModel>
    {
        #region Constants Declaration

        /// <summary>
        /// Area and controller names for routing. The Close button trigger reads these constants
        /// directly, while the Confirm and rule-type triggers read the overridable AreaName and
        /// ControllerName properties, so overriding those properties redirects only the latter two.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "EditConfigTieBreakingRuleSupport";
        /// <summary>
        /// Full virtual path of the .aspx view that every action renders through ViewName; moving
        /// the view file means changing this path.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/EvaluationConfigEdit/EditConfigTieBreakingRuleSupportView.aspx";

        #endregion

        /// <summary>
        /// Cached view elements, one per node of the form tree. Each stays null until its
        /// Initialize method runs and is set back to null by CleanElements. Every initializer
        /// returns early when its field is already set, so a second InitializeElements call on the
        /// same instance reuses the existing tree instead of rebuilding it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormFdsRule;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormFdsRuleTblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormFdsRuleTblMainTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsRuleTblMainTableTrRow1TdCell1;
        /// <summary>
        /// Label spans are named spn*, inputs txt* or sel*, and buttons btn*. Each of these is
        /// constructed with a key string made of ScreenCode, a dot and the element id, while layout
        /// containers pass null.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnRuleDescriptionGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsRuleTblMainTableTrRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtRuleDescription1Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormFdsRuleTblMainTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsRuleTblMainTableTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnRuleTypeGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsRuleTblMainTableTrRow2TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selRuleType1P2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormFdsRuleTblMainTableTrRow3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsRuleTblMainTableTrRow3TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnCriteriaGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsRuleTblMainTableTrRow3TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selSelectCriteriaP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormFdsRuleTblMainTableTrRowButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCloseGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirm1Gen;

        /// <summary>
        /// Gets the name of the release where the contoller resides.
        /// </summary>
        /// <value>
        /// The name of the release.
        /// </value>
        public override string ReleaseName
        {
            get
            {
                // The same literal "BusinessLine" is also passed as the last argument of every
                // CreditViewAction call below, so renaming the release means changing those
                // strings too.
                return "BusinessLine";
            }
        }

        /// <summary>
        /// Gets the name of the area where the controller resides.
        /// </summary>
        /// <value>
        /// The name of the area.
        /// </value>
        public override string AreaName
        {
            get
            {
                // Returns the constant rather than a literal so that the routing name and the
                // Close trigger stay equal unless a subclass overrides this property.
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Gets the name of the controller.
        /// </summary>
        /// <value>
        /// The controller name.
        /// </value>
        public override string ControllerName
        {
            get
            {
                // A subclass that overrides this value changes the controller targeted by the
                // OnChange and Confirm triggers, but not the credit keys, which are literals.
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Gets the name of the view.
        /// </summary>
        /// <value>
        /// The name of the view.
        /// </value>
        public override string ViewName
        {
            get
            {
                // Every action in this class renders this view path through View(this.ViewName,
                // this.Model).
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Gets the screen code accociated to the current controller.
        /// </summary>
        /// <value>
        /// The screen code.
        /// </value>
        public override string ScreenCode
        {
            get
            {
                // Prefix of every credit key built in the action methods; for example, a
                // successful Confirm books
                // "BusinessLine.Tendering.EditConfigTieBreakingRule.EditConfigTieBreakingRuleSupport.Confirm".
                // The key strings passed to the span, textbox, select and button constructors
                // repeat this prefix as literals, so both must change together.
                return "BusinessLine.Tendering.EditConfigTieBreakingRule";
            }
        }

        #region Breadcrumb Screen/Actions Control
        /// <summary>
        /// Built on the first call of BreadCrumbAvailabledScreenCodes and kept for the lifetime of
        /// the controller instance.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Gets a list of screen codes that are avaliable to be used. This method
        /// should return screen codes of controllers that are directly related with this
        /// controller, it can be the parent controller or controllers throug popup actions.
        /// </summary>
        /// <returns>The list of screen codes avaliable to be used</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Only the first call fills the list. Later calls return the same list object, so any
            // item a caller adds stays in it for later calls on this instance.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            
                        // The single entry is the screen code of the evaluation configuration edit
                        // screen; this view's own ScreenCode is not in the list.
                        availableScreenCodes.Add("BusinessLine.Tendering.EvaluationConfigEdit");
            }

            return availableScreenCodes;
        }
        #endregion

        #region General Initializers
        /// <summary>
        /// Initializes the _frmMainForm element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // This guard covers the whole build, including the ViewData write below, so the stored
            // form is replaced only after CleanElements has nulled this field.
            if (this._frmMainForm == null)
            {
                // The form is assigned before its child initializer runs, so the fieldset can take
                // it as its ParentElement. Calling InitializeMainFormRuleElement first would give
                // the fieldset a null parent.
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null) {
                  Controller = this,
                  Id = "frmMainForm",
                };

                // The collection must exist before the Add below, and before the child is built,
                // so that the whole subtree is complete when it is attached.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Builds the fieldset and, through nested calls, the whole table beneath it before
                // the fieldset is appended to the form.
                this.InitializeMainFormRuleElement();

                this._frmMainForm.ChildElements.Add(this._frmMainFormFdsRule);
                // The finished tree is published under the key "frmMainForm" for the view to read;
                // rebuilding after CleanElements overwrites this entry.
                ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        /// <summary>
        /// Initializes the _frmMainFormFdsRule element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeMainFormRuleElement()
        {
            if (this._frmMainFormFdsRule == null)
            {
                // ParentElement reads _frmMainForm at this moment, so it is null when this method
                // runs on its own before InitializeMainFormElement.
                this._frmMainFormFdsRule = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(null) {
                  Controller = this,
                  Id = "frmMainForm_fdsRule",
                  ParentElement = _frmMainForm
                };

                this._frmMainFormFdsRule.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMainFormRuleMainTableElement();

                // The fieldset holds exactly one child, the main table.
                this._frmMainFormFdsRule.ChildElements.Add(this._frmMainFormFdsRuleTblMainTable);
            }
        }

        /// <summary>
        /// Initializes the _frmMainFormFdsRuleTblMainTable element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeMainFormRuleMainTableElement()
        {
            if (this._frmMainFormFdsRuleTblMainTable == null)
            {
                // Same pattern as the fieldset: create and cache the element with its parent link,
                // then build the children, then attach them.
                this._frmMainFormFdsRuleTblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) {
                  Controller = this,
                  Id = "frmMainForm_fdsRule_tblMainTable",
                  ParentElement = _frmMainFormFdsRule
                };

                this._frmMainFormFdsRuleTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Rows are built and appended in display order: description, rule type, criterion,
                // then buttons. Swapping these call-and-add pairs changes the row order in the
                // rendered table.
                this.InitializeMainFormRuleMainTableRow1Element();

                this._frmMainFormFdsRuleTblMainTable.ChildElements.Add(this._frmMainFormFdsRuleTblMainTableTrRow1);
                this.InitializeMainFormRuleMainTableRow2Element();

                this._frmMainFormFdsRuleTblMainTable.ChildElements.Add(this._frmMainFormFdsRuleTblMainTableTrRow2);
                this.InitializeMainFormRuleMainTableRow3Element();

                this._frmMainFormFdsRuleTblMainTable.ChildElements.Add(this._frmMainFormFdsRuleTblMainTableTrRow3);
                this.InitializeMainFormRuleMainTableRowButtonsElement();

                this._frmMainFormFdsRuleTblMainTable.ChildElements.Add(this._frmMainFormFdsRuleTblMainTableTrRowButtons);
            }
        }

        /// <summary>
        /// Initializes the _frmMainFormFdsRuleTblMainTableTrRow1 element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeMainFormRuleMainTableRow1Element()
        {
            if (this._frmMainFormFdsRuleTblMainTableTrRow1 == null)
            {
                // Each row is parented to the table field, which
                // InitializeMainFormRuleMainTableElement has already set when it calls this
                // method.
                this._frmMainFormFdsRuleTblMainTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                  Controller = this,
                  Id = "frmMainForm_fdsRule_tblMainTable_trRow1",
                  ParentElement = _frmMainFormFdsRuleTblMainTable
                };

                // Rows keep their cells in a Cells collection of type MVCViewTableCellCollection
                // instead of ChildElements. Each of the three data rows gets exactly two cells: a
                // Label cell, then a Field cell.
                this._frmMainFormFdsRuleTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();

                this.InitializeMainFormRuleMainTableRow1Cell1Element();

                // Cell 1 is added before cell 2, which puts the label to the left of the input.
                this._frmMainFormFdsRuleTblMainTableTrRow1.Cells.Add(this._frmMainFormFdsRuleTblMainTableTrRow1TdCell1);

                this.InitializeMainFormRuleMainTableRow1Cell2Element();

                this._frmMainFormFdsRuleTblMainTableTrRow1.Cells.Add(this._frmMainFormFdsRuleTblMainTableTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Initializes the _frmMainFormFdsRuleTblMainTableTrRow1TdCell1 element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeMainFormRuleMainTableRow1Cell1Element()
        {
            if (this._frmMainFormFdsRuleTblMainTableTrRow1TdCell1 == null)
            {
                // The Label class on the first cell and the Field class on the second are the same
                // in rows 1 to 3, which gives the three rows the same layout.
                this._frmMainFormFdsRuleTblMainTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                  Controller = this,
                  Id = "frmMainForm_fdsRule_tblMainTable_trRow1_tdCell1",
                  CssClass = "Label",
                  ParentElement = _frmMainFormFdsRuleTblMainTableTrRow1
                };

                this._frmMainFormFdsRuleTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeRuleDescriptionGenElement();

                // The label cell holds only the description span.
                this._frmMainFormFdsRuleTblMainTableTrRow1TdCell1.ChildElements.Add(this._spnRuleDescriptionGen);
            }
        }

        /// <summary>
        /// Initializes the _spnRuleDescriptionGen element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeRuleDescriptionGenElement()
        {
            if (this._spnRuleDescriptionGen == null)
            {
                // One wrapper object serves as help text, title and text, so all three show the
                // literal "Rule Description:".
                var tempValueWrapper = new StringValueWrapper("Rule Description:");
                this._spnRuleDescriptionGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.EditConfigTieBreakingRule.spnRuleDescriptionGen") {
                  Controller = this,
                  Id = "spnRuleDescriptionGen",
                  ParentElement = _frmMainFormFdsRuleTblMainTableTrRow1TdCell1,
                  HelpText = tempValueWrapper,
                  Title = tempValueWrapper,
                  Text = tempValueWrapper
                };

                // The format values are serialized only when the span text is a
                // StringFormatValueWrapper. Each value becomes a pair with an empty Key, and a
                // value without HasValue becomes an empty string. For example, one value "A"
                // followed by one missing value gives two pairs, the second with an empty Value,
                // and the list is written to the data-sentencevalues attribute.
                if (this._spnRuleDescriptionGen.Text is StringFormatValueWrapper)
                {
                    var sentenceParameters = new List<object>();
                    foreach (var itSentencePar in ((StringFormatValueWrapper)this._spnRuleDescriptionGen.Text).Values)
                    {
                        sentenceParameters.Add(new {Key = string.Empty, Value = itSentencePar.HasValue ? itSentencePar.Value : String.Empty});
                    }

                    // The attribute is set only inside this branch, so a span with plain text
                    // carries no data-sentencevalues attribute.
                    this._spnRuleDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                }
            }
        }

        /// <summary>
        /// Initializes the _frmMainFormFdsRuleTblMainTableTrRow1TdCell2 element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeMainFormRuleMainTableRow1Cell2Element()
        {
            if (this._frmMainFormFdsRuleTblMainTableTrRow1TdCell2 == null)
            {
                this._frmMainFormFdsRuleTblMainTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                  Controller = this,
                  Id = "frmMainForm_fdsRule_tblMainTable_trRow1_tdCell2",
                  CssClass = "Field",
                  ParentElement = _frmMainFormFdsRuleTblMainTableTrRow1
                };

                this._frmMainFormFdsRuleTblMainTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The field cell holds only the description textbox.
                this.InitializeRuleDescription1GenElement();

                this._frmMainFormFdsRuleTblMainTableTrRow1TdCell2.ChildElements.Add(this._txtRuleDescription1Gen);
            }
        }

        /// <summary>
        /// Initializes the _txtRuleDescription1Gen element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeRuleDescription1GenElement()
        {
            if (this._txtRuleDescription1Gen == null)
            {
                // The empty wrapper gives the textbox blank help text and title; the field's
                // content comes from Value and ValueNode instead.
                var tempValueWrapper = new StringValueWrapper("");
                // Value and ValueNode both read TieBreakingRuleInEdition.Value.Description
                // directly, and the HasValue test below runs only after this object is built, so
                // this initializer expects the rule in edition to be loaded. MaxLength limits
                // input to 100 characters.
                this._txtRuleDescription1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.EditConfigTieBreakingRule.txtRuleDescription1Gen") {
                  Controller = this,
                  Id = "txtRuleDescription1Gen",
                  Name = "txtRuleDescription1Gen",
                  CssClass = "FenlalioTextboxEditConfigTieBreakingRuleSupportView",
                  ParentElement = _frmMainFormFdsRuleTblMainTableTrRow1TdCell2,
                  HelpText = tempValueWrapper,
                  Title = tempValueWrapper,
                  Value = Model.TieBreakingRuleInEdition.Value.Description,
                  MaxLength = 100,
                  ValueNode = () => this.Model.TieBreakingRuleInEdition.Value.Description,
                };


                // Validate element /////////////////////////////////////////
                if (this.Model.TieBreakingRuleInEdition.HasValue == true)
                {
                    // The node is tagged only when it exists and IsEnabled is true; a disabled
                    // description keeps whatever NodeId it had.
                    if (this.Model.TieBreakingRuleInEdition.Value.Description != null && this.Model.TieBreakingRuleInEdition.Value.Description.IsEnabled)
                    {
                        var nodeIdToSet = new MVCViewElementNodeIdentifier(this.Model.TieBreakingRuleInEdition.Value.Description);
                        // The identifier's Name equals the textbox Name "txtRuleDescription1Gen",
                        // so the two strings must change together to keep the node tied to this
                        // input.
                        nodeIdToSet.Name = "txtRuleDescription1Gen";

                        this.Model.TieBreakingRuleInEdition.Value.Description.NodeId = nodeIdToSet;
                    }
                }
            }
        }

        /// <summary>
        /// Initializes the _frmMainFormFdsRuleTblMainTableTrRow2 element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeMainFormRuleMainTableRow2Element()
        {
            if (this._frmMainFormFdsRuleTblMainTableTrRow2 == null)
            {
                // Row 2 follows the same two-cell pattern as row 1 and is always visible.
                this._frmMainFormFdsRuleTblMainTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                  Controller = this,
                  Id = "frmMainForm_fdsRule_tblMainTable_trRow2",
                  ParentElement = _frmMainFormFdsRuleTblMainTable
                };

                this._frmMainFormFdsRuleTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();

                this.InitializeMainFormRuleMainTableRow2Cell1Element();

                this._frmMainFormFdsRuleTblMainTableTrRow2.Cells.Add(this._frmMainFormFdsRuleTblMainTableTrRow2TdCell1);

                this.InitializeMainFormRuleMainTableRow2Cell2Element();

                this._frmMainFormFdsRuleTblMainTableTrRow2.Cells.Add(this._frmMainFormFdsRuleTblMainTableTrRow2TdCell2);
            }
        }

        /// <summary>
        /// Initializes the _frmMainFormFdsRuleTblMainTableTrRow2TdCell1 element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeMainFormRuleMainTableRow2Cell1Element()
        {
            if (this._frmMainFormFdsRuleTblMainTableTrRow2TdCell1 == null)
            {
                this._frmMainFormFdsRuleTblMainTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                  Controller = this,
                  Id = "frmMainForm_fdsRule_tblMainTable_trRow2_tdCell1",
                  CssClass = "Label",
                  ParentElement = _frmMainFormFdsRuleTblMainTableTrRow2
                };

                this._frmMainFormFdsRuleTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label cell holds only the rule type span.
                this.InitializeRuleTypeGenElement();

                this._frmMainFormFdsRuleTblMainTableTrRow2TdCell1.ChildElements.Add(this._spnRuleTypeGen);
            }
        }

        /// <summary>
        /// Initializes the _spnRuleTypeGen element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeRuleTypeGenElement()
        {
            if (this._spnRuleTypeGen == null)
            {
                // Help text, title and text all show the literal "Rule Type:".
                var tempValueWrapper = new StringValueWrapper("Rule Type:");
                this._spnRuleTypeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.EditConfigTieBreakingRule.spnRuleTypeGen") {
                  Controller = this,
                  Id = "spnRuleTypeGen",
                  ParentElement = _frmMainFormFdsRuleTblMainTableTrRow2TdCell1,
                  HelpText = tempValueWrapper,
                  Title = tempValueWrapper,
                  Text = tempValueWrapper
                };

                // Same serialization of format values into data-sentencevalues as for the
                // description label, applied to the rule type label text.
                if (this._spnRuleTypeGen.Text is StringFormatValueWrapper)
                {
                    var sentenceParameters = new List<object>();
                    foreach (var itSentencePar in ((StringFormatValueWrapper)this._spnRuleTypeGen.Text).Values)
                    {
                        sentenceParameters.Add(new {Key = string.Empty, Value = itSentencePar.HasValue ? itSentencePar.Value : String.Empty});
                    }

                    this._spnRuleTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                }
            }
        }

        /// <summary>
        /// Initializes the _frmMainFormFdsRuleTblMainTableTrRow2TdCell2 element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeMainFormRuleMainTableRow2Cell2Element()
        {
            if (this._frmMainFormFdsRuleTblMainTableTrRow2TdCell2 == null)
            {
                this._frmMainFormFdsRuleTblMainTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                  Controller = this,
                  Id = "frmMainForm_fdsRule_tblMainTable_trRow2_tdCell2",
                  CssClass = "Field",
                  ParentElement = _frmMainFormFdsRuleTblMainTableTrRow2
                };

                this._frmMainFormFdsRuleTblMainTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The field cell holds only the rule type dropdown.
                this.InitializeRuleType1P2GenElement();

                this._frmMainFormFdsRuleTblMainTableTrRow2TdCell2.ChildElements.Add(this._selRuleType1P2Gen);
            }
        }

        /// <summary>
        /// Initializes the _selRuleType1P2Gen element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeRuleType1P2GenElement()
        {
            if (this._selRuleType1P2Gen == null)
            {
                // Blank help text and title; the visible options come from ItemCreator.
                var tempValueWrapper = new StringValueWrapper("");
                // Adds one option per entry of Model.TieBreakingRulesTypes. Its text is the enum
                // name and its value is the integer, so a member whose integer value is 2 posts
                // "2". Its key string is "Marketplace.TenderingSupport.TieBreakRuleType." plus the
                // name. An option is Selected only when RuleType has a value equal to that entry.
                // LoadMSDropdownScript is off, and the list opens above or below the select.
                this._selRuleType1P2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.EditConfigTieBreakingRule.selRuleType1P2Gen") {
                  Controller = this,
                  Id = "selRuleType1P2Gen",
                  Name = "selRuleType1P2Gen",
                  CssClass = "FenlalioDropdownEditConfigTieBreakingRuleSupportView",
                  ParentElement = _frmMainFormFdsRuleTblMainTableTrRow2TdCell2,
                  HelpText = tempValueWrapper,
                  Title = tempValueWrapper,
                  LoadMSDropdownScript = false,
                  DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.TopOrBottom,
                  ValueNode = () => this.Model.TieBreakingRuleInEdition.Value.RuleType,
                  ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<TieBreakRuleTypeValueNode, TieBreakRuleTypeDataContract?>(this.Model.TieBreakingRulesTypes,
                      itemRuleType => new MVCViewOption(
                          "Marketplace.TenderingSupport.TieBreakRuleType." + itemRuleType.Value.ToString()) {
                              Text = new StringValueWrapper(itemRuleType.Value.ToString()),
                              Value = new StringValueWrapper(((int)itemRuleType.Value).ToString()),
                              Selected = this.Model.TieBreakingRuleInEdition.Value.RuleType.HasValue && this.Model.TieBreakingRuleInEdition.Value.RuleType.Value.Equals(itemRuleType.Value),
                          })                
                };


                // Adds the screen code that is the prefix of every option key above only if it is
                // not already present, so repeated builds do not duplicate it.
                this.IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.TieBreakRuleType");

                // Changing the selection posts the form by Ajax to OnRuleTypeChanged and blocks
                // the form meanwhile, with form submission not bypassed. OnRuleTypeChanged binds
                // the posted fields, so the new rule type is in the model when the view renders
                // again.
                this._selRuleType1P2Gen.OnChange.Add(new MVCViewElementPostBackTrigger {
                  AreaName = this.AreaName,
                   ControllerName = this.ControllerName,
                  BypassFormSubmit = false,
                  ActionName = "OnRuleTypeChanged",
                  UseAjax = true,
                  BlockForm = true
                });


                // Validate element /////////////////////////////////////////
                if (this.Model.TieBreakingRuleInEdition.HasValue == true)
                {
                    // Same conditional tagging as for the description, here for the RuleType node.
                    if (this.Model.TieBreakingRuleInEdition.Value.RuleType != null && this.Model.TieBreakingRuleInEdition.Value.RuleType.IsEnabled)
                    {
                        var nodeIdToSet = new MVCViewElementNodeIdentifier(this.Model.TieBreakingRuleInEdition.Value.RuleType);
                        // Matches the select Name "selRuleType1P2Gen"; change both together.
                        nodeIdToSet.Name = "selRuleType1P2Gen";

                        this.Model.TieBreakingRuleInEdition.Value.RuleType.NodeId = nodeIdToSet;
                    }
                }
                // The key passed here is the same string that OnRuleTypeChanged gives to
                // HasCreditsToPerformAction; renaming the action means changing both.
                GetServiceActionConfiguration(new[] { "EditConfigTieBreakingRuleSupport.OnRuleTypeChanged" }, this._selRuleType1P2Gen);
            }
        }

        /// <summary>
        /// Initializes the _frmMainFormFdsRuleTblMainTableTrRow3 element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeMainFormRuleMainTableRow3Element()
        {
            if (this._frmMainFormFdsRuleTblMainTableTrRow3 == null)
            {
                // Visibility is a delegate, so it is evaluated against the current model each time
                // it is read rather than fixed at build time. The row shows only when RuleType has
                // a value equal to TieBreakRuleTypeDataContract.Default; it is hidden both when no
                // type is chosen and when any other type is chosen.
                this._frmMainFormFdsRuleTblMainTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                  Controller = this,
                  Id = "frmMainForm_fdsRule_tblMainTable_trRow3",
                  IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.TieBreakingRuleInEdition.Value.RuleType.HasValue &&
                                                         Equals(this.Model.TieBreakingRuleInEdition.Value.RuleType.Value, TieBreakRuleTypeDataContract.Default)),
                  ParentElement = _frmMainFormFdsRuleTblMainTable
                };

                this._frmMainFormFdsRuleTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();

                this.InitializeMainFormRuleMainTableRow3Cell1Element();

                this._frmMainFormFdsRuleTblMainTableTrRow3.Cells.Add(this._frmMainFormFdsRuleTblMainTableTrRow3TdCell1);

                // Both cells are built and added whether or not the row is visible, so the
                // criterion select always exists in the tree.
                this.InitializeMainFormRuleMainTableRow3Cell2Element();

                this._frmMainFormFdsRuleTblMainTableTrRow3.Cells.Add(this._frmMainFormFdsRuleTblMainTableTrRow3TdCell2);
            }
        }

        /// <summary>
        /// Initializes the _frmMainFormFdsRuleTblMainTableTrRow3TdCell1 element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeMainFormRuleMainTableRow3Cell1Element()
        {
            if (this._frmMainFormFdsRuleTblMainTableTrRow3TdCell1 == null)
            {
                this._frmMainFormFdsRuleTblMainTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                  Controller = this,
                  Id = "frmMainForm_fdsRule_tblMainTable_trRow3_tdCell1",
                  CssClass = "Label",
                  ParentElement = _frmMainFormFdsRuleTblMainTableTrRow3
                };

                this._frmMainFormFdsRuleTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label cell holds only the criteria span.
                this.InitializeCriteriaGenElement();

                this._frmMainFormFdsRuleTblMainTableTrRow3TdCell1.ChildElements.Add(this._spnCriteriaGen);
            }
        }

        /// <summary>
        /// Initializes the _spnCriteriaGen element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeCriteriaGenElement()
        {
            if (this._spnCriteriaGen == null)
            {
                // Help text, title and text all show the literal "Criteria:".
                var tempValueWrapper = new StringValueWrapper("Criteria:");
                this._spnCriteriaGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.EditConfigTieBreakingRule.spnCriteriaGen") {
                  Controller = this,
                  Id = "spnCriteriaGen",
                  ParentElement = _frmMainFormFdsRuleTblMainTableTrRow3TdCell1,
                  HelpText = tempValueWrapper,
                  Title = tempValueWrapper,
                  Text = tempValueWrapper
                };

                // Same serialization of format values into data-sentencevalues as for the other
                // labels.
                if (this._spnCriteriaGen.Text is StringFormatValueWrapper)
                {
                    var sentenceParameters = new List<object>();
                    foreach (var itSentencePar in ((StringFormatValueWrapper)this._spnCriteriaGen.Text).Values)
                    {
                        sentenceParameters.Add(new {Key = string.Empty, Value = itSentencePar.HasValue ? itSentencePar.Value : String.Empty});
                    }

                    this._spnCriteriaGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                }
            }
        }

        /// <summary>
        /// Initializes the _frmMainFormFdsRuleTblMainTableTrRow3TdCell2 element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeMainFormRuleMainTableRow3Cell2Element()
        {
            if (this._frmMainFormFdsRuleTblMainTableTrRow3TdCell2 == null)
            {
                this._frmMainFormFdsRuleTblMainTableTrRow3TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                  Controller = this,
                  Id = "frmMainForm_fdsRule_tblMainTable_trRow3_tdCell2",
                  CssClass = "Field",
                  ParentElement = _frmMainFormFdsRuleTblMainTableTrRow3
                };

                this._frmMainFormFdsRuleTblMainTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The field cell holds only the criterion dropdown.
                this.InitializeSelectCriteriaP2GenElement();

                this._frmMainFormFdsRuleTblMainTableTrRow3TdCell2.ChildElements.Add(this._selSelectCriteriaP2Gen);
            }
        }

        /// <summary>
        /// Initializes the _selSelectCriteriaP2Gen element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeSelectCriteriaP2GenElement()
        {
            if (this._selSelectCriteriaP2Gen == null)
            {
                var tempValueWrapper = new StringValueWrapper("");
                // Adds one option per entry of Criteria on Model.CurrentEvalItem. Each option
                // shows the criterion Descriptor, posts its Id, and is Selected only when
                // CriterionId has a value equal to that Id. ValueNode binds the choice to
                // CriterionId. This select has no CSS class and no OnChange trigger, so a new
                // choice is sent only with the next postback, such as Confirm or a rule type
                // change.
                this._selSelectCriteriaP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.EditConfigTieBreakingRule.selSelectCriteriaP2Gen") {
                  Controller = this,
                  Id = "selSelectCriteriaP2Gen",
                  Name = "selSelectCriteriaP2Gen",
                  ParentElement = _frmMainFormFdsRuleTblMainTableTrRow3TdCell2,
                  HelpText = tempValueWrapper,
                  Title = tempValueWrapper,
                  LoadMSDropdownScript = false,
                  DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.TopOrBottom,
                  ValueNode = () => this.Model.TieBreakingRuleInEdition.Value.CriterionId,
                  ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<EvaluationConfigCriterionModelValueNode, EvaluationConfigCriterionModel>(this.Model.CurrentEvalItem.Value.Criteria,
                      new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<EvaluationConfigCriterionModelValueNode, EvaluationConfigCriterionModel>(
                      item => new MVCViewOption(null) {
                              Text = item.Value.Descriptor,
                              Value = item.Value.Id,
                              Selected = this.Model.TieBreakingRuleInEdition.Value.CriterionId.HasValue && this.Model.TieBreakingRuleInEdition.Value.CriterionId.Value.Equals(item.Value.Id.Value),
                          }))                
                };

                // Validate element /////////////////////////////////////////
                if (this.Model.TieBreakingRuleInEdition.HasValue == true)
                {
                    // Tags the CriterionId node the same way as the description, with the name
                    // "selSelectCriteriaP2Gen" matching the select Name. This happens even while
                    // row 3 is hidden.
                    if (this.Model.TieBreakingRuleInEdition.Value.CriterionId != null && this.Model.TieBreakingRuleInEdition.Value.CriterionId.IsEnabled)
                    {
                        var nodeIdToSet = new MVCViewElementNodeIdentifier(this.Model.TieBreakingRuleInEdition.Value.CriterionId);
                        nodeIdToSet.Name = "selSelectCriteriaP2Gen";

                        this.Model.TieBreakingRuleInEdition.Value.CriterionId.NodeId = nodeIdToSet;
                    }
                }
            }
        }

        /// <summary>
        /// Initializes the _frmMainFormFdsRuleTblMainTableTrRowButtons element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeMainFormRuleMainTableRowButtonsElement()
        {
            if (this._frmMainFormFdsRuleTblMainTableTrRowButtons == null)
            {
                // The FenlalioButtonLine class marks the button row, which has a single cell
                // instead of the label and field pair.
                this._frmMainFormFdsRuleTblMainTableTrRowButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                  Controller = this,
                  Id = "frmMainForm_fdsRule_tblMainTable_trRowButtons",
                  CssClass = "FenlalioButtonLine",
                  ParentElement = _frmMainFormFdsRuleTblMainTable
                };

                this._frmMainFormFdsRuleTblMainTableTrRowButtons.Cells = new MVCViewTableCellCollection();

                this.InitializeMainFormRuleMainTableRowButtonsCell1Element();

                this._frmMainFormFdsRuleTblMainTableTrRowButtons.Cells.Add(this._frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1);
            }
        }

        /// <summary>
        /// Initializes the _frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1 element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeMainFormRuleMainTableRowButtonsCell1Element()
        {
            if (this._frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1 == null)
            {
                // The cell spans two columns to line up under both the Label and Field cells of
                // the rows above.
                this._frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                  Controller = this,
                  Id = "frmMainForm_fdsRule_tblMainTable_trRowButtons_tdCell1",
                  ParentElement = _frmMainFormFdsRuleTblMainTableTrRowButtons,
                  ColumnSpan = new IntValueWrapper(2)
                };

                this._frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Close is added before Confirm, so it renders first in the cell.
                this.InitializeCloseGenElement();

                this._frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1.ChildElements.Add(this._btnCloseGen);

                this.InitializeConfirm1GenElement();

                this._frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1.ChildElements.Add(this._btnConfirm1Gen);
                this._frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1.ColumnSpan = new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Initializes the _btnCloseGen element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeCloseGenElement()
        {
            if (this._btnCloseGen == null)
            {
                // Help text, title and text all show "Close".
                var tempValueWrapper = new StringValueWrapper("Close");
                this._btnCloseGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.EditConfigTieBreakingRule.btnCloseGen") {
                  Controller = this,
                  Id = "btnCloseGen",
                  ParentElement = _frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1,
                  HelpText = tempValueWrapper,
                  Title = tempValueWrapper,
                  Text = tempValueWrapper
                };

                // Same serialization of format values into data-sentencevalues as for the labels,
                // applied to the button text.
                if (this._btnCloseGen.Text is StringFormatValueWrapper)
                {
                    var sentenceParameters = new List<object>();
                    foreach (var itSentencePar in ((StringFormatValueWrapper)this._btnCloseGen.Text).Values)
                    {
                        sentenceParameters.Add(new {Key = string.Empty, Value = itSentencePar.HasValue ? itSentencePar.Value : String.Empty});
                    }

                    this._btnCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                }

                // Close calls Cancel with an Ajax GET, which matches the HttpGet attribute on
                // Cancel. Cancel takes no form data and does not call UpdateValueNodes, so edits
                // in the fields are not bound when the screen is closed.
                this._btnCloseGen.OnClick.Add(new MVCViewElementCallActionTrigger {
                  AreaName = AREA_NAME,
                  ControllerName = CONTROLLER_NAME,
                  ActionName = "Cancel",
                  UseAjax = true,
                  BlockForm = true,
                  Method = HttpVerbs.Get,
                });

                // The key matches the credit key that Cancel checks.
                GetServiceActionConfiguration(new[] { "EditConfigTieBreakingRuleSupport.Cancel" }, this._btnCloseGen);
            }
        }

        /// <summary>
        /// Initializes the _btnConfirm1Gen element of this view and it's child elements.
        /// </summary>
        public virtual void InitializeConfirm1GenElement()
        {
            if (this._btnConfirm1Gen == null)
            {
                // Help text, title and text all show "Confirm".
                var tempValueWrapper = new StringValueWrapper("Confirm");
                this._btnConfirm1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.EditConfigTieBreakingRule.btnConfirm1Gen") {
                  Controller = this,
                  Id = "btnConfirm1Gen",
                  ParentElement = _frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1,
                  HelpText = tempValueWrapper,
                  Title = tempValueWrapper,
                  Text = tempValueWrapper
                };

                if (this._btnConfirm1Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceParameters = new List<object>();
                    foreach (var itSentencePar in ((StringFormatValueWrapper)this._btnConfirm1Gen.Text).Values)
                    {
                        sentenceParameters.Add(new {Key = string.Empty, Value = itSentencePar.HasValue ? itSentencePar.Value : String.Empty});
                    }

                    this._btnConfirm1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                }


                // Confirm posts the form by Ajax and blocks the form meanwhile; the Confirm action
                // takes the FormCollection and binds it before running any check.
                this._btnConfirm1Gen.OnClick.Add(new MVCViewElementPostBackTrigger {
                  AreaName = this.AreaName,
                   ControllerName = this.ControllerName,
                  BypassFormSubmit = false,
                  ActionName = "Confirm",
                  UseAjax = true,
                  BlockForm = true
                });

                // The key matches the credit key that Confirm checks,
                // "EditConfigTieBreakingRuleSupport.Confirm".
                GetServiceActionConfiguration(new[] { "EditConfigTieBreakingRuleSupport.Confirm" }, this._btnConfirm1Gen);
            }
        }

        public override void InitializeElements()
        {
            // The base elements are initialized first, then this screen's tree, and
            // OnAfterInitializeElements runs last, when every element of the tree exists.
            base.InitializeElements();

            InitializeMainFormElement();

            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Nulls every cached element field, so the next InitializeElements builds a fresh tree and
        /// publishes it to ViewData again. Each field of the tree is listed here, so a newly added
        /// element field must also be listed or it survives the reset.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormFdsRule = null;
            this._frmMainFormFdsRuleTblMainTable = null;
            this._frmMainFormFdsRuleTblMainTableTrRow1 = null;
            this._frmMainFormFdsRuleTblMainTableTrRow1TdCell1 = null;
            this._spnRuleDescriptionGen = null;
            this._frmMainFormFdsRuleTblMainTableTrRow1TdCell2 = null;
            this._txtRuleDescription1Gen = null;
            this._frmMainFormFdsRuleTblMainTableTrRow2 = null;
            this._frmMainFormFdsRuleTblMainTableTrRow2TdCell1 = null;
            this._spnRuleTypeGen = null;
            this._frmMainFormFdsRuleTblMainTableTrRow2TdCell2 = null;
            this._selRuleType1P2Gen = null;
            this._frmMainFormFdsRuleTblMainTableTrRow3 = null;
            this._frmMainFormFdsRuleTblMainTableTrRow3TdCell1 = null;
            this._spnCriteriaGen = null;
            this._frmMainFormFdsRuleTblMainTableTrRow3TdCell2 = null;
            this._selSelectCriteriaP2Gen = null;
            this._frmMainFormFdsRuleTblMainTableTrRowButtons = null;
            this._frmMainFormFdsRuleTblMainTableTrRowButtonsTdCell1 = null;
            this._btnCloseGen = null;
            this._btnConfirm1Gen = null;
        }

        #endregion

        /// <summary>
        /// Sets this instance model's default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Initializes all the attributes of the Model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Replaces the value of each listed node with a fresh empty object, discarding
            // whatever it held; only Lots and FilteredQuestionsList also get InitializeChildNodes.
            // TieBreakingRuleInEdition is not set here.
            this.Model.Lots.Value = new NodeBase<LotModelValueNode>();
            this.Model.Lots.Value.InitializeChildNodes();
            this.Model.CurrentEval.Value = new EvaluationConfigModel();
            // The criterion select reads its options from CurrentEvalItem, so right after this
            // call it lists the Criteria of a newly created item.
            this.Model.CurrentEvalItem.Value = new EvaluationConfigItemModel();
            this.Model.FoundEvaluationSystems.Value = new NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode>();
            this.Model.WeightingModels.Value = new NodeBase<WeightingModelSearchQueryResultSetModelValueNode>();
            this.Model.FilteredQuestionsList.Value = new NodeBase<QuestionHelperModelValueNode>();
            this.Model.FilteredQuestionsList.Value.InitializeChildNodes();
        }

        #region Controller Custom Methods

        #region Confirm
        
        
        public System.Web.Mvc.ActionResult Confirm(System.Web.Mvc.FormCollection frmData)
        {
            // When ModelStorageEnabled is false and no model is present, a model is created before
            // binding. With storage enabled, a null model is left as it is.
            if (this.ModelStorageEnabled == false && this.Model == null)
            {
                this.InitializeModel(false, null);
            }

            // Posted values are bound into the value nodes before the credit and meta-action
            // checks, so the model holds the user's input even on the failure paths that render
            // the view again.
            this.UpdateValueNodes(frmData);
            // Runs right after binding; its body is empty, so it leaves the model unchanged.
            MainFormUpdateReferenceDataVersionNorm();
            // The result stays an EmptyResult on the Ajax failure paths, where only a message is
            // added.
            ActionResult result = new EmptyResult();;
            // Checks the credit key "EditConfigTieBreakingRuleSupport.Confirm", the same key given
            // to GetServiceActionConfiguration for the Confirm button.
            if (this.HasCreditsToPerformAction("EditConfigTieBreakingRuleSupport.Confirm"))
            {
                if (this.ExecuteBeforeActionMetaAction("Confirm"))
                {
                        // ExecuteAfterActionMetaAction runs after the Internal method whatever
                        // result it returned, but not if it throws, since no try block surrounds
                        // the pair.
                        result = this.ConfirmInternal(frmData);
                        this.ExecuteAfterActionMetaAction("Confirm");
                    // Credits are booked only when IsActionSuccesful reports success, under
                    // ScreenCode plus ".EditConfigTieBreakingRuleSupport.Confirm".
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditConfigTieBreakingRuleSupport.Confirm", "EditConfigTieBreakingRuleSupport", "BusinessLine");
                    }
                }
                else
                {
                    // When the before-action meta action fails, a message is added. A normal
                    // request then gets the view rendered again with the bound model, and an Ajax
                    // request gets the empty result.
                    this.AddExecuteBeforeActionFailedMessage("Confirm");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // A failed credit check follows the same split between Ajax and normal requests,
                // with the insufficient-credits message instead.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// By default this only rebuilds the elements and renders the view again, with no further
        /// change to the model. Overrides receive frmData after Confirm has already bound it into
        /// the model.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ConfirmInternal(System.Web.Mvc.FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }


        #endregion

        #region OnRuleTypeChanged
        
        
        /// <summary>
        /// Same sequence as Confirm, with OnRuleTypeChanged as the meta-action name and credit key
        /// suffix; it is the target of the rule type dropdown's OnChange postback.
        /// </summary>
        public System.Web.Mvc.ActionResult OnRuleTypeChanged(System.Web.Mvc.FormCollection frmData)
        {
            if (this.ModelStorageEnabled == false && this.Model == null)
            {
                this.InitializeModel(false, null);
            }

            // Binding the posted form here puts the newly chosen rule type into RuleType, which
            // the row 3 visibility delegate reads when the view renders.
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();;
            // The credit key matches the one given to GetServiceActionConfiguration for the rule
            // type select.
            if (this.HasCreditsToPerformAction("EditConfigTieBreakingRuleSupport.OnRuleTypeChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnRuleTypeChanged"))
                {
                        result = this.OnRuleTypeChangedInternal(frmData);
                        this.ExecuteAfterActionMetaAction("OnRuleTypeChanged");
                    if (this.IsActionSuccesful())
                    {
                        // Credits are booked under ScreenCode plus
                        // ".EditConfigTieBreakingRuleSupport.OnRuleTypeChanged" only after a
                        // successful action.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditConfigTieBreakingRuleSupport.OnRuleTypeChanged", "EditConfigTieBreakingRuleSupport", "BusinessLine");
                    }
                }
                else
                {
                    // On this failure path, and on the one below, Ajax requests receive the
                    // EmptyResult, so the page keeps its current content.
                    this.AddExecuteBeforeActionFailedMessage("OnRuleTypeChanged");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Renders the view again so that row 3 appears or disappears according to the rule type
        /// just bound.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult OnRuleTypeChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }


        #endregion

        #region Main Form Automatic Fill Model
        /// <summary>
        /// Fills the model from a form that contains all the form elements
        /// </summary>
        /// <param name="frmData">The form collection value.</param>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        #endregion

        #region Main Form Metrics Methods
        /// <summary>
        /// Called after UpdateValueNodes in Confirm and OnRuleTypeChanged; with an empty body it
        /// has no effect.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        #endregion

        #region Main Form Extensible Attribute Update Methods

        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion

        #region Create
        /// <summary>
        /// CreateControllerInternalCustomizableBlock
        /// </summary>
        [System.Web.Mvc.HttpGet]
        public System.Web.Mvc.ActionResult Create()
        {
            // Create and Cancel check for a model first and close the modal when there is none,
            // before any credit check. They take no form data and never call InitializeModel or
            // UpdateValueNodes.
            if (this.Model == null)
            {
                return this.CloseModal();
            }

            ActionResult result = new EmptyResult();;
            // Uses the credit key "EditConfigTieBreakingRuleSupport.Create"; no button in this
            // view carries that key.
            if (this.HasCreditsToPerformAction("EditConfigTieBreakingRuleSupport.Create"))
            {
                if (this.ExecuteBeforeActionMetaAction("Create"))
                {
                        result = this.CreateInternal();
                        // As in Confirm, the after-action meta action runs whenever CreateInternal
                        // returns normally.
                        this.ExecuteAfterActionMetaAction("Create");
                    if (this.IsActionSuccesful())
                    {
                        // Credits are booked as ScreenCode plus
                        // ".EditConfigTieBreakingRuleSupport.Create" on success.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditConfigTieBreakingRuleSupport.Create", "EditConfigTieBreakingRuleSupport", "BusinessLine");
                    }
                }
                else
                {
                    // A failed before-action check on a normal request renders the view without
                    // calling InitializeViewActions, unlike the success path through
                    // CreateInternal.
                    this.AddExecuteBeforeActionFailedMessage("Create");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Unlike ConfirmInternal, this also calls InitializeViewActions, after the elements and
        /// before rendering.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CreateInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }
        #endregion

        #region Cancel
        
        
        /// <summary>
        /// GET only, which matches the Close button trigger that uses HttpVerbs.Get.
        /// </summary>
        [System.Web.Mvc.HttpGet]
        public System.Web.Mvc.ActionResult Cancel()
        {
            // A missing model closes the modal at once, without the credit check or any meta
            // action.
            if (this.Model == null)
            {
                return this.CloseModal();
            }

            ActionResult result = new EmptyResult();;
            // Uses the credit key "EditConfigTieBreakingRuleSupport.Cancel", the key attached to
            // the Close button.
            if (this.HasCreditsToPerformAction("EditConfigTieBreakingRuleSupport.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                        result = this.CancelInternal();
                        this.ExecuteAfterActionMetaAction("Cancel");
                    if (this.IsActionSuccesful())
                    {
                        // Credits are booked as ScreenCode plus
                        // ".EditConfigTieBreakingRuleSupport.Cancel" on success.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditConfigTieBreakingRuleSupport.Cancel", "EditConfigTieBreakingRuleSupport", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// By default this does the same as CreateInternal: builds the elements, initializes the
        /// view actions and renders the view. Any other closing behaviour needs an override.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CancelInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }


        #endregion
        public override bool IsSupportController
        {
            get
            {
                // Always true for this controller.
                return true;
            }
        }


        #endregion
        #region Control model node helpers

        /// <summary>
        /// Gets the ModelAttribute inside of the model  based on the path specified
        /// </summary>
        /// <param name="modelAttributePath"></param>
        /// <param name="searchInsideIncludes">If TRUE the method will also execute loopUp on the model Includes</param>
        /// <returns></returns>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            // A path that matches no case falls through the switch, so the method returns null.
            object result = null;
            switch (modelAttributePath)
            {

                // Each path returns the matching node only when TieBreakingRuleInEdition has a
                // value, and null otherwise. For example,
                // "Model_TieBreakingRuleInEdition_RuleType" with a loaded rule returns its
                // RuleType node. The paths correspond to the three bound inputs: description, rule
                // type and criterion.
                case "Model_TieBreakingRuleInEdition_Description":
                    if (this.Model.TieBreakingRuleInEdition.HasValue)
                        result = this.Model.TieBreakingRuleInEdition.Value.Description;
                    else
                        result = null;
                    break;
                case "Model_TieBreakingRuleInEdition_RuleType":
                    if (this.Model.TieBreakingRuleInEdition.HasValue)
                        result = this.Model.TieBreakingRuleInEdition.Value.RuleType;
                    else
                        result = null;
                    break;
                case "Model_TieBreakingRuleInEdition_CriterionId":
                    if (this.Model.TieBreakingRuleInEdition.HasValue)
                        result = this.Model.TieBreakingRuleInEdition.Value.CriterionId;
                    else
                        result = null;
                    break;
            }

            // The as cast yields null both for a null result and for a result that is not an
            // INode.
            return result as INode;
        }
        #endregion


    }
}
