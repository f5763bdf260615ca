/*
 * Builds, at most once per controller instance, the view elements for one row of the general
 * settings table: a row whose three cells hold a label, a Yes/No radio group and an empty
 * validation cell. The row initializer creates the row and stores it in its field, then calls each
 * cell initializer in turn and adds that cell's field to the row. Each cell initializer builds its
 * own child the same way. Every initializer first checks its backing field for null, so repeated
 * calls reuse the existing element, and each registers its element by name through
 * AddViewElementInstance.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using comModels = AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Actions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EvaluationConfigEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>
    {
        public virtual void InitializeGeneralSettingsRegionGeneralSettingsRowPublishEvaluationSystemElement()
        {
            // The null check makes the method idempotent: the row and its cells are built only on
            // the first call, and later calls leave them as they are.
            if (_fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystem == null)
            {
                EvaluationConfigEditControllerGenerated viewGenerated = this;

                String id = "fdsGeneralSettingsRegion_tblGeneralSettings_trRowPublishEvaluationSystem";
                // IsVisible is a delegate, so it is evaluated each time it is read, not once here.
                // The row shows only when the publish node is visible and DefineEvaluation has a
                // value that is true. For example, if DefineEvaluation has no value, the row stays
                // hidden even when the publish node is visible.
                MVCViewTableRow viewElement = new MVCViewTableRow((String)null) {
                    Controller = (MVCControllerBase)this,
                    Id = id,
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => base.Model.CurrentEval.Value.PublishEvaluationSystemToBidders.IsVisible && (base.Model.CurrentEval.Value.DefineEvaluation.HasValue && base.Model.CurrentEval.Value.DefineEvaluation.Value.Value == true)),
                    ParentElement = _fdsGeneralSettingsRegionTblGeneralSettings
                };
        
                // The row field must be set before the cell initializers run, because each cell
                // reads this field as its ParentElement; assigning it later would leave the cells
                // without a parent.
                viewGenerated._fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystem = viewElement;
        
                // The collection has to exist before the three Add calls below.
                viewElement.Cells = new MVCViewTableCellCollection();
        
                // Each initializer fills the field that the next line adds, so every call must
                // come before its Add. The order of the three pairs fixes the column order: label,
                // field, then validation.
                InitializeGeneralSettingsRegionGeneralSettingsRowPublishEvaluationSystemCell1Element();
                viewElement.Cells.Add(_fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystemTdCell1);
        
                InitializeGeneralSettingsRegionGeneralSettingsRowPublishEvaluationSystemCell2Element();
                viewElement.Cells.Add(_fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystemTdCell2);
        
                InitializeGeneralSettingsRegionGeneralSettingsRowPublishEvaluationSystemCell3Element();
                viewElement.Cells.Add(_fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystemTdCell3);
        
                // Registers the finished row under this name; only the first call reaches this
                // point.
                AddViewElementInstance("GeneralSettingsRegionGeneralSettingsRowPublishEvaluationSystem", viewElement);
            }
        }

        public virtual void InitializeGeneralSettingsRegionGeneralSettingsRowPublishEvaluationSystemCell1Element()
        {
            // As with the row, the guard means the cell and its label are created only once.
            if (_fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystemTdCell1 == null)
            {
                EvaluationConfigEditControllerGenerated viewGenerated = this;

                String id = "fdsGeneralSettingsRegion_tblGeneralSettings_trRowPublishEvaluationSystem_tdCell1";
                // The "Label" CSS class marks this as the label column of the row.
                MVCViewTableCell viewElement = new MVCViewTableCell((String)null) {
                    Controller = (MVCControllerBase)this,
                    Id = id,
                    CssClass = "Label",
                    ParentElement = _fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystem
                };
        
                // The cell is stored before the label is built, because the label takes this field
                // as its ParentElement.
                viewGenerated._fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystemTdCell1 = viewElement;
        
                viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePublishEvaluationCriteriaToBidGenElement();
                viewElement.ChildElements.Add(_lblPublishEvaluationCriteriaToBidGen);
                AddViewElementInstance("GeneralSettingsRegionGeneralSettingsRowPublishEvaluationSystemCell1", viewElement);
            }
        }

        public virtual void InitializePublishEvaluationCriteriaToBidGenElement()
        {
            if (_lblPublishEvaluationCriteriaToBidGen == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // literal.
                StringValueWrapper titleStringValueWrapper = new StringValueWrapper("Publish evaluation criteria to bidders?");

                EvaluationConfigEditControllerGenerated viewGenerated = this;

                MVCViewLabel viewElement = new MVCViewLabel("BusinessLine.Tendering.EvaluationConfigEdit.lblPublishEvaluationCriteriaToBidGen") {
                    Controller = (MVCControllerBase)this,
                    Id = "lblPublishEvaluationCriteriaToBidGen",
                    ParentElement = _fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystemTdCell1,
                    HelpText = titleStringValueWrapper,
                    Title = titleStringValueWrapper,
                    Text = titleStringValueWrapper
                };
        
                viewGenerated._lblPublishEvaluationCriteriaToBidGen = viewElement;
                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an object with an empty key and the value's text, or an empty string
                // when it has none. For example, values "A" and one with no value give
                // [{key:"",value:"A"},{key:"",value:""}]. That list is then stored as JSON in the
                // data-sentencevalues attribute.
                if (_lblPublishEvaluationCriteriaToBidGen.Text is StringFormatValueWrapper)
                {
                    List<object> valuesList = new List<object>();
                    StringFormatValueWrapper formatWrapper = (_lblPublishEvaluationCriteriaToBidGen.Text as StringFormatValueWrapper);
        
                    foreach(IValueWrapper<String> value in formatWrapper.Values)
                    {
                        valuesList.Add(new { key = String.Empty, value = value.HasValue ? value.Value : String.Empty });
                    }
        
                    _lblPublishEvaluationCriteriaToBidGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
        
                // The label is registered only after its attributes are complete.
                AddViewElementInstance("PublishEvaluationCriteriaToBidGen", viewElement);
            }
        }

        public virtual void InitializeGeneralSettingsRegionGeneralSettingsRowPublishEvaluationSystemCell2Element()
        {
            // The same once-only guard applies to the field cell.
            if (_fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystemTdCell2 == null)
            {
                EvaluationConfigEditControllerGenerated viewGenerated = this;

                String id = "fdsGeneralSettingsRegion_tblGeneralSettings_trRowPublishEvaluationSystem_tdCell2";
                // The "Field" CSS class marks the input column, between the label and validation
                // cells.
                MVCViewTableCell viewElement = new MVCViewTableCell((String)null) {
                    Controller = (MVCControllerBase)this,
                    Id = id,
                    CssClass = "Field",
                    ParentElement = _fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystem
                };
        
                // Stored before the radio group is built, because the group takes this cell as its
                // ParentElement.
                viewGenerated._fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystemTdCell2 = viewElement;
        
                viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePublishEvaluationSystemToBiddersElement();
                viewElement.ChildElements.Add(_rdbgPublishEvaluationSystemToBidders);
                AddViewElementInstance("GeneralSettingsRegionGeneralSettingsRowPublishEvaluationSystemCell2", viewElement);
            }
        }

        public virtual void InitializePublishEvaluationSystemToBiddersElement()
        {
            if (_rdbgPublishEvaluationSystemToBidders == null)
            {
                // An empty wrapper is shared by HelpText and Title, so the group shows no tooltip
                // or help text of its own.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("");

                EvaluationConfigEditControllerGenerated viewGenerated = this;

                // ValueNode is a delegate, so the group reads PublishEvaluationSystemToBidders
                // from the current model each time it is used.
                MVCViewRadioButtonGroup viewElement = new MVCViewRadioButtonGroup("BusinessLine.Tendering.EvaluationConfigEdit.rdbgPublishEvaluationSystemToBiddersFalseText") {
                    Controller = (MVCControllerBase)this,
                    Id = "rdbgPublishEvaluationSystemToBidders",
                    Name = "rdbgPublishEvaluationSystemToBidders",
                    ValueNode = () => base.Model.CurrentEval.Value.PublishEvaluationSystemToBidders,
                    ParentElement = _fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystemTdCell2,
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper
                };
        
                viewGenerated._rdbgPublishEvaluationSystemToBidders = viewElement;

                // A click posts by Ajax to the PublishEvaluationSystemToBiddersChanged action of
                // EvaluationConfigEdit in AREA_NAME. BlockForm is set, so the form is blocked
                // while the request runs.
                viewElement.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationConfigEdit",
                    ActionName = "PublishEvaluationSystemToBiddersChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {

                        new MVCViewArgument() {
                            // The single "value" argument is read from the radio group's form
                            // element and URI-encoded. The delegate resolves the field when the
                            // trigger fires, not when it is built.
                            Name = "value",
                            Value = new MVCViewFormElementArgumentValue() {Element = () => _rdbgPublishEvaluationSystemToBidders, AddEncodeUri = true}
                        }
                    })});

                // Unlike ValueNode, the node passed here is read from CurrentEval once, at
                // initialization. The creator receives the display texts "Yes" and "No" together
                // with their identifier strings for the true and false items.
                viewElement.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgPublishEvaluationSystemToBidders, base.Model.CurrentEval.Value.PublishEvaluationSystemToBidders,
                    new StringValueWrapper("Yes"),
                    new StringValueWrapper("No"),
                    "BusinessLine.Tendering.EvaluationConfigEdit.rdbgPublishEvaluationSystemToBiddersTrueText",
                    "BusinessLine.Tendering.EvaluationConfigEdit.rdbgPublishEvaluationSystemToBiddersFalseText");
        
                // A NodeId is attached only when CurrentEval has a value, the node exists and it
                // is enabled; a disabled or missing node gets no identifier here.
                if (base.Model.CurrentEval.HasValue && base.Model.CurrentEval.Value.PublishEvaluationSystemToBidders != null
                    && base.Model.CurrentEval.Value.PublishEvaluationSystemToBidders.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentEval.Value.PublishEvaluationSystemToBidders);
                    nodeIdentifier.Name = "rdbgPublishEvaluationSystemToBidders";
                    // The identifier carries the group's name, which ties the model node to the
                    // rdbgPublishEvaluationSystemToBidders form field.
                    base.Model.CurrentEval.Value.PublishEvaluationSystemToBidders.NodeId = nodeIdentifier;
                }
        
                // The change action's name is passed together with the element, so its service
                // action configuration is looked up for this radio group.
                GetServiceActionConfiguration(new System.String[] { "EvaluationConfigEdit.PublishEvaluationSystemToBiddersChanged" }, _rdbgPublishEvaluationSystemToBidders);
    
                AddViewElementInstance("PublishEvaluationSystemToBidders", viewElement);
            }
        }

        public virtual void InitializeGeneralSettingsRegionGeneralSettingsRowPublishEvaluationSystemCell3Element()
        {
            // The validation cell follows the same once-only pattern but gets no children.
            if (_fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystemTdCell3 == null)
            {
                EvaluationConfigEditControllerGenerated viewGenerated = this;

                String id = "fdsGeneralSettingsRegion_tblGeneralSettings_trRowPublishEvaluationSystem_tdCell3";
                // The "Validation" CSS class marks the third column. The cell is created with no
                // child collection.
                MVCViewTableCell viewElement = new MVCViewTableCell((String)null) {
                    Controller = (MVCControllerBase)this,
                    Id = id,
                    CssClass = "Validation",
                    ParentElement = _fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystem
                };
        
                viewGenerated._fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystemTdCell3 = viewElement;
                // The empty cell is still registered by name, like the row, the label and the
                // other two cells.
                AddViewElementInstance("GeneralSettingsRegionGeneralSettingsRowPublishEvaluationSystemCell3", viewElement);
            }
        }
    }
}
