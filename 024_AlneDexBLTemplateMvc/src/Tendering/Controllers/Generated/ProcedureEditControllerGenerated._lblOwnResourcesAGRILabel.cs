/*
 * Builds, on first request, the view elements of one table row about own budget resources: a label
 * cell, a yes/no radio-button cell and a third cell holding a checkbox element. Each Initialize
 * method checks its backing field for null, creates the element with Controller, Id and
 * ParentElement set, initializes any child before adding it, and registers the result with
 * AddViewElementInstance under a key without the "Element" suffix. The radio group is bound to
 * OwnResourcesAGRICheck on the model's current request, and clicking it sends an AJAX GET to the
 * BudgetOriginOwnResourcesAGRICheckChanged action. Once a field is set, calling its method again
 * does nothing.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///The ProcedureEditControllerGenerated controller level base class implementation.
    ///</summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Constants
        #endregion

        #region Fields

        /// <summary>
        ///The lblOwnResourcesAGRILabel label element.
        ///</summary>
        protected MVCViewLabel _lblOwnResourcesAGRILabel;

        /// <summary>
        ///The rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen radio button group element.
        ///</summary>
        protected MVCViewRadioButtonGroup _rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen;
        #endregion

        #region Properties
        /// <summary>
        ///area name of the class.
        ///</summary>
        public override string AreaName
        {
            get
            {
                // Returns the same AREA_NAME constant that the radio group's click trigger uses as
                // its area.
                return AREA_NAME;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        ///InitializeBudgetOriginOwnResourcesAGRIRowCell1 element.
        ///</summary>
        public virtual void InitializeBudgetOriginOwnResourcesAGRIRowCell1Element()
        {
            // ParentElement takes whatever _trBudgetOriginOwnResourcesAGRIRow holds at this
            // moment, so the link is null unless the row was assigned before this call.
            if (_trBudgetOriginOwnResourcesAGRIRowTdCell1 == null)
            {
                _trBudgetOriginOwnResourcesAGRIRowTdCell1 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "trBudgetOriginOwnResourcesAGRIRow_tdCell1",
                        CssClass = "Label",
                        Width = new Unit("100%"),
                        ParentElement = _trBudgetOriginOwnResourcesAGRIRow,
                    };
                // The child collection must exist before the label is added, and the label
                // initializer runs after the cell is assigned, so the label's ParentElement reads
                // this cell and not null.
                _trBudgetOriginOwnResourcesAGRIRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeOwnResourcesAGRILabelElement();
                _trBudgetOriginOwnResourcesAGRIRowTdCell1.ChildElements.Add(_lblOwnResourcesAGRILabel);
                // The cell is registered only after its child is attached, so the registered
                // instance already contains the label.
                AddViewElementInstance("BudgetOriginOwnResourcesAGRIRowCell1", _trBudgetOriginOwnResourcesAGRIRowTdCell1);
            }
        }


        /// <summary>
        ///InitializeOwnResourcesAGRILabel element.
        ///</summary>
        public virtual void InitializeOwnResourcesAGRILabelElement()
        {
            if (_lblOwnResourcesAGRILabel == null)
            {
                // One wrapper backs the help text, the title and the visible text, so all three
                // show the same string.
                IValueWrapper<string> helpTextWrapper1 = new StringValueWrapper("Own resources (Alcaldías, Gobernaciones y Resguardos Indígenas)");
                // The constructor argument is the resource key for the label; the wrapped literal
                // is the text used alongside it.
                _lblOwnResourcesAGRILabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblOwnResourcesAGRILabel")
                    {
                        Controller = this,
                        Id = "lblOwnResourcesAGRILabel",
                        ParentElement = _trBudgetOriginOwnResourcesAGRIRowTdCell1,
                        HelpText = helpTextWrapper1,
                        Title = helpTextWrapper1,
                        Text = helpTextWrapper1,
                    };
                // For format-style text, each format value is turned into an object for the
                // client, and the list is written as JSON into the data-sentencevalues attribute.
                if (_lblOwnResourcesAGRILabel.Text is StringFormatValueWrapper)
                {
                    List<object> expressionValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _lblOwnResourcesAGRILabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        // Text is always empty and ResourceId is the value or empty when unset;
                        // for example, values "A" and an unset one give
                        // [{Text:"",ResourceId:"A"},{Text:"",ResourceId:""}].
                        expressionValues.Add(new
                        {
                            Text = string.Empty,
                            ResourceId = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    _lblOwnResourcesAGRILabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(expressionValues);
                }
                // Set label style 
                _lblOwnResourcesAGRILabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");
                // Registration happens after the style attribute is added, so the registered label
                // carries its left alignment and full width.
                AddViewElementInstance("OwnResourcesAGRILabel", _lblOwnResourcesAGRILabel);
            }

        }


        /// <summary>
        ///InitializeBudgetOriginOwnResourcesAGRIRowCell2 element.
        ///</summary>
        public virtual void InitializeBudgetOriginOwnResourcesAGRIRowCell2Element()
        {
            // This cell uses the "Field" CSS class and no width, unlike the label cell's 100%
            // width.
            if (_trBudgetOriginOwnResourcesAGRIRowTdCell2 == null)
            {
                _trBudgetOriginOwnResourcesAGRIRowTdCell2 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "trBudgetOriginOwnResourcesAGRIRow_tdCell2",
                        CssClass = "Field",
                        ParentElement = _trBudgetOriginOwnResourcesAGRIRow,
                    };
                // The minimum width is added as an inline style attribute through AddAttributes,
                // keyed and valued with wrapped strings.
                _trBudgetOriginOwnResourcesAGRIRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");
                _trBudgetOriginOwnResourcesAGRIRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio group is created first so the field is not null when added, and its
                // ParentElement reads this already assigned cell.
                InitializeBudgetOriginOwnResourcesAGRICheckValueP2GenElement();
                _trBudgetOriginOwnResourcesAGRIRowTdCell2.ChildElements.Add(_rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen);
                AddViewElementInstance("BudgetOriginOwnResourcesAGRIRowCell2", _trBudgetOriginOwnResourcesAGRIRowTdCell2);
            }
        }


        /// <summary>
        ///InitializeBudgetOriginOwnResourcesAGRICheckValueP2Gen element.
        ///</summary>
        public virtual void InitializeBudgetOriginOwnResourcesAGRICheckValueP2GenElement()
        {
            if (_rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen == null)
            {
                IValueWrapper<string> helpTextWrapper1 = new StringValueWrapper("");
                // The constructor receives the false-text resource key; the true and false texts
                // are set again on the item creator below.
                _rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginOwnResourcesAGRICheckValueP2GenFalseText")
                    {
                        Controller = this,
                        Id = "rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen",
                        Name = "rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen",
                        ValueNode = () => Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck,
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.IsVisible && (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Equals(true))),
                        ParentElement = _trBudgetOriginOwnResourcesAGRIRowTdCell2,
                        HelpText = helpTextWrapper1,
                        Title = helpTextWrapper1,
                    };
                // The click trigger blocks the form while an AJAX GET runs and passes the group's
                // current value; the Element lambda reads the field at click time rather than
                // capturing a copy at setup.
                _rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "BudgetOriginOwnResourcesAGRICheckChanged",
                    UseAjax = (true),
                    BlockForm = (true),
                    Method = (HttpVerbs.Get),
                    Arguments = new MVCViewArgumentCollection(new[]
					                    {
						new MVCViewArgument
						{							
							// This is the argument name under which the selected value is sent,
							// URI-encoded because AddEncodeUri is true.
							Name = "budgetOriginOwnResourcesAGRICheckValue", 
							Value = 							new MVCViewFormElementArgumentValue() 
							{ 
								Element = () => _rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen, 
								AddEncodeUri = true
							},
						},
					}),
                });
                // The item creator builds the boolean items from the same OwnResourcesAGRICheck
                // node, with "Yes" and "No" as texts and separate resource keys for the true and
                // false items.
                _rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen, Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginOwnResourcesAGRICheckValueP2GenTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginOwnResourcesAGRICheckValueP2GenFalseText");
                // A node identifier is attached only when the request and integration have values,
                // the check node is not null and it is enabled; a disabled node keeps whatever
                // NodeId it had.
                if (Model.CurrentRequest.HasValue && 
Model.CurrentRequest.Value.SIIFIntegration.HasValue && 
!ReferenceEquals(Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck, null) && 
Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.IsEnabled)
                {
                    // The identifier wraps the check node and is named after the radio group,
                    // tying the model node to this element's name.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck);
                    nodeIdentifier1.Name = "rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen";
                    // Assigning NodeId on the model node stores the link on the shared model, not
                    // only on the view element.
                    Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.NodeId =nodeIdentifier1;
                }
                // Configuration is looked up for the same
                // ProcedureEdit.BudgetOriginOwnResourcesAGRICheckChanged action that the click
                // trigger calls, and applied to the radio group.
                GetServiceActionConfiguration(new string[]{"ProcedureEdit.BudgetOriginOwnResourcesAGRICheckChanged"}, _rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen);
                // The group is registered last, after its trigger, items and service configuration
                // are all attached.
                AddViewElementInstance("BudgetOriginOwnResourcesAGRICheckValueP2Gen", _rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen);
            }
        }


        /// <summary>
        ///InitializeBudgetOriginOwnResourcesAGRIRowCell3 element.
        ///</summary>
        public virtual void InitializeBudgetOriginOwnResourcesAGRIRowCell3Element()
        {
            // The third cell has a 0% width, so the label cell's 100% width takes the remaining
            // space of the row.
            if (_trBudgetOriginOwnResourcesAGRIRowTdCell3 == null)
            {
                _trBudgetOriginOwnResourcesAGRIRowTdCell3 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "trBudgetOriginOwnResourcesAGRIRow_tdCell3",
                        CssClass = "Field",
                        Width = new Unit("0%"),
                        ParentElement = _trBudgetOriginOwnResourcesAGRIRow,
                    };
                _trBudgetOriginOwnResourcesAGRIRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeOwnResourcesAGRIValueElement is called before the add so that the
                // _cbxOwnResourcesAGRIValue field it fills is what gets attached to this cell.
                InitializeOwnResourcesAGRIValueElement();
                _trBudgetOriginOwnResourcesAGRIRowTdCell3.ChildElements.Add(_cbxOwnResourcesAGRIValue);
                // As with the other cells, registration follows attaching the child, so the
                // instance stored under this key already holds the checkbox.
                AddViewElementInstance("BudgetOriginOwnResourcesAGRIRowCell3", _trBudgetOriginOwnResourcesAGRIRowTdCell3);
            }

        }
        #endregion
    }
}
