/*
 * Builds, on first use, the "General Settings" part of the evaluation configuration edit view as a
 * tree of view elements: a fieldset holding a form table, whose define-evaluation row holds a
 * label cell, a field cell with a Yes/No radio group, and a validation cell. Each Initialize
 * method first checks its backing field for null, so an element that already exists is kept and
 * not rebuilt. Otherwise it constructs the element and points ParentElement at the field of the
 * enclosing element. It then runs the child initializers, appends their fields in order and
 * registers itself with AddViewElementInstance under a name. ParentElement reads the parent field
 * at construction time, so the initializers must run top-down starting from
 * InitializeGeneralSettingsRegionElement. The row's visibility and the radio group's value come
 * from Model.CurrentEval.Value.DefineEvaluation, and a click on the group calls
 * DefineEvaluationChanged by Ajax.
 */
using System.Web.Mvc;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Data;
using Fenlalio.CommonLibrary.MetaModels.Definitions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Providers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Translator;
using AlneDex.DataSheetManager.Providers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Utils;
using AlneDex.Mvc.Marketplace.Configuration;
using AlneDex.Mvc.Marketplace.Evaluation;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Services.Archive.Client;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
using AlneDex.CommonBusiness.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Defines base methods of controller EvaluationConfigEditControllerGenerated
    /// </summary>
    public abstract partial class EvaluationConfigEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>
    {
        /// <summary>
        /// Initializes view element GeneralSettingsRegion as instance of MVCViewFieldSet
        /// </summary>
        public virtual void InitializeGeneralSettingsRegionElement()
        {
            //If view element GeneralSettingsRegion is not loaded from session
            if (_fdsGeneralSettingsRegion == null)
            {
                // The fieldset takes _tblRenderElementTrRow1TdCell1 as its parent. The object
                // initializer copies that field's reference at this moment, so if the field is
                // still null here, the parent stays null even if the field is set later.
                _fdsGeneralSettingsRegion = new MVCViewFieldSet("BusinessLine.Tendering.EvaluationConfigEdit.fdsGeneralSettingsRegion") //0
                {
                    Controller = this, //0
                    Id = "fdsGeneralSettingsRegion", //0
                    ParentElement = _tblRenderElementTrRow1TdCell1, //0
                    SentenceCode = "BusinessLine.Tendering.EvaluationConfigEdit.fdsGeneralSettingsRegion", //0
                };
                _fdsGeneralSettingsRegion.Legend = new StringValueWrapper("General Settings");
                _fdsGeneralSettingsRegion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer must run before the Add on the next line, because Add
                // reads the field that the initializer sets. If the table field was already
                // non-null, the initializer does nothing and that existing instance is added.
                InitializeGeneralSettingsRegionGeneralSettingsElement(); //1
                _fdsGeneralSettingsRegion.ChildElements.Add(_fdsGeneralSettingsRegionTblGeneralSettings); //4
                // Registration comes after the children are attached, so the registered fieldset
                // already carries its complete child list.
                AddViewElementInstance("GeneralSettingsRegion", _fdsGeneralSettingsRegion); //7
            } //2
        } //3
        
        /// <summary>
        /// Initializes view element GeneralSettingsRegionGeneralSettings as instance of MVCViewTable
        /// </summary>
        public virtual void InitializeGeneralSettingsRegionGeneralSettingsElement()
        {
            //If view element GeneralSettingsRegionGeneralSettings is not loaded from session
            if (_fdsGeneralSettingsRegionTblGeneralSettings == null)
            {
                // Unlike the fieldset and the label, the table is constructed with null instead of
                // a sentence code. Its parent is the fieldset field, which the caller has just
                // assigned.
                _fdsGeneralSettingsRegionTblGeneralSettings = new MVCViewTable(null) //0
                {
                    Controller = this, //0
                    Id = "fdsGeneralSettingsRegion_tblGeneralSettings", //0
                    CssClass = "Form", //0
                    ParentElement = _fdsGeneralSettingsRegion, //0
                };
                _fdsGeneralSettingsRegionTblGeneralSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are appended in a fixed order: define-evaluation, definition type,
                // evaluation method, publish evaluation system, award by lot, use e-auction. Each
                // Add depends on the initializer call just before it having set the matching
                // field.
                InitializeRowDefineEvalElement(); //1
                _fdsGeneralSettingsRegionTblGeneralSettings.ChildElements.Add(_trRowDefineEval); //4
                InitializeRowDefinitionTypeElement(); //1
                _fdsGeneralSettingsRegionTblGeneralSettings.ChildElements.Add(_trRowDefinitionType); //4
                InitializeRowEvaluationMethodElement(); //1
                _fdsGeneralSettingsRegionTblGeneralSettings.ChildElements.Add(_trRowEvaluationMethod); //4
                InitializeGeneralSettingsRegionGeneralSettingsRowPublishEvaluationSystemElement(); //1
                _fdsGeneralSettingsRegionTblGeneralSettings.ChildElements.Add(_fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystem); //4
                InitializeGeneralSettingsRegionGeneralSettingsRowAwardByLotElement(); //1
                _fdsGeneralSettingsRegionTblGeneralSettings.ChildElements.Add(_fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLot); //4
                InitializeGeneralSettingsRegionGeneralSettingsRowUseEvaluationEAuctionElement(); //1
                _fdsGeneralSettingsRegionTblGeneralSettings.ChildElements.Add(_fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuction); //4
                AddViewElementInstance("GeneralSettingsRegionGeneralSettings", _fdsGeneralSettingsRegionTblGeneralSettings); //7
            } //2
        } //3
        
        /// <summary>
        /// Initializes view element RowDefineEval as instance of MVCViewTableRow
        /// </summary>
        public virtual void InitializeRowDefineEvalElement()
        {
            //If view element RowDefineEval is not loaded from session
            if (_trRowDefineEval == null)
            {
                // IsVisible is a delegate wrapper, so the row's visibility is read from the
                // model's DefineEvaluation node each time it is evaluated, not fixed when the row
                // is built.
                _trRowDefineEval = new MVCViewTableRow(null) //0
                {
                    Controller = this, //0
                    Id = "trRowDefineEval", //0
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEval.Value.DefineEvaluation.IsVisible), //0
                    ParentElement = _fdsGeneralSettingsRegionTblGeneralSettings, //0
                };
                // Rows keep their cells in a Cells collection rather than ChildElements. The three
                // cells added below carry the CSS classes Label, Field and Validation, in that
                // order.
                _trRowDefineEval.Cells = new MVCViewTableCellCollection();
                InitializeRowDefineEvalCell1Element(); //1
                _trRowDefineEval.Cells.Add(_trRowDefineEvalTdCell1); //4
                InitializeRowDefineEvalCell2Element(); //1
                _trRowDefineEval.Cells.Add(_trRowDefineEvalTdCell2); //4
                InitializeRowDefineEvalCell3Element(); //1
                _trRowDefineEval.Cells.Add(_trRowDefineEvalTdCell3); //4
                AddViewElementInstance("RowDefineEval", _trRowDefineEval); //7
            } //2
        } //3
        
        /// <summary>
        /// Initializes view element RowDefineEvalCell1 as instance of MVCViewTableCell
        /// </summary>
        public virtual void InitializeRowDefineEvalCell1Element()
        {
            //If view element RowDefineEvalCell1 is not loaded from session
            if (_trRowDefineEvalTdCell1 == null)
            {
                // The first cell holds only the question label, which is built next with this cell
                // as its parent.
                _trRowDefineEvalTdCell1 = new MVCViewTableCell(null) //0
                {
                    Controller = this, //0
                    Id = "trRowDefineEval_tdCell1", //0
                    CssClass = "Label", //0
                    ParentElement = _trRowDefineEval, //0
                };
                _trRowDefineEvalTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDefineEvaluationModelForThisPrGenElement(); //1
                _trRowDefineEvalTdCell1.ChildElements.Add(_lblDefineEvaluationModelForThisPrGen); //4
                AddViewElementInstance("RowDefineEvalCell1", _trRowDefineEvalTdCell1); //7
            } //2
        } //3
        
        /// <summary>
        /// Initializes view element DefineEvaluationModelForThisPrGen as instance of MVCViewLabel
        /// </summary>
        public virtual void InitializeDefineEvaluationModelForThisPrGenElement()
        {
            //If view element DefineEvaluationModelForThisPrGen is not loaded from session
            if (_lblDefineEvaluationModelForThisPrGen == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same question string.
                var defineEvaluationModelForThisPrGenText = new StringValueWrapper("Define evaluation model for this procedure?");
                _lblDefineEvaluationModelForThisPrGen = new MVCViewLabel("BusinessLine.Tendering.EvaluationConfigEdit.lblDefineEvaluationModelForThisPrGen") //0
                {
                    Controller = this, //0
                    Id = "lblDefineEvaluationModelForThisPrGen", //0
                    ParentElement = _trRowDefineEvalTdCell1, //0
                    HelpText = defineEvaluationModelForThisPrGenText, //0
                    Title = defineEvaluationModelForThisPrGenText, //0
                    Text = defineEvaluationModelForThisPrGenText, //0
                };
                // This block only runs when the label's Text wrapper is a
                // StringFormatValueWrapper. It turns each format value into an object with an
                // empty text and the value, using an empty string when the value is absent.
                if(_lblDefineEvaluationModelForThisPrGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var textWrapper = _lblDefineEvaluationModelForThisPrGen.Text as StringFormatValueWrapper;
                    foreach(var strVal in textWrapper.Values)
                    {
                        // For example, Values holding "A" and then an absent value give two
                        // entries: text "" with value "A", then text "" with value "". The list
                        // keeps the order of Values.
                        values.Add(
                            new 
                            {
                                text = string.Empty,
                                value = (strVal.HasValue ? strVal.Value : string.Empty),
                            }
                        );
                    }
                    // The collected entries are serialized into the data-sentencevalues HTML
                    // attribute of the label.
                    _lblDefineEvaluationModelForThisPrGen.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
                }
                AddViewElementInstance("DefineEvaluationModelForThisPrGen", _lblDefineEvaluationModelForThisPrGen); //7
            } //2
        } //3
        
        /// <summary>
        /// Initializes view element RowDefineEvalCell2 as instance of MVCViewTableCell
        /// </summary>
        public virtual void InitializeRowDefineEvalCell2Element()
        {
            //If view element RowDefineEvalCell2 is not loaded from session
            if (_trRowDefineEvalTdCell2 == null)
            {
                // The second cell, with class Field, holds the radio group that edits the
                // DefineEvaluation node.
                _trRowDefineEvalTdCell2 = new MVCViewTableCell(null) //0
                {
                    Controller = this, //0
                    Id = "trRowDefineEval_tdCell2", //0
                    CssClass = "Field", //0
                    ParentElement = _trRowDefineEval, //0
                };
                _trRowDefineEvalTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDefineEvaluationElement(); //1
                _trRowDefineEvalTdCell2.ChildElements.Add(_rdbgDefineEvaluation); //4
                AddViewElementInstance("RowDefineEvalCell2", _trRowDefineEvalTdCell2); //7
            } //2
        } //3
        
        /// <summary>
        /// Initializes view element DefineEvaluation as instance of MVCViewRadioButtonGroup
        /// </summary>
        public virtual void InitializeDefineEvaluationElement()
        {
            //If view element DefineEvaluation is not loaded from session
            if (_rdbgDefineEvaluation == null)
            {
                // One wrapper is shared by HelpText and Title of the radio group.
                var definedEvalText = new StringValueWrapper("");
                // ValueNode is a lambda, so the group looks up the DefineEvaluation node on the
                // model whenever it needs it. The string "rdbgDefineEvaluation" is used as Id, as
                // Name, and as the NodeId name assigned further down.
                _rdbgDefineEvaluation = new MVCViewRadioButtonGroup("BusinessLine.Tendering.EvaluationConfigEdit.rdbgDefineEvaluationFalseText") //0
                {
                    Controller = this, //0
                    Id = "rdbgDefineEvaluation", //0
                    ValueNode = () => Model.CurrentEval.Value.DefineEvaluation, //0
                    ParentElement = _trRowDefineEvalTdCell2, //0
                    HelpText = definedEvalText, //0
                    Title = definedEvalText, //0
                    Name = "rdbgDefineEvaluation", //1
                };
                // A click issues a GET Ajax call to the DefineEvaluationChanged action of
                // EvaluationConfigEdit in the AREA_NAME area, and blocks the form while it runs.
                // Its single argument, "value", is taken from the group's current form value and
                // URI-encoded. The Element lambda reads the field when the trigger fires.
                _rdbgDefineEvaluation.OnClick.Add(new MVCViewElementCallActionTrigger //0
                {
                    AreaName = AREA_NAME, //1
                    ControllerName = "EvaluationConfigEdit", //1
                    ActionName = "DefineEvaluationChanged", //1
                    UseAjax = true, //1
                    BlockForm = true, //1
                    Method = HttpVerbs.Get, //1
                    Arguments = new MVCViewArgumentCollection //1
                    { //2
                        new MVCViewArgument //2
                        { //3
                            Name = "value", //3
                            Value = new MVCViewFormElementArgumentValue //3
                            { //4
                                Element = () => _rdbgDefineEvaluation, //4
                                AddEncodeUri = true, //4
                            }, //4
                        }, //3
                    }, //2
                });
                // Unlike ValueNode, the item creator receives the DefineEvaluation node as it is
                // at this moment. It builds Yes and No items, each with its own sentence code for
                // the true and false texts.
                _rdbgDefineEvaluation.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                    _rdbgDefineEvaluation, Model.CurrentEval.Value.DefineEvaluation, new StringValueWrapper("Yes"), new StringValueWrapper("No"),
                    "BusinessLine.Tendering.EvaluationConfigEdit.rdbgDefineEvaluationTrueText", 
                    "BusinessLine.Tendering.EvaluationConfigEdit.rdbgDefineEvaluationFalseText"
                );
                // NodeId is only set when CurrentEval has a value, the node is not null and the
                // node is enabled. The && short-circuits, so the later checks never touch a null
                // node. For example, a disabled node is skipped and keeps whatever NodeId it
                // already had.
                if(Model.CurrentEval.HasValue && Model.CurrentEval.Value.DefineEvaluation != null 
                && Model.CurrentEval.Value.DefineEvaluation.IsEnabled)
                {
                    Model.CurrentEval.Value.DefineEvaluation.NodeId = 
                        new MVCViewElementNodeIdentifier(Model.CurrentEval.Value.DefineEvaluation)
                        {
                            Name = "rdbgDefineEvaluation", //1
                        };
                }
                // The key passed here names the same controller and action as the click trigger
                // above, and is handed over together with the radio group.
                GetServiceActionConfiguration(
                    new string[]
                    { //1
                        "EvaluationConfigEdit.DefineEvaluationChanged", //1
                    }
                    , _rdbgDefineEvaluation
                );
                // The group is registered under "DefineEvaluation" after its trigger, items and
                // node identifier are in place.
                AddViewElementInstance("DefineEvaluation", _rdbgDefineEvaluation); //7
            } //2
        } //3
        
        /// <summary>
        /// Initializes view element RowDefineEvalCell3 as instance of MVCViewTableCell
        /// </summary>
        public virtual void InitializeRowDefineEvalCell3Element()
        {
            //If view element RowDefineEvalCell3 is not loaded from session
            if (_trRowDefineEvalTdCell3 == null)
            {
                // Unlike the other two cells, this validation cell gets no ChildElements
                // collection, and nothing is added to it here.
                _trRowDefineEvalTdCell3 = new MVCViewTableCell(null) //0
                {
                    Controller = this, //0
                    Id = "trRowDefineEval_tdCell3", //0
                    CssClass = "Validation", //0
                    ParentElement = _trRowDefineEval, //0
                };
                // Registration happens even though the cell has no children, so it can be looked
                // up under "RowDefineEvalCell3" like its siblings.
                AddViewElementInstance("RowDefineEvalCell3", _trRowDefineEvalTdCell3); //7
            } //2
        } //3
    }
}
