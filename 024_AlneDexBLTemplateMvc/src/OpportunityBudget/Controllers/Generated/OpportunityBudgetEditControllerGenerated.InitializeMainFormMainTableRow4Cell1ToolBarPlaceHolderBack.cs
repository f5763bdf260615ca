/*
 * Builds the view elements of the opportunity budget edit screen, each created once: a back button
 * that redirects to the opportunity work area, the step manager, the general information step, the
 * step's budget table and the table's header row. Every Initialize method returns at once when its
 * backing field is already set. Otherwise it creates the element, links its parent and click
 * triggers, then calls the initializers of its children and adds them to its collections.
 * InitializeStepManagerElement assigns _stpmStepManager before it calls the step initializers,
 * because the general information step registers itself through AddStep on that field.
 * Model.CurrentOpportunityBudget.Value must be set before these methods read budget fields from
 * it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.Services.Contracts;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.DataSheetManager.Common;

using Fenlalio.Translator.Services.Contracts.Core;

using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Helpers;


using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Linq.Expressions;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;

using Fenlalio.CommonLibrary.MvcBase.Helpers;


using ExpressionType = System.Linq.Expressions.ExpressionType;
using Fenlalio.CommonLibrary.MvcBase;
namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    /// <summary>
    /// Represents the Controller responsible for the generation of views.
    /// </summary>
    public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<OpportunityBudgetEditModel>
    {
        /// <summary>
        /// Initializes the _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnBack object.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderBackElement()
        {
            // The null check makes repeated calls do nothing, so the button and its triggers are
            // only created and attached once per controller instance.
            if (this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnBack == null)
            {
                // One wrapper instance is used for both HelpText and Text, so the tooltip and the
                // caption show the same value.
                StringValueWrapper valuePlan = new StringValueWrapper("Go to work area");
                // ParentElement takes the placeholder field as it is at this moment, so if the
                // placeholder is created after this call, the button keeps a null parent.
                this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnBack = new MVCViewButton("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnBack") { Controller = this, Id = "frmMainForm_tblMainTable_trRow4_tdCell1_tbToolBarPlaceHolder_btnBack", ParentElement = this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder, HelpText = valuePlan, Text = valuePlan, };
                // This branch applies only when Text holds a StringFormatValueWrapper. Each of its
                // format values becomes an object with an empty varName, and a value with HasValue
                // false becomes an empty string. For two values, "5" and one unset, the attribute
                // holds [{varName:"",varValue:"5"},{varName:"",varValue:""}].
                if (this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnBack.Text is StringFormatValueWrapper)
                {
                    List<object> arguments = new List<object>();
                    StringFormatValueWrapper wrapper = this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> argument in wrapper.Values)
                    {
                        arguments.Add(new { varName = string.Empty, varValue = argument.HasValue ? argument.Value : string.Empty });
                    }
                    this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
                }
                // A click redirects to the Index action of OpportunityWorkArea in the Tendering
                // area, passing the budget's dossier identifier as docUniqueIdentifier. The
                // identifier is read now, at build time, so a later change in the model does not
                // reach the link.
                this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnBack.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "Tendering", ControllerName = "OpportunityWorkArea", ActionName = "Index", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "docUniqueIdentifier", Value = this.Model.CurrentOpportunityBudget.Value.OpportunityDossierUniqueIdentifier } }) });
                // The action key of the redirect target is passed together with the button, so the
                // configuration for that action is applied to the button.
                this.GetServiceActionConfiguration(new string[] { "OpportunityWorkArea.Index" }, this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnBack);
            }
        }

        /// <summary>
        /// Initializes the _stpmStepManager object.
        /// </summary>
        public virtual void InitializeStepManagerElement()
        {
            if (this._stpmStepManager == null)
            {
                // RealManager links the view element to Model.StepManager. That model object is
                // also queried later through GetStepById to mark steps as StepOver.
                this._stpmStepManager = new MVCViewStepManager(null) { Controller = this, Id = "stpmStepManager", RealManager = this.Model.StepManager };
                _stpmStepManager.Model = this.Model;
                _stpmStepManager.ShowProgress = true;
                _stpmStepManager.ShowValidation = true;
                _stpmStepManager.ShowStepNumber = true;

                // These calls come after _stpmStepManager is assigned and configured, since a step
                // initializer calls AddStep on it. Calling InitializeGeneralInformationElement
                // before the manager exists would dereference a null field.
                this.InitializeGeneralInformationElement();
                this.InitializeItemsGroupsElement();
                this.InitializeRequestGroupsElement();
                this.InitializeAvailableRidesElement();
                this.InitializeMyRidesElement();
                this.InitializeComparativeAnalysisElement();
                // The validator link sends an AJAX GET to StepManagerValidate on this controller
                // and blocks the form while the request runs.
                _stpmStepManager.ValidatorButton = new MVCViewLink(null) { Id = "stpmStepManager_Validate", Controller = this };
                _stpmStepManager.ValidatorButton.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "OpportunityBudgetEdit", ActionName = "StepManagerValidate", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
                // PostElement is the same step place container that the steps use as their
                // ParentElement.
                _stpmStepManager.PostElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;

                MVCViewLabel label;
                label = new MVCViewLabel(null) { Id = "StepManagerLabel", Controller = this };
                // The manager's label text comes from the perspective placeholder "Title",
                // resolved for this label.
                label.Text = InitializePerspectivePlaceholderValue("Title", label);
                _stpmStepManager.AssociatedLabel = label;

                // The manager is stored in ViewData under its id and is also registered as the
                // view element instance "StepManager", so both lookups find the same object.
                this.ViewData["stpmStepManager"] = this._stpmStepManager;
                this.AddViewElementInstance("StepManager", _stpmStepManager);
            }
        }

        /// <summary>
        /// Initializes the _stpGeneralInformation object.
        /// </summary>
        public virtual void InitializeGeneralInformationElement()
        {
            if (this._stpGeneralInformation == null)
            {
                // An empty wrapper serves as both HelpText and Title. The visible step caption
                // comes from AssociatedLabel, set further down.
                StringValueWrapper valuePlan = new StringValueWrapper("");
                this._stpGeneralInformation = new MVCViewStep("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.stpGeneralInformation") { Controller = this, Id = "stpGeneralInformation", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace, HelpText = valuePlan, Title = valuePlan, IsLocked = false,
 Printable = true, };
                // Clicking the step posts back to StepManagerGoToStep through AJAX with the step
                // id as command argument. The form is submitted (BypassFormSubmit false) but not
                // blocked.
                this._stpGeneralInformation.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpGeneralInformation") });
                // The budget table is built and attached only for an unlocked step.
                if (!_stpGeneralInformation.IsLocked)
                {
                    this.InitializeGeneralInformationBudgetTableElement();
                    _stpGeneralInformation.ChildElements.Add(_stpGeneralInformationTblBudgetTable);
                }
                _stpGeneralInformation.AssociatedLabel = new MVCViewLabel("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.stpGeneralInformation") { Id = "GeneralInformationLabel", Controller = this, Text = new StringValueWrapper("Estimation Information") };
                // AddStep registers the step with the manager, which requires
                // InitializeStepManagerElement to have assigned _stpmStepManager first.
                _stpmStepManager.AddStep(this._stpGeneralInformation);
                if (!_stpGeneralInformation.IsLocked)
                {
                    // Existing nodes are cleared before the four budget fields are added, so the
                    // real step holds exactly Name, ProfitMargin, GlobalDiscount and
                    // ComercialDiscount, in that order.
                    _stpGeneralInformation.RealStep.ClearNodes();
                    // A field that already has a StepName keeps it. Only an empty or null one gets
                    // the step label computed below.
                    if (string.IsNullOrEmpty(this.Model.CurrentOpportunityBudget.Value.Name.StepName))
                    {
                        // The label is the Value of a wrapper keyed by this screen code and the
                        // step label scope, with "Estimation Information" given as DefaultValue.
                        // The same lookup is repeated for each of the four fields.
                        TranslatorValueWrapper wrap = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.stpGeneralInformation",ScopeCode = SentenceTypeDataContract.stpStepLabel,DefaultValue = new StringValueWrapper("Estimation Information")};
                        this.Model.CurrentOpportunityBudget.Value.Name.StepName = wrap.Value;
                    }
                    this._stpGeneralInformation.RealStep.AddNode(this.Model.CurrentOpportunityBudget.Value.Name);
                    if (string.IsNullOrEmpty(this.Model.CurrentOpportunityBudget.Value.ProfitMargin.StepName))
                    {
                        TranslatorValueWrapper wrap = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.stpGeneralInformation",ScopeCode = SentenceTypeDataContract.stpStepLabel,DefaultValue = new StringValueWrapper("Estimation Information")};
                        this.Model.CurrentOpportunityBudget.Value.ProfitMargin.StepName = wrap.Value;
                    }
                    this._stpGeneralInformation.RealStep.AddNode(this.Model.CurrentOpportunityBudget.Value.ProfitMargin);
                    if (string.IsNullOrEmpty(this.Model.CurrentOpportunityBudget.Value.GlobalDiscount.StepName))
                    {
                        TranslatorValueWrapper wrap = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.stpGeneralInformation",ScopeCode = SentenceTypeDataContract.stpStepLabel,DefaultValue = new StringValueWrapper("Estimation Information")};
                        this.Model.CurrentOpportunityBudget.Value.GlobalDiscount.StepName = wrap.Value;
                    }
                    this._stpGeneralInformation.RealStep.AddNode(this.Model.CurrentOpportunityBudget.Value.GlobalDiscount);
                    if (string.IsNullOrEmpty(this.Model.CurrentOpportunityBudget.Value.ComercialDiscount.StepName))
                    {
                        TranslatorValueWrapper wrap = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.stpGeneralInformation",ScopeCode = SentenceTypeDataContract.stpStepLabel,DefaultValue = new StringValueWrapper("Estimation Information")};
                        this.Model.CurrentOpportunityBudget.Value.ComercialDiscount.StepName = wrap.Value;
                    }
                    this._stpGeneralInformation.RealStep.AddNode(this.Model.CurrentOpportunityBudget.Value.ComercialDiscount);
                }
                // The configuration key names this step's go-to-step action and is applied to the
                // step element.
                this.GetServiceActionConfiguration(new string[] { "OpportunityBudgetEdit.StepManagerGoToStep.GeneralInformation" }, this._stpGeneralInformation);
                // If the resource configuration disables or hides the step, the model step with
                // the same id is marked StepOver.
                if ((this._stpGeneralInformation.DisableByResource == true) || (this._stpGeneralInformation.InvisibleByResource == true))
                {
                    this.Model.StepManager.GetStepById("stpGeneralInformation").StepOver = true;
                }
            }
        }

        /// <summary>
        /// Initializes the _stpGeneralInformationTblBudgetTable object.
        /// </summary>
        public virtual void InitializeGeneralInformationBudgetTableElement()
        {
            if (this._stpGeneralInformationTblBudgetTable == null)
            {
                // The table takes the "Form" CSS class and uses the general information step as
                // its parent.
                this._stpGeneralInformationTblBudgetTable = new MVCViewTable(null) { Controller = this, Id = "stpGeneralInformation_tblBudgetTable", CssClass = "Form", ParentElement = this._stpGeneralInformation };
                // A new collection replaces whatever ChildElements held before, so only the three
                // rows added below remain.
                this._stpGeneralInformationTblBudgetTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in the order header, data sheet, then discounts and margins. Each
                // row is initialized just before it is added, so its field is set when it goes
                // into the collection.
                this.InitializeGeneralInformationBudgetTableEditHeaderRowElement();
                _stpGeneralInformationTblBudgetTable.ChildElements.Add(this._stpGeneralInformationTblBudgetTableTrEditHeaderRow);
                this.InitializeGeneralInformationBudgetTableDataSheetRowElement();
                _stpGeneralInformationTblBudgetTable.ChildElements.Add(this._stpGeneralInformationTblBudgetTableTrDataSheetRow);
                this.InitializeGeneralInformationBudgetTableDiscountsMarginsRowElement();
                _stpGeneralInformationTblBudgetTable.ChildElements.Add(this._stpGeneralInformationTblBudgetTableTrDiscountsMarginsRow);
            }
        }

        /// <summary>
        /// Initializes the _stpGeneralInformationTblBudgetTableTrEditHeaderRow object.
        /// </summary>
        public virtual void InitializeGeneralInformationBudgetTableEditHeaderRowElement()
        {
            if (this._stpGeneralInformationTblBudgetTableTrEditHeaderRow == null)
            {
                // The header row gets a new cell collection that holds a single cell, initialized
                // right before it is added.
                this._stpGeneralInformationTblBudgetTableTrEditHeaderRow = new MVCViewTableRow(null) { Controller = this, Id = "stpGeneralInformation_tblBudgetTable_trEditHeaderRow", ParentElement = this._stpGeneralInformationTblBudgetTable };
                _stpGeneralInformationTblBudgetTableTrEditHeaderRow.Cells = new MVCViewTableCellCollection();
                this.InitializeGeneralInformationBudgetTableEditHeaderRowCell1Element();
                _stpGeneralInformationTblBudgetTableTrEditHeaderRow.Cells.Add(this._stpGeneralInformationTblBudgetTableTrEditHeaderRowTdCell1);
            }
        }
    }
}
