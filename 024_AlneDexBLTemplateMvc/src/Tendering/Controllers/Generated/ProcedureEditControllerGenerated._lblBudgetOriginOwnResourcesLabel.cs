/*
 * Builds, on first request, the view elements of one form row about own-resources budget origin: a
 * label cell, a cell holding a yes/no radio button group, and a third cell holding a
 * checkbox-named element. Each Initialize method creates its element only while its backing field
 * is null, sets Controller, Id and ParentElement, builds any child by calling the child's
 * Initialize method before adding it, and finally registers the instance under a string key
 * through AddViewElementInstance. ParentElement copies whatever the row or cell field holds at
 * that moment, so the row should exist before its cells are initialized. The radio group reads and
 * shows the model's OwnResourcesCheck node and, on click, posts its value by AJAX to a controller
 * action.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.FormModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        
        #region Default locations fields
        /// <summary>
        /// Backing field for the row's label; it stays null until
        /// InitializeBudgetOriginOwnResourcesLabelElement runs, and that null test is what makes
        /// the initializer run only once.
        /// </summary>
        protected MVCViewLabel _lblBudgetOriginOwnResourcesLabel;

        #endregion Default locations fields

        #region Default locations metadata methods
        
        public virtual void InitializeBudgetOriginOwnResourcesRowCell1Element()
        {
            // Because of this guard, a second call neither rebuilds the cell nor registers it
            // again.
            if (this._trBudgetOriginOwnResourcesRowTdCell1 == null)
            {
                this._trBudgetOriginOwnResourcesRowTdCell1 = new MVCViewTableCell();
                
                this._trBudgetOriginOwnResourcesRowTdCell1.Controller = this;
                this._trBudgetOriginOwnResourcesRowTdCell1.Id = "trBudgetOriginOwnResourcesRow_tdCell1";
                this._trBudgetOriginOwnResourcesRowTdCell1.CssClass = "Label";
                this._trBudgetOriginOwnResourcesRowTdCell1.Width = System.Web.UI.WebControls.Unit.Parse("100%");
                // If the row field is still null here, the cell keeps a null parent, since the
                // value is copied now and not looked up later.
                this._trBudgetOriginOwnResourcesRowTdCell1.ParentElement = this._trBudgetOriginOwnResourcesRow;

                
                this._trBudgetOriginOwnResourcesRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label is initialized first so that a non-null instance is added; an already
                // built label is reused rather than replaced.
                this.InitializeBudgetOriginOwnResourcesLabelElement();
                this._trBudgetOriginOwnResourcesRowTdCell1.ChildElements.Add(this._lblBudgetOriginOwnResourcesLabel);
                
                this.AddViewElementInstance("BudgetOriginOwnResourcesRowCell1", this._trBudgetOriginOwnResourcesRowTdCell1);
            }
        }
        /// <summary>
        /// Creates the label whose help text, title and text all share one wrapper, so all three
        /// show "Own Resources".
        /// </summary>
        public virtual void InitializeBudgetOriginOwnResourcesLabelElement()
        {
            if (this._lblBudgetOriginOwnResourcesLabel == null)
            {
                
                StringValueWrapper _onclickValue_3 = new StringValueWrapper("Own Resources");
                this._lblBudgetOriginOwnResourcesLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginOwnResourcesLabel");
                
                this._lblBudgetOriginOwnResourcesLabel.Controller = this;
                this._lblBudgetOriginOwnResourcesLabel.Id = "lblBudgetOriginOwnResourcesLabel";
                
                
                this._lblBudgetOriginOwnResourcesLabel.ParentElement = this._trBudgetOriginOwnResourcesRowTdCell1;
                
                
                this._lblBudgetOriginOwnResourcesLabel.HelpText = _onclickValue_3;
                
                this._lblBudgetOriginOwnResourcesLabel.Title = _onclickValue_3;

                this._lblBudgetOriginOwnResourcesLabel.Text = _onclickValue_3;
                // Only a format wrapper carries placeholder values, so plain texts skip the data
                // attribute entirely.
                if (this._lblBudgetOriginOwnResourcesLabel.Text is StringFormatValueWrapper)
                {
                    List<object> __sentenceValues = new List<object>();
                    StringFormatValueWrapper __sentenceWrapper = this._lblBudgetOriginOwnResourcesLabel.Text as StringFormatValueWrapper;
                    foreach (var __formatSentenceValue in __sentenceWrapper.Values)
                    {
                        // For example, values "a" and one with no value become two objects with an
                        // empty sentenceName and sentencetValue "a" and "" respectively,
                        // serialized into data-sentencevalues in that order.
                        __sentenceValues.Add(new { sentenceName = string.Empty, sentencetValue = __formatSentenceValue.HasValue ? __formatSentenceValue.Value : string.Empty });
                    }
                    this._lblBudgetOriginOwnResourcesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                
                // Left alignment and full width are written straight into the label's style
                // attribute, next to the cell's own 100% width.
                this._lblBudgetOriginOwnResourcesLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");
                this.AddViewElementInstance("BudgetOriginOwnResourcesLabel", this._lblBudgetOriginOwnResourcesLabel);
            }
        }
        public virtual void InitializeBudgetOriginOwnResourcesRowCell2Element()
        {
            if (this._trBudgetOriginOwnResourcesRowTdCell2 == null)
            {
                this._trBudgetOriginOwnResourcesRowTdCell2 = new MVCViewTableCell();
                
                this._trBudgetOriginOwnResourcesRowTdCell2.Controller = this;
                this._trBudgetOriginOwnResourcesRowTdCell2.Id = "trBudgetOriginOwnResourcesRow_tdCell2";
                this._trBudgetOriginOwnResourcesRowTdCell2.CssClass = "Field";
                this._trBudgetOriginOwnResourcesRowTdCell2.ParentElement = this._trBudgetOriginOwnResourcesRow;
                // A minimum width keeps the radio buttons from collapsing when the first cell
                // takes the full width.
                this._trBudgetOriginOwnResourcesRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");
                
                this._trBudgetOriginOwnResourcesRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeBudgetOriginOwnResourcesCheckValueP2GenElement();
                this._trBudgetOriginOwnResourcesRowTdCell2.ChildElements.Add(this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen);
                
                this.AddViewElementInstance("BudgetOriginOwnResourcesRowCell2", this._trBudgetOriginOwnResourcesRowTdCell2);
            }
        }
        /// <summary>
        /// Creates the yes/no radio group bound to OwnResourcesCheck, with its visibility rule, its
        /// click trigger and its item creator.
        /// </summary>
        public virtual void InitializeBudgetOriginOwnResourcesCheckValueP2GenElement()
        {
            if (this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen == null)
            {
                
                // An empty wrapper shared by help text and title, so neither shows any text.
                StringValueWrapper _onclickValue_5 = new StringValueWrapper("");
                this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginOwnResourcesCheckValueP2GenFalseText");
                
                this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen.Controller = this;
                this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen.Id = "rdbgBudgetOriginOwnResourcesCheckValueP2Gen";
                this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen.Name = "rdbgBudgetOriginOwnResourcesCheckValueP2Gen";
                
                // Held as a lambda, so the model is read each time the node is needed, not when
                // the element is built.
                this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen.ValueNode = () => Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck;
                
                // Visible only when the node itself is visible and HasBudgetSettingsDetails both
                // has a value and that value is true; with no value the && stops before .Value is
                // read, giving false.
                this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true);
                
                this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen.ParentElement = this._trBudgetOriginOwnResourcesRowTdCell2;
                
                
                this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen.HelpText = _onclickValue_5;
                
                this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen.Title = _onclickValue_5;

                // Clicking posts to the BudgetOriginOwnResourcesCheckChanged action of
                // ProcedureEdit in this area over AJAX with BlockForm set.
                MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "BudgetOriginOwnResourcesCheckChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,

                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // The group's current value is sent under this name, URI-encoded; the
                            // Element lambda reads the field when the trigger fires rather than
                            // capturing it now.
                            Name = "budgetOriginOwnResourcesCheckValue",                
                            Value = new MVCViewFormElementArgumentValue()                 
                            {                   
                                Element = () => this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen,
                                AddEncodeUri = true
                            }
                        }
                    }
                };
                this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen.OnClick.Add(trigger);

                // The boolean creator makes the Yes and No buttons with the two given keys; the
                // node identifier is supplied only when CurrentRequest and SIIFIntegration have
                // values, OwnResourcesCheck is not null and it is enabled, and is null otherwise.
                this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen.ItemCreator = (IMVCViewElementCreator<MVCViewRadioButton>)
                    new MVCViewRadioButtonBooleanCreator(this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen, () => Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && !ReferenceEquals(Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck, null) && Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck.IsEnabled  ? new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck) { Name = "rdbgBudgetOriginOwnResourcesCheckValueP2Gen" } : null, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginOwnResourcesCheckValueP2GenTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginOwnResourcesCheckValueP2GenFalseText");

                // The group is passed together with the same action name that the click trigger
                // calls.
                this.GetServiceActionConfiguration(new[] { "ProcedureEdit.BudgetOriginOwnResourcesCheckChanged" }, this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen);
                this.AddViewElementInstance("BudgetOriginOwnResourcesCheckValueP2Gen", this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen);
            }
        }
        public virtual void InitializeBudgetOriginOwnResourcesRowCell3Element()
        {
            if (this._trBudgetOriginOwnResourcesRowTdCell3 == null)
            {
                this._trBudgetOriginOwnResourcesRowTdCell3 = new MVCViewTableCell();
                
                this._trBudgetOriginOwnResourcesRowTdCell3.Controller = this;
                this._trBudgetOriginOwnResourcesRowTdCell3.Id = "trBudgetOriginOwnResourcesRow_tdCell3";
                this._trBudgetOriginOwnResourcesRowTdCell3.CssClass = "Field";
                // A 0% width lets the first cell's 100% width take the spare row space while this
                // cell shrinks to its content.
                this._trBudgetOriginOwnResourcesRowTdCell3.Width = System.Web.UI.WebControls.Unit.Parse("0%");
                this._trBudgetOriginOwnResourcesRowTdCell3.ParentElement = this._trBudgetOriginOwnResourcesRow;

                
                this._trBudgetOriginOwnResourcesRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // As in the other cells, the child is initialized before being added so the
                // collection never receives an unbuilt field.
                this.InitializeBudgetOriginOwnResourcesValueElement();
                this._trBudgetOriginOwnResourcesRowTdCell3.ChildElements.Add(this._cbxBudgetOriginOwnResourcesValue);
                
                this.AddViewElementInstance("BudgetOriginOwnResourcesRowCell3", this._trBudgetOriginOwnResourcesRowTdCell3);
            }
        }

        #endregion Default locations metadata methods
    }
}
