/*
 * Builds the bottom button bar of the variable edit form: a div with a Cancel and a Confirm
 * button, each wired to a controller action. It also holds the element lifecycle code around that
 * bar. Each Initialize method here creates its element only while the backing field is null, so
 * repeated calls reuse the existing object. CleanElements nulls every element field so the next
 * initialization pass builds a fresh tree. The perspective placeholder methods switch on the
 * model's current perspective, and SetModelDefaultValues fills model values that are still unset
 * with fixed defaults.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.HtmlExtenders.Models;
using Fenlalio.CommonLibrary.MvcLib.Transformations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Proxies;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.BI.MvcLib;

using AlneDex.EvaluationManagement.Mvc.Evaluation;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Properties;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Extenders.Enums;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Extenders.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.SupportControllers;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.EvaluationManagement.Services.Contracts.Common;
using AlneDex.ReferenceData.Mvc.Client;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Logging;
using AlneDex.Mvc.Marketplace.Application;
using AlneDex.Mvc.Marketplace.Extenders.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Translator.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.AttributeManagement;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.AttributeManagement.Elements;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.AttributeManagement.Enums;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Common.Requirements;
using AlneDex.Services.Marketplace.Contracts.Content;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.Common.Enums;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.Common;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.ActionHanding;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationManagement;
using OfflineMode = AlneDex.EvaluationManagement.Mvc.Evaluation.Extenders.Enums.OfflineMode;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EditEvaluationSystemVariableSupportControllerGenerated : AlneDex.Mvc.Marketplace.MarketplaceSupportControllerBase<EvaluationSystemEditModel>
    {
        
        /// <summary>
        /// Creates the button container div and its two buttons. Cancel is added to the child
        /// collection before Confirm, so that is the order in which they appear under the div.
        /// </summary>
        public virtual void InitializeButtonsBottomElement()
        {
            
            // The null check makes the method idempotent: a second call leaves the existing div
            // and its children untouched instead of adding the buttons a second time.
            if (_divButtonsBottom == null)
            {
                // The parent cell field is read as it stands at call time and is not initialized
                // here. If that cell has not been built yet, the div's ParentElement is null.
                _divButtonsBottom = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divButtonsBottom",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1
                };
                // The collection must exist before the Add calls below, and it is created only for
                // a new div, so children are never appended to an old collection.
                _divButtonsBottom.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div field is assigned before this call on purpose: each button copies
                // _divButtonsBottom into its ParentElement. Building a button before the div
                // exists would leave that parent null.
                InitializeCancelButtonElement();
                _divButtonsBottom.ChildElements.Add(_btnCancelButton);
                InitializeConfirmButtonElement();
                _divButtonsBottom.ChildElements.Add(_btnConfirmButton);
            }    
        }

        
        /// <summary>
        /// Lazily builds the Cancel button with a fixed default text, turns any format values of
        /// that text into an HTML attribute, attaches a GET action trigger and passes the button to
        /// the service action configuration.
        /// </summary>
        public virtual void InitializeCancelButtonElement()
        {
            
            if (_btnCancelButton == null)
            {
                // The same wrapper instance is shared by HelpText, Title and Text, so all three
                // start with the same default caption.
                IValueWrapper<string> elementDefaultText = new StringValueWrapper("Cancel");
                // The string passed to the constructor is a dotted key built from module, screen
                // and element id. The Id set below is the short element id.
                _btnCancelButton = new MVCViewButton("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.btnCancelButton")
                {
                    Controller = this,
                    Id = "btnCancelButton",
                    ParentElement = this._divButtonsBottom,
                    HelpText = elementDefaultText,
                    Title = elementDefaultText,
                    Text = elementDefaultText
                };
                // This branch runs only when the assigned Text wrapper is a
                // StringFormatValueWrapper. For any other wrapper type no data-sentencevalues
                // attribute is written.
                if (this._btnCancelButton.Text is StringFormatValueWrapper)
                {
                    List<object> textOptions;
                    textOptions = new List<object>();
                    StringFormatValueWrapper formatWrapper;
                    formatWrapper = this._btnCancelButton.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry, and a value without HasValue is written
                    // as an empty string. For example, values "A" and one unset value give
                    // [{type:"",value:"A"},{type:"",value:""}].
                    foreach(IValueWrapper<string> value in formatWrapper.Values)
                    {
                        // The type member is always an empty string here. Only value changes from
                        // entry to entry.
                        textOptions.Add(new
                        {
                            type = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized with the helper meant for HTML attributes, so the
                    // JSON can be placed in the attribute. Assigning by key replaces any earlier
                    // value under the same name.
                    this._btnCancelButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textOptions);
                }
                // Cancel calls its action by AJAX as an HTTP GET and blocks the form meanwhile.
                // Area and controller come from the AREA_NAME and CONTROLLER_NAME constants, while
                // Confirm below uses the instance AreaName and ControllerName properties.
                this._btnCancelButton.OnClick.Add( 
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName=AREA_NAME,
                        ControllerName=CONTROLLER_NAME,
                        ActionName="Cancel",
                        UseAjax=true,
                        BlockForm=true, 
                        Method=HttpVerbs.Get
                    }
                );
                // The button is passed with the single service action key for Cancel. The cast
                // matches the parameter type MVCViewElement.
                GetServiceActionConfiguration(new[] { 
                    "EditEvaluationSystemVariableSupport.Cancel" 
                }, 
                    ( MVCViewElement ) _btnCancelButton
                );
            }    
        }

        
        /// <summary>
        /// Builds the Confirm button in the same way as Cancel. The difference is the trigger: a
        /// postback that submits the form to the Confirm action.
        /// </summary>
        public virtual void InitializeConfirmButtonElement()
        {
            
            if (_btnConfirmButton == null)
            {
                IValueWrapper<string> elementDefaultText = new StringValueWrapper("Confirm");
                // The button uses its own element key and id, but it gets the same parent div as
                // Cancel.
                _btnConfirmButton = new MVCViewButton("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.btnConfirmButton")
                {
                    Controller = this,
                    Id = "btnConfirmButton",
                    ParentElement = this._divButtonsBottom,
                    HelpText = elementDefaultText,
                    Title = elementDefaultText,
                    Text = elementDefaultText
                };
                // As with Cancel, the sentence-values attribute is only produced when Text is a
                // StringFormatValueWrapper, and unset values become empty strings.
                if (this._btnConfirmButton.Text is StringFormatValueWrapper)
                {
                    List<object> textOptions;
                    textOptions = new List<object>();
                    StringFormatValueWrapper formatWrapper;
                    formatWrapper = this._btnConfirmButton.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in formatWrapper.Values)
                    {
                        textOptions.Add(new
                        {
                            type = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    this._btnConfirmButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textOptions);
                }
                 // BypassFormSubmit is false, so the form's fields go with the Confirm request,
                 // sent by AJAX while the form is blocked. No HTTP verb is set here, unlike the
                 // Cancel trigger.
                 this._btnConfirmButton.OnClick.Add(
                 new MVCViewElementPostBackTrigger
                 {
                     AreaName = this.AreaName,
                     ControllerName = this.ControllerName,
                     BypassFormSubmit = false,
                     ActionName = "Confirm",
                     UseAjax = true,
                     BlockForm = true
                 }
                 );
                // Uses the same configuration call as Cancel, with the Confirm service action key.
                GetServiceActionConfiguration(new[] 
                {
                    "EditEvaluationSystemVariableSupport.Confirm" 
                }, 
                    ( MVCViewElement ) _btnConfirmButton
                );
            }    
        }


        
        /// <summary>
        /// Runs the base initialization first, then builds the main form tree, then calls the
        /// after-initialization hook. The culture update comes last, once the elements and the hook
        /// have run.
        /// </summary>
        public override void InitializeElements()
        { 
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
            // The desired culture is set from the currently selected language held in the model.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

        }

        /// <summary>
        /// Every case in the switch only breaks, so for each perspective value, and for any value
        /// outside the four listed, the method returns null. The key and element parameters are not
        /// read.
        /// </summary>
        protected virtual  IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            // The switch lists the four perspectives of this screen: Default, CreateVariable,
            // UpdateVariable and ViewVariable.
            switch (Model.CurrentPerspective_EditEvaluationSystemVariable)
            {
                case EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum.Default:
                    break;
                case EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum.CreateVariable:
                    break;
                case EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum.UpdateVariable:
                    break;
                case EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum.ViewVariable:
                    break;
            }
            return result;
        }
        /// <summary>
        /// Has the same structure as the placeholder value method: every perspective case breaks
        /// and null is returned, whatever the key.
        /// </summary>
        protected virtual  IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective_EditEvaluationSystemVariable)
            {
                case EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum.Default:
                    break;
                case EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum.CreateVariable:
                    break;
                case EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum.UpdateVariable:
                    break;
                case EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum.ViewVariable:
                    break;
            }
            return result;
        }
        /// <summary>
        /// The tooltip variant follows the same pattern: result stays null for every perspective
        /// and every key.
        /// </summary>
        protected virtual  IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective_EditEvaluationSystemVariable)
            {
                case EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum.Default:
                    break;
                case EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum.CreateVariable:
                    break;
                case EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum.UpdateVariable:
                    break;
                case EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum.ViewVariable:
                    break;
            }
            return result;
        }
        /// <summary>
        /// Resets every element field to null, the container tables, rows and cells as well as the
        /// labels, inputs and buttons. The Initialize methods in this file test their field for
        /// null, so after this call they create new elements instead of reusing the old ones.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblContainerTable = null;
            _frmMainFormTblContainerTableTrRow1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnVariableInEditionTitle = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRowTdMutliLanguageCell = null;
            _divMultiLanguageElementsContainer = null;
            _spnMultiLanguageChangeSpan = null;
            _selMultiLanguageSelect = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            _fdsMainRegionP2Gen = null;
            _fdsMainRegionP2GenTblContent = null;
            _fdsMainRegionP2GenTblContentTrRow1 = null;
            _fdsMainRegionP2GenTblContentTrRow1TdCell1 = null;
            _lblVariableNameLabel = null;
            _fdsMainRegionP2GenTblContentTrRow1TdCell2 = null;
            _txtMultiLanguageCode = null;
            _fdsMainRegionP2GenTblContentTrRow1TdCell3 = null;
            _fdsMainRegionP2GenTblContentTrRow11 = null;
            _fdsMainRegionP2GenTblContentTrRow11TdCell1 = null;
            _lblMultiLanguageLabelLabel = null;
            _fdsMainRegionP2GenTblContentTrRow11TdCell2 = null;
            _txtMultiLanguageLabel = null;
            _fdsMainRegionP2GenTblContentTrRow11TdCell3 = null;
            _fdsMainRegionP2GenTblContentTrRow2 = null;
            _fdsMainRegionP2GenTblContentTrRow2TdCell1 = null;
            _lblTextualDefinitionLabel = null;
            _fdsMainRegionP2GenTblContentTrRow2TdCell2 = null;
            _txaTextualDefinition = null;
            _fdsMainRegionP2GenTblContentTrRow2TdCell3 = null;
            _fdsMainRegionP2GenTblContentTrRow3 = null;
            _fdsMainRegionP2GenTblContentTrRow3TdCell1 = null;
            _lblDataTypeLabel = null;
            _fdsMainRegionP2GenTblContentTrRow3TdCell2 = null;
            _selDataType = null;
            _fdsMainRegionP2GenTblContentTrRow3TdCell3 = null;
            _fdsMainRegionP2GenTblContentTrRow4 = null;
            _fdsMainRegionP2GenTblContentTrRow4TdCell1 = null;
            _lblValueAssignmentLabel = null;
            _fdsMainRegionP2GenTblContentTrRow4TdCell2 = null;
            _selValueAssignment = null;
            _fdsMainRegionP2GenTblContentTrRow4TdCell3 = null;
            _fdsMainRegionP2GenTblContentTrRow5 = null;
            _fdsMainRegionP2GenTblContentTrRow5TdCell1 = null;
            _lblDefineDefaultValueLabel = null;
            _fdsMainRegionP2GenTblContentTrRow5TdCell2 = null;
            _fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTable = null;
            _fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1 = null;
            _fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1TdCell0 = null;
            _chkDefineDefaultValue = null;
            _tdDefineDefaultCell = null;
            _nbxDefaultValueGen = null;
            _txtDefaultValueTextGen = null;
            _dtmbDefaultValueDateGen = null;
            _tdDefineDefaultCurrencyCell = null;
            _txtCurrencyDisplayP3Gen = null;
            _fdsMainRegionP2GenTblContentTrRow5TdCell3 = null;
            _trMappingIdRow = null;
            _trMappingIdRowTdCell1 = null;
            _lblMappingIDLabel = null;
            _trMappingIdRowTdCell2 = null;
            _txtMappingID = null;
            _trMappingIdRowTdCell3 = null;
            _trFunctionRow = null;
            _trFunctionRowTdCell1 = null;
            _fdsFunctionRegion = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRowTdCell1 = null;
            _lblObsLabel = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = null;
            _divButtonsBottom = null;
            _btnCancelButton = null;
            _btnConfirmButton = null;
        }
        /// <summary>
        /// Each value gets a default only if it has none yet, so values that are already set are
        /// kept. For example, an IsTemplate already set to false stays false, and an unset one
        /// becomes true.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // An evaluation system whose validation state is unknown starts as not validated.
            if (!Model.CurrentEvalSystem.Value.IsValidationOk.HasValue)
            {
                Model.CurrentEvalSystem.Value.IsValidationOk.Value = false;
            }
            if (!Model.CurrentEvalSystem.Value.ActivationState.HasValue)
            {
                // An unset activation state takes the FINALIZED constant from
                // BaseStateDataContract.
                Model.CurrentEvalSystem.Value.ActivationState.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.FINALIZED;
            }
            if (!Model.CurrentEvalSystem.Value.IsTemplate.HasValue)
            {
                // Both IsTemplate and DefineTieBreakingRules default to true when unset, while
                // DisplayEvaluationSystemRow below defaults to false.
                Model.CurrentEvalSystem.Value.IsTemplate.Value = true;
            }
            if (!Model.CurrentEvalSystem.Value.DefineTieBreakingRules.HasValue)
            {
                Model.CurrentEvalSystem.Value.DefineTieBreakingRules.Value = true;
            }
            if (!Model.DisplayEvaluationSystemRow.HasValue)
            {
                Model.DisplayEvaluationSystemRow.Value = false;
            }
        }
    }
}
