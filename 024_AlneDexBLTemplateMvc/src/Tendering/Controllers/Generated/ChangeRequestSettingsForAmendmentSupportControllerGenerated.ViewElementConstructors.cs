/*
 * Lazily builds the view elements for part of an amendment settings form: a yes/no radio group
 * bound to the amendment's RequireSubmissionOfSamples node, and a table row asking when samples
 * will be required. Each Initialize method creates its element only while its backing field is
 * null, links it to parent and child elements through those fields, and registers it under a key
 * with AddViewElementInstance. Container initializers call their children's initializers before
 * adding them, so building a row also builds its cells and their contents. Because ParentElement
 * and AssociatedLabel copy a field's current value, a parent must already be assigned when a child
 * is built.
 */
#region Using directives
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
#endregion
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Controller auto generated code. Do not modify manually.
        #region View Element constructors
        /// <summary>
        /// Builds the radio group for the sample-submission requirement, wiring its label, an Ajax
        /// postback, true/false items and model node metadata.
        /// </summary>
        public virtual void InitializeRequireSubmissionOfSamplesFieldElement()
        {
            // The null guard makes repeated calls no-ops, so the first call fixes the element's
            // setup for the controller's lifetime.
            if (_rdbgRequireSubmissionOfSamplesField==null)
            {
                var helpTextExpr = new StringValueWrapper("");
                var defaultValue = new StringValueWrapper("");
                _rdbgRequireSubmissionOfSamplesField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgRequireSubmissionOfSamplesFieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgRequireSubmissionOfSamplesField",
                    Name = "rdbgRequireSubmissionOfSamplesField",

                    ValueNode = () => Model.CurrentAmendment.Value.RequireSubmissionOfSamples,
                    ParentElement = _tdRequireSubmissionOfSamplesFieldCell,
                    HelpText = helpTextExpr,
                    Title = defaultValue

                };
                // Captures whatever the label field holds now; if the label has not been
                // initialized yet, the group is left without a label.
                _rdbgRequireSubmissionOfSamplesField.AssociatedLabel = _lblRequireSubmissionOfSamplesLabel;
                // A click posts the form (BypassFormSubmit is false) through Ajax to
                // RequireSubmissionOfSamplesChanged on this controller's area and controller,
                // blocking the form until the call returns.
                _rdbgRequireSubmissionOfSamplesField.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                     AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "RequireSubmissionOfSamplesChanged", UseAjax = true, BlockForm = true
                });
                // Produces exactly two options from the same model node, showing the global
                // True/False resource text, with each option carrying its own sentence code.
                _rdbgRequireSubmissionOfSamplesField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgRequireSubmissionOfSamplesField, Model.CurrentAmendment.Value.RequireSubmissionOfSamples,
                    trueText: new StringValueWrapper(Resources.Global.Common.True)
                    ,
                    falseText: new StringValueWrapper(Resources.Global.Common.False)
                    ,
                    trueSentenceCode: "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgRequireSubmissionOfSamplesFieldTrueText",
                    falseSentenceCode: "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgRequireSubmissionOfSamplesFieldFalseText");
                // Metadata is attached only when an amendment is present and its node is non-null
                // and enabled; for a missing or disabled node this step is skipped and no NodeId
                // is set.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.RequireSubmissionOfSamples != null && Model.CurrentAmendment.Value.RequireSubmissionOfSamples.IsEnabled)
                {
                    // The identifier pairs the field name with the localized label text and its
                    // sentence code, so the node can be traced back to this field.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.RequireSubmissionOfSamples);
                    nodeId.Name = "rdbgRequireSubmissionOfSamplesField";
                    nodeId.Label = new StringValueWrapper(BusinessLine.Tendering.Resources.Tendering.containers.ChangeRequestSettingsForAmendment.lblRequireSubmissionOfSamplesLabel);
                    nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblRequireSubmissionOfSamplesLabel");
                    Model.CurrentAmendment.Value.RequireSubmissionOfSamples.NodeId = nodeId;
                }
                // Passes the group together with the single service action key of its change
                // handler.
                GetServiceActionConfiguration(new List<string> {
                    "ChangeRequestSettingsForAmendmentSupport.RequireSubmissionOfSamplesChanged"
                }, _rdbgRequireSubmissionOfSamplesField);
                // Registered under a key without the "rdbg" prefix, which differs from the
                // element's Id.
                AddViewElementInstance("RequireSubmissionOfSamplesField", _rdbgRequireSubmissionOfSamplesField);
            }
        }
        
        /// <summary>
        /// Third cell of the sample-requirement row, styled "Validation", with no child elements of
        /// its own.
        /// </summary>
        public virtual void InitializeRequireSubmissionOfSamplesRowCell3Element()
        {
            if (_trRequireSubmissionOfSamplesRowTdCell3==null)
            {
                // The parent is read from _trRequireSubmissionOfSamplesRow at this point, so the
                // row should exist before this runs.
                _trRequireSubmissionOfSamplesRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRequireSubmissionOfSamplesRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRequireSubmissionOfSamplesRow
                };
                AddViewElementInstance("RequireSubmissionOfSamplesRowCell3", _trRequireSubmissionOfSamplesRowTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the row for the follow-up question, then its label, field and validation cells in
        /// that order.
        /// </summary>
        public virtual void InitializeWhenWillSampleSubmissionBeRequiredRowElement()
        {
            if (_trWhenWillSampleSubmissionBeRequiredRow==null)
            {
                // IsVisible is a delegate evaluated on each read, so visibility follows the
                // current model value: true shows the row, while false or no value hides it.
                _trWhenWillSampleSubmissionBeRequiredRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trWhenWillSampleSubmissionBeRequiredRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.RequireSubmissionOfSamples.HasValue && Model.CurrentAmendment.Value.RequireSubmissionOfSamples != null && Model.CurrentAmendment.Value.RequireSubmissionOfSamples.Value.Value),
                    ParentElement = _tblBiddingRulesTable

                };
                // The row field is already assigned above, so the cell initializers called next
                // can take it as their ParentElement; calling them earlier would leave the cells
                // without a parent.
                _trWhenWillSampleSubmissionBeRequiredRow.Cells= new MVCViewTableCellCollection();
                InitializeWhenWillSampleSubmissionBeRequiredLabelCellElement();
                _trWhenWillSampleSubmissionBeRequiredRow.Cells.Add(_tdWhenWillSampleSubmissionBeRequiredLabelCell);
                InitializeWhenWillSampleSubmissionBeRequiredFieldCellElement();
                _trWhenWillSampleSubmissionBeRequiredRow.Cells.Add(_tdWhenWillSampleSubmissionBeRequiredFieldCell);
                InitializeWhenWillSampleSubmissionBeRequiredRowCell3Element();
                // The third cell's initializer is not in this class part; its field is added
                // whatever value it holds after the call.
                _trWhenWillSampleSubmissionBeRequiredRow.Cells.Add(_trWhenWillSampleSubmissionBeRequiredRowTdCell3);
                AddViewElementInstance("WhenWillSampleSubmissionBeRequiredRow", _trWhenWillSampleSubmissionBeRequiredRow);
            }
        }
        
        /// <summary>
        /// Label cell ("Label" style) that creates the question label and holds it as its only
        /// child.
        /// </summary>
        public virtual void InitializeWhenWillSampleSubmissionBeRequiredLabelCellElement()
        {
            if (_tdWhenWillSampleSubmissionBeRequiredLabelCell==null)
            {
                _tdWhenWillSampleSubmissionBeRequiredLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdWhenWillSampleSubmissionBeRequiredLabelCell",
                    CssClass = "Label",
                    ParentElement = _trWhenWillSampleSubmissionBeRequiredRow
                };
                // A fresh collection is set before the add, so this cell's child list holds just
                // this label.
                _tdWhenWillSampleSubmissionBeRequiredLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWhenWillSampleSubmissionBeRequiredLabelElement();
                _tdWhenWillSampleSubmissionBeRequiredLabelCell.ChildElements.Add(_lblWhenWillSampleSubmissionBeRequiredLabel);
                AddViewElementInstance("WhenWillSampleSubmissionBeRequiredLabelCell", _tdWhenWillSampleSubmissionBeRequiredLabelCell);
            }
        }
        
        /// <summary>
        /// Builds the question label, linked by id string to the radio group
        /// "rdbgWhenWillSampleSubmissionBeRequiredField" and keyed by its sentence code.
        /// </summary>
        public virtual void InitializeWhenWillSampleSubmissionBeRequiredLabelElement()
        {
            if (_lblWhenWillSampleSubmissionBeRequiredLabel==null)
            {
                // Help text and title share the same literal English question, and the shown Text
                // also uses the title wrapper.
                var helpTextExpr = new StringValueWrapper("When will sample submission be required?");
                var defaultValue = new StringValueWrapper("When will sample submission be required?");
                _lblWhenWillSampleSubmissionBeRequiredLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblWhenWillSampleSubmissionBeRequiredLabel")
                {
                    Controller = this,
                    Id = "lblWhenWillSampleSubmissionBeRequiredLabel",
                    ParentElement = _tdWhenWillSampleSubmissionBeRequiredLabelCell,
                    HelpText = helpTextExpr,
                    Title = defaultValue,
                    Text = defaultValue
                    ,
                    AssociatedElementId = "rdbgWhenWillSampleSubmissionBeRequiredField"

                };
                // Runs only when Text is a StringFormatValueWrapper; each format value becomes one
                // entry with an empty staticText and its string (or empty when it has no value) as
                // ancestorFormField.
                if (_lblWhenWillSampleSubmissionBeRequiredLabel.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper strFormatWrapper = _lblWhenWillSampleSubmissionBeRequiredLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in strFormatWrapper.Values)
                    {
                        // For values "A" and one without a value, this yields
                        // [{staticText:"",ancestorFormField:"A"},{staticText:"",ancestorFormField:""}].
                        sentenceValues.Add(new {
                            staticText = string.Empty,
                            ancestorFormField = (item.HasValue ? item.Value : string.Empty)
                        });
                    }
                    // The list is serialized into the label's data-sentencevalues HTML attribute,
                    // in the same order as the format values.
                    _lblWhenWillSampleSubmissionBeRequiredLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("WhenWillSampleSubmissionBeRequiredLabel", _lblWhenWillSampleSubmissionBeRequiredLabel);
            }
        }
        
        /// <summary>
        /// Field cell ("Field" style) that builds the follow-up radio group and holds it as its
        /// only child.
        /// </summary>
        public virtual void InitializeWhenWillSampleSubmissionBeRequiredFieldCellElement()
        {
            if (_tdWhenWillSampleSubmissionBeRequiredFieldCell==null)
            {
                _tdWhenWillSampleSubmissionBeRequiredFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdWhenWillSampleSubmissionBeRequiredFieldCell",
                    CssClass = "Field",
                    ParentElement = _trWhenWillSampleSubmissionBeRequiredRow
                };
                _tdWhenWillSampleSubmissionBeRequiredFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the radio group first so the add below receives the element rather than a
                // null field.
                InitializeWhenWillSampleSubmissionBeRequiredFieldElement();
                _tdWhenWillSampleSubmissionBeRequiredFieldCell.ChildElements.Add(_rdbgWhenWillSampleSubmissionBeRequiredField);
                AddViewElementInstance("WhenWillSampleSubmissionBeRequiredFieldCell", _tdWhenWillSampleSubmissionBeRequiredFieldCell);
            }
        }
        
        #endregion //View Element constructors
        #endregion //Controller auto generated code
    }
}
