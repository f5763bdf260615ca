/*
 * Builds, on demand, part of the view element tree of the evaluation system edit screen: two
 * buttons for the weighting models table and the "Tie Breaking Rules" step with its field set,
 * content table, first row and first cell. Each initializer creates its element only while the
 * backing field is null. It then sets controller, id, parent and texts, runs the child
 * initializers and adds the children they produced to its own collection, so one call on a parent
 * builds the subtree top-down. Buttons get click triggers, and the step is registered with the
 * step manager and bound to the model's tie-breaking node.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    /// <summary>
    /// Class to define EvaluationSystemEditControllerGenerated.
    /// </summary>
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel>
    {
        /// <summary>
        /// Method that defines the initialization of RemoveSelected3Gen element.
        /// </summary>
        public virtual void InitializeRemoveSelected3GenElement()
        {
            // The null guard makes the method idempotent: a second call keeps the existing button
            // and its triggers and does not add duplicate OnClick entries.
            if ((null == this._btnRemoveSelected3Gen))
            {
                StringValueWrapper helpText = new StringValueWrapper("Remove Selected");
                _btnRemoveSelected3Gen = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnRemoveSelected3Gen");
                this._btnRemoveSelected3Gen.Controller = this;
                this._btnRemoveSelected3Gen.Id = "btnRemoveSelected3Gen";
                // The delegate is evaluated when visibility is read, not now, so it follows later
                // changes to Model.IsEnabled. Object.Equals is true only when IsEnabled holds
                // true; false or null hides the button.
                this._btnRemoveSelected3Gen.IsVisible = new DelegateValueWrapper<bool?>(() => ((bool)Equals(this.Model.IsEnabled, true)));
                // This copies the field's current value, so the buttons container must already be
                // initialized or the parent stays null.
                this._btnRemoveSelected3Gen.ParentElement = this._tblWeightingModelsTableTrRow3TdCell1DivButtons;
                this._btnRemoveSelected3Gen.HelpText = helpText;
                this._btnRemoveSelected3Gen.Title = helpText;
                // One wrapper instance serves as help text, title and caption, so all three show
                // the same string.
                _btnRemoveSelected3Gen.Text = helpText;
                // This branch runs only when the caption wrapper is a StringFormatValueWrapper. It
                // then exposes the format values to the client as JSON in the data-sentencevalues
                // attribute.
                if (_btnRemoveSelected3Gen.Text is StringFormatValueWrapper)
                {
                    List<object> __values = new List<object>();
                    StringFormatValueWrapper __dictionary = _btnRemoveSelected3Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in __dictionary.Values)
                    {
                        // Each value becomes an entry with an empty sentencecode. A wrapper
                        // without a value yields an empty sentencevalue, so two values where only
                        // the first is set ("a") give
                        // [{sentencecode:"",sentencevalue:"a"},{sentencecode:"",sentencevalue:""}].
                        __values.Add(new
                        {
                            sentencecode = string.Empty,
                            sentencevalue = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _btnRemoveSelected3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);
                }
                // A click posts by Ajax to RemoveSelectedWeightingModels on EvaluationSystemEdit
                // in this area and blocks the form while the request runs.
                MVCViewElementCallActionTrigger __trigger1 = new MVCViewElementCallActionTrigger();
                __trigger1.AreaName = AREA_NAME;
                __trigger1.ControllerName = "EvaluationSystemEdit";
                __trigger1.ActionName = "RemoveSelectedWeightingModels";
                __trigger1.UseAjax = true;
                __trigger1.BlockForm = true;
                __trigger1.Method = System.Web.Mvc.HttpVerbs.Post;
                __trigger1.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                                // The single argument carries the rows selected in the weighting
                                // models grid. It is resolved by the grid's id from GetId, and
                                // because MultiSelection is true, several rows can be sent at
                                // once.
                                Name = "grdWeightingModelsGridSelection",
                                Value = new MVCViewSelectionArgumentValue()
                                        {
                                            GridId = this.GetId("grdWeightingModelsGrid"),
                                            MultiSelection = true
                                        }
                            }
                    });
                this._btnRemoveSelected3Gen.OnClick.Add(__trigger1);
                // Called after the trigger is attached, passing the service action key of the
                // removal action and this button.
                this.GetServiceActionConfiguration(new string[] {
                        "EvaluationSystemEdit.RemoveSelectedWeightingModels"}, this._btnRemoveSelected3Gen);
            }
        }
        
        /// <summary>
        /// Method that defines the initialization of AddWeightingModelGen element.
        /// </summary>
        public virtual void InitializeAddWeightingModelGenElement()
        {
            // Same lazy guard as the removal button; repeat calls leave the existing button
            // unchanged.
            if ((null == this._btnAddWeightingModelGen))
            {
                StringValueWrapper helpText = new StringValueWrapper("Add Weighting Model");
                _btnAddWeightingModelGen = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnAddWeightingModelGen");
                this._btnAddWeightingModelGen.Controller = this;
                this._btnAddWeightingModelGen.Id = "btnAddWeightingModelGen";
                // Shares the removal button's visibility rule, so both buttons appear or hide
                // together with Model.IsEnabled.
                this._btnAddWeightingModelGen.IsVisible = new DelegateValueWrapper<bool?>(() => ((bool)Equals(this.Model.IsEnabled, true)));
                // This button has the same parent as the removal button, so the buttons container
                // must exist before either is initialized.
                this._btnAddWeightingModelGen.ParentElement = this._tblWeightingModelsTableTrRow3TdCell1DivButtons;
                this._btnAddWeightingModelGen.HelpText = helpText;
                this._btnAddWeightingModelGen.Title = helpText;
                _btnAddWeightingModelGen.Text = helpText;
                if (_btnAddWeightingModelGen.Text is StringFormatValueWrapper)
                {
                    List<object> __values = new List<object>();
                    StringFormatValueWrapper __dictionary = _btnAddWeightingModelGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in __dictionary.Values)
                    {
                        __values.Add(new
                        {
                            sentencecode = string.Empty,
                            sentencevalue = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _btnAddWeightingModelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);
                }
                // A click opens the Create action of DefineWeightingModelSupport in a modal
                // dialog. The dialog is 650 wide and 550 high and shows a title. The Esc key does
                // not close it, its outer scroll bar is off and the iframe scroll bar is on.
                // Unlike the removal button, nothing is posted and no service action configuration
                // is requested.
                MVCViewElementOpenNewModalSupportViewTrigger __trigger1 = new MVCViewElementOpenNewModalSupportViewTrigger();
                __trigger1.ModalDialogId = "DefineWeightingModelModal";
                __trigger1.DialogHeight = 550;
                __trigger1.DialogWidth = 650;
                __trigger1.ScrollBar = false;
                __trigger1.EscClose = false;
                __trigger1.ModalClose = true;
                __trigger1.ShowTitle = true;
                __trigger1.IframeScrollBar = true;
                __trigger1.AreaName = AREA_NAME;
                __trigger1.ControllerName = "DefineWeightingModelSupport";
                __trigger1.ActionName = "Create";
                this._btnAddWeightingModelGen.OnClick.Add(__trigger1);
            }
        }
        
        /// <summary>
        /// Method that defines the initialization of TieBreakingRules element.
        /// </summary>
        public virtual void InitializeTieBreakingRulesElement()
        {
            if ((null == this._stpTieBreakingRules))
            {
                // The step itself has an empty help text and title; its visible caption comes from
                // the label built below.
                StringValueWrapper helpText = new StringValueWrapper("");
                _stpTieBreakingRules = new MVCViewStep("EvaluationManagement.Evaluation.EvaluationSystemEdit.stpTieBreakingRules");
                this._stpTieBreakingRules.Controller = this;
                this._stpTieBreakingRules.Id = "stpTieBreakingRules";
                this._stpTieBreakingRules.ParentElement = this._stphStepPlace;
                this._stpTieBreakingRules.HelpText = helpText;
                this._stpTieBreakingRules.Title = helpText;
                // IsLocked is set to false here, so both IsLocked checks further down pass and the
                // content and model node are always attached.
                this._stpTieBreakingRules.IsLocked = false;
                this._stpTieBreakingRules.Printable = true;
                // Clicking the step posts by Ajax to StepManagerGoToStep on this controller, with
                // the step id as the command argument. The form is submitted but not blocked.
                this._stpTieBreakingRules.OnClick.Add(new MVCViewElementPostBackTrigger()
                        {AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpTieBreakingRules")});
                if ((this._stpTieBreakingRules.IsLocked == false))
                {
                    // The field set is built first so that its field is non-null when it is added
                    // as the step's child.
                    this.InitializeRulesP2GenElement();
                    _stpTieBreakingRules.ChildElements.Add(this._fdsRulesP2Gen);
                }
                var __label = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemEdit.stpTieBreakingRules");
                __label.Id = "TieBreakingRulesLabel";
                __label.Controller = this;
                __label.Text = new StringValueWrapper("Tie Breaking Rules");
                // The label's id differs from the step's id, while both share the same screen
                // code.
                _stpTieBreakingRules.AssociatedLabel = __label;
                // The step is registered only after its children and label are set, so the manager
                // receives it fully built.
                this._stpmStepManager.AddStep(_stpTieBreakingRules);
                if ((this._stpTieBreakingRules.IsLocked == false))
                {
                    // The old nodes are cleared first, so after this block the step holds exactly
                    // one node, the model's tie-breaking rules.
                    this._stpTieBreakingRules.RealStep.ClearNodes();
                    // This requires Model.CurrentEvalSystem.Value.DefineTieBreakingRules to be
                    // non-null. An existing step name is kept; only a null or empty one is
                    // replaced.
                    if ((string.IsNullOrEmpty(this.Model.CurrentEvalSystem.Value.DefineTieBreakingRules.StepName) == true))
                    {
                        // The translator resolves the step name sentence for this screen and falls
                        // back to "Tie Breaking Rules" when no translation is found.
                        TranslatorValueWrapper __tradSentenceCode1 = new TranslatorValueWrapper()
                                {ScreenCode = "EvaluationManagement.Evaluation.EvaluationSystemEdit.stpTieBreakingRules", SentenceCode = "StepName_EvaluationSystemModel_DefineTieBreakingRules_Autogenerated", SentenceTypeCode = ReferenceSentenceType.StepName, DefaultValue = new StringValueWrapper("Tie Breaking Rules")};
                        // This writes the resolved name into the model, so a later call finds a
                        // non-empty name and leaves it unchanged.
                        this.Model.CurrentEvalSystem.Value.DefineTieBreakingRules.StepName = __tradSentenceCode1.Value;
                    }
                    this._stpTieBreakingRules.RealStep.AddNode(this.Model.CurrentEvalSystem.Value.DefineTieBreakingRules);
                }
                this.GetServiceActionConfiguration(new string[] {
                        "EvaluationSystemEdit.StepManagerGoToStep.TieBreakingRules"}, this._stpTieBreakingRules);
                // These flags are read after GetServiceActionConfiguration.
                // GetValueOrDefault(false) treats an unset flag as neither disabled nor invisible.
                if (((this._stpTieBreakingRules.DisableByResource.GetValueOrDefault(false) == true) 
                            || (this._stpTieBreakingRules.InvisibleByResource.GetValueOrDefault(false) == true)))
                {
                    // A step that is disabled or invisible is marked StepOver in the model's step
                    // manager, looked up by the same id "stpTieBreakingRules".
                    this.Model.StepManager.GetStepById("stpTieBreakingRules").StepOver = true;
                }
            }
        }
        
        /// <summary>
        /// Method that defines the initialization of RulesP2Gen element.
        /// </summary>
        public virtual void InitializeRulesP2GenElement()
        {
            // Reached from the step's initializer, which adds the resulting field to the step's
            // children.
            if ((null == this._fdsRulesP2Gen))
            {
                StringValueWrapper helpText = new StringValueWrapper("Tie Breaking Rules");
                _fdsRulesP2Gen = new MVCViewFieldSet("EvaluationManagement.Evaluation.EvaluationSystemEdit.fdsRulesP2Gen");
                this._fdsRulesP2Gen.Controller = this;
                this._fdsRulesP2Gen.Id = "fdsRulesP2Gen";
                // The parent link reads the step field, which the step's initializer has already
                // assigned before calling this method.
                this._fdsRulesP2Gen.ParentElement = this._stpTieBreakingRules;
                this._fdsRulesP2Gen.HelpText = helpText;
                this._fdsRulesP2Gen.Title = helpText;
                _fdsRulesP2Gen.Legend = helpText;
                // The help text is given a sentence code, while the help text, title and legend
                // share one wrapper that holds "Tie Breaking Rules".
                this._fdsRulesP2Gen.SentenceCode = "EvaluationManagement.Evaluation.EvaluationSystemEdit.fdsRulesP2Gen.ScreenElementHelpText";
                // A new child collection is made here, so the content table added next is its only
                // child.
                _fdsRulesP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRulesP2GenContentElement();
                _fdsRulesP2Gen.ChildElements.Add(_fdsRulesP2GenTblContent);
            }
        }
        
        /// <summary>
        /// Method that defines the initialization of RulesP2GenContent element.
        /// </summary>
        public virtual void InitializeRulesP2GenContentElement()
        {
            if ((null == this._fdsRulesP2GenTblContent))
            {
                // The content table is passed a null screen code, unlike the step and field set,
                // which each receive a screen code string.
                _fdsRulesP2GenTblContent = new MVCViewTable(null);
                this._fdsRulesP2GenTblContent.Controller = this;
                this._fdsRulesP2GenTblContent.Id = "fdsRulesP2Gen_tblContent";
                this._fdsRulesP2GenTblContent.ParentElement = this._fdsRulesP2Gen;
                // The rows are built and added in the order 1, 2, 3. Each row initializer must run
                // before its Add call, because Add reads the field the initializer sets.
                _fdsRulesP2GenTblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRulesP2GenContentRow1Element();
                _fdsRulesP2GenTblContent.ChildElements.Add(_fdsRulesP2GenTblContentTrRow1);
                this.InitializeRulesP2GenContentRow2Element();
                _fdsRulesP2GenTblContent.ChildElements.Add(_fdsRulesP2GenTblContentTrRow2);
                this.InitializeRulesP2GenContentRow3Element();
                _fdsRulesP2GenTblContent.ChildElements.Add(_fdsRulesP2GenTblContentTrRow3);
            }
        }
        
        /// <summary>
        /// Method that defines the initialization of RulesP2GenContentRow1 element.
        /// </summary>
        public virtual void InitializeRulesP2GenContentRow1Element()
        {
            if ((null == this._fdsRulesP2GenTblContentTrRow1))
            {
                // The row is created with a null screen code, like the table and cell.
                _fdsRulesP2GenTblContentTrRow1 = new MVCViewTableRow(null);
                this._fdsRulesP2GenTblContentTrRow1.Controller = this;
                this._fdsRulesP2GenTblContentTrRow1.Id = "fdsRulesP2Gen_tblContent_trRow1";
                this._fdsRulesP2GenTblContentTrRow1.ParentElement = this._fdsRulesP2GenTblContent;
                // The row keeps its cells in a dedicated cell collection, not in ChildElements.
                _fdsRulesP2GenTblContentTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeRulesP2GenContentRow1Cell1Element();
                _fdsRulesP2GenTblContentTrRow1.Cells.Add(_fdsRulesP2GenTblContentTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Method that defines the initialization of RulesP2GenContentRow1Cell1 element.
        /// </summary>
        public virtual void InitializeRulesP2GenContentRow1Cell1Element()
        {
            // Same lazy pattern: the cell is created once and then holds the
            // tie-between-two-or-more text element.
            if ((null == this._fdsRulesP2GenTblContentTrRow1TdCell1))
            {
                _fdsRulesP2GenTblContentTrRow1TdCell1 = new MVCViewTableCell(null);
                this._fdsRulesP2GenTblContentTrRow1TdCell1.Controller = this;
                this._fdsRulesP2GenTblContentTrRow1TdCell1.Id = "fdsRulesP2Gen_tblContent_trRow1_tdCell1";
                this._fdsRulesP2GenTblContentTrRow1TdCell1.ParentElement = this._fdsRulesP2GenTblContentTrRow1;
                // The cell spans two columns.
                this._fdsRulesP2GenTblContentTrRow1TdCell1.ColumnSpan = new IntValueWrapper(2);
                _fdsRulesP2GenTblContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child is built before the Add below, which reads its field.
                this.InitializeInCaseOfATieBetweenTwoOrMoreReGenElement();
                _fdsRulesP2GenTblContentTrRow1TdCell1.ChildElements.Add(_spnInCaseOfATieBetweenTwoOrMoreReGen);
                _fdsRulesP2GenTblContentTrRow1TdCell1.ColumnSpan = new IntValueWrapper(2);
            }
        }
    }
}
