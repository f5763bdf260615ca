/*
 * Builds the view elements for three cells of the budget origin row for own resources AGRI: a
 * label cell, a cell with a Yes/No radio group, and a third cell that hosts the element stored in
 * _cbxOwnResourcesAGRIValue. Each cell initializer creates its cell, calls the initializer of its
 * single child, attaches that child and registers the cell under a string key. Every initializer
 * first checks its backing field for null, so calling it again returns without rebuilding or
 * registering a second time. The radio group posts its value by AJAX to
 * BudgetOriginOwnResourcesAGRICheckChanged whenever it is clicked.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller generated class. This class should not be edited.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        public virtual void InitializeBudgetOriginOwnResourcesAGRIRowCell1Element()
        {
            // The null guard makes this call idempotent, so other initializers can call it in any
            // order without duplicating the cell.
            if (_trBudgetOriginOwnResourcesAGRIRowTdCell1 == null)
            {
                // The cell field is assigned before the child initializer runs because the label's
                // object initializer reads _trBudgetOriginOwnResourcesAGRIRowTdCell1 as its
                // ParentElement. If the label were built first, its parent would stay null. The
                // row itself must already exist, or this cell's ParentElement is null.
                _trBudgetOriginOwnResourcesAGRIRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trBudgetOriginOwnResourcesAGRIRow_tdCell1",
                    CssClass= "Label",
                    Width= new Unit("100%"),
                    ParentElement= _trBudgetOriginOwnResourcesAGRIRow,
                };
                // A fresh collection replaces any existing ChildElements, so the label ends up as
                // the cell's only child.
                _trBudgetOriginOwnResourcesAGRIRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // If the label was already created earlier, this returns at once and the existing
                // instance, with whatever parent it got then, is added below.
                InitializeOwnResourcesAGRILabelElement();
                
                _trBudgetOriginOwnResourcesAGRIRowTdCell1.ChildElements.Add(_lblOwnResourcesAGRILabel);
                // Registration under a string key is what lets the cell be looked up by name
                // later.
                AddViewElementInstance("BudgetOriginOwnResourcesAGRIRowCell1", _trBudgetOriginOwnResourcesAGRIRowTdCell1);
            }
        }
        public virtual void InitializeOwnResourcesAGRILabelElement()
        {
            if (_lblOwnResourcesAGRILabel == null)
            {
                // One wrapper holds the text and is shared by HelpText, Title and Text, so all
                // three show the same string. The label is also constructed with a separate
                // resource key.
                IValueWrapper<string> localizationKeyValue = new StringValueWrapper("Own resources (Alcaldías, Gobernaciones y Resguardos Indígenas)");
                _lblOwnResourcesAGRILabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblOwnResourcesAGRILabel")
                {
                    Controller = this,
                    Id = "lblOwnResourcesAGRILabel",
                    ParentElement = _trBudgetOriginOwnResourcesAGRIRowTdCell1,
                    HelpText = localizationKeyValue,
                    Title = localizationKeyValue,
                    Text = localizationKeyValue,
                };
                // This block runs only when Text is a StringFormatValueWrapper. Only then does the
                // label get a data-sentencevalues attribute listing the format values.
                if (_lblOwnResourcesAGRILabel.Text is StringFormatValueWrapper)
                {
                    var sentenceWordsBehavior = new List<object>();
                    StringFormatValueWrapper strFormatValueWrapper = (_lblOwnResourcesAGRILabel.Text as StringFormatValueWrapper);
                    foreach (var valueToFormat in strFormatValueWrapper.Values)
                    {
                        // Each format value becomes an entry with an empty translateValue and its
                        // own value as keyValue. A value without HasValue becomes an empty string,
                        // so the list always has one entry per format value. For example, two
                        // values, "A" and one unset, give entries whose keyValue is "A" and "".
                        sentenceWordsBehavior.Add(new {translateValue = string.Empty, keyValue = valueToFormat.HasValue ? valueToFormat.Value : string.Empty});
                    }
                    _lblOwnResourcesAGRILabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWordsBehavior);
                }
                // The inline style left-aligns the label and stretches it across the cell, whose
                // width is also set to 100%.
                _lblOwnResourcesAGRILabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");
                AddViewElementInstance("OwnResourcesAGRILabel", _lblOwnResourcesAGRILabel);
            }
        }

        public virtual void InitializeBudgetOriginOwnResourcesAGRIRowCell2Element()
        {
            if (_trBudgetOriginOwnResourcesAGRIRowTdCell2 == null)
            {
                _trBudgetOriginOwnResourcesAGRIRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trBudgetOriginOwnResourcesAGRIRow_tdCell2",
                    CssClass= "Field",
                    ParentElement= _trBudgetOriginOwnResourcesAGRIRow,
                };
                // The minimum width keeps the Yes/No radio items from collapsing in a narrow cell.
                _trBudgetOriginOwnResourcesAGRIRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");
                _trBudgetOriginOwnResourcesAGRIRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeBudgetOriginOwnResourcesAGRICheckValueP2GenElement();
                
                _trBudgetOriginOwnResourcesAGRIRowTdCell2.ChildElements.Add(_rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen);
                AddViewElementInstance("BudgetOriginOwnResourcesAGRIRowCell2", _trBudgetOriginOwnResourcesAGRIRowTdCell2);
            }
        }
        public virtual void InitializeBudgetOriginOwnResourcesAGRICheckValueP2GenElement()
        {
            if (_rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen == null)
            {
                // The empty description leaves the radio group's help text and title blank, unlike
                // the label.
                IValueWrapper<string> unsetDescription = new StringValueWrapper("");
                // ValueNode and IsVisible are lambdas, so the model is read each time they are
                // evaluated rather than now. The group shows only when the check node is visible
                // and HasBudgetSettingsDetails holds a value whose inner value is true. A missing
                // or false value hides the group.
                _rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginOwnResourcesAGRICheckValueP2GenFalseText")
                {
                    Controller = this,
                    Id = "rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen",
                    Name = "rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen",
                    ValueNode = () => this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRICheck,
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.IsVisible && this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value.Value == true),
                    ParentElement = _trBudgetOriginOwnResourcesAGRIRowTdCell2,
                    HelpText = unsetDescription,
                    Title = unsetDescription,
                };
                // Each click sends a blocking AJAX POST, so the form cannot be used while the
                // request runs. The single argument reads this radio group's current form value,
                // URI-encoded. The element is fetched through a lambda when the argument is built.
                _rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger("Tendering", "ChangeRequestSettingsForAmendmentSupport", "BudgetOriginOwnResourcesAGRICheckChanged")
                {
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument { Name="budgetOriginOwnResourcesAGRICheckValue", Value = new MVCViewFormElementArgumentValue { Element = () => _rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen, AddEncodeUri = true } },
                    }
                });
                // Unlike ValueNode, the check node is read here at construction time and passed to
                // the creator. The creator builds the boolean items from the "Yes" and "No" texts
                // and their two resource keys.
                _rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen, this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRICheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"),"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginOwnResourcesAGRICheckValueP2GenTrueText","BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginOwnResourcesAGRICheckValueP2GenFalseText"); ;
                // The chain is null-checked step by step. A NodeId naming this radio group is
                // attached to the model node only when the whole chain exists and the node is
                // enabled. A disabled or absent node keeps whatever NodeId it had.
                if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRICheck != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRICheck);
                    nodeIdentifier.Name = "rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen";
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.NodeId = nodeIdentifier;
                }
                // The action key passed here names the same action as the click trigger, together
                // with the radio group it applies to.
                this.GetServiceActionConfiguration(new[]
                {
                    "ChangeRequestSettingsForAmendmentSupport.BudgetOriginOwnResourcesAGRICheckChanged"
                    },_rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen);
                AddViewElementInstance("BudgetOriginOwnResourcesAGRICheckValueP2Gen", _rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen);
            }
        }

        public virtual void InitializeBudgetOriginOwnResourcesAGRIRowCell3Element()
        {
            if (_trBudgetOriginOwnResourcesAGRIRowTdCell3 == null)
            {
                // A zero width makes this third cell take as little of the row as its content
                // allows, leaving the space to the label cell.
                _trBudgetOriginOwnResourcesAGRIRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trBudgetOriginOwnResourcesAGRIRow_tdCell3",
                    CssClass= "Field",
                    Width= new Unit("0%"),
                    ParentElement= _trBudgetOriginOwnResourcesAGRIRow,
                };
                _trBudgetOriginOwnResourcesAGRIRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // This fills _cbxOwnResourcesAGRIValue before it is added below. The null guard
                // pattern means an instance created earlier is reused as it is.
                InitializeOwnResourcesAGRIValueElement();
                
                _trBudgetOriginOwnResourcesAGRIRowTdCell3.ChildElements.Add(_cbxOwnResourcesAGRIValue);
                // After registration the third cell can be looked up by the key
                // "BudgetOriginOwnResourcesAGRIRowCell3", just as the other two cells are under
                // their own keys.
                AddViewElementInstance("BudgetOriginOwnResourcesAGRIRowCell3", _trBudgetOriginOwnResourcesAGRIRowTdCell3);
            }
        }
    }
}
