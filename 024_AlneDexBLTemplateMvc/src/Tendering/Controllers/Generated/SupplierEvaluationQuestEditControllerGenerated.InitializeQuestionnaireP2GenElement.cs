/*
 * Builds, on first request, the part of the supplier evaluation questionnaire edit page that holds
 * the questionnaire fieldset and a third table row with a toolbar. Each Initialize method creates
 * one view element only while its backing field is still null. It links the element to this
 * controller and to a parent read from another field, stores it, and then calls the initializers
 * for its children and adds the resulting fields to its collections. Because parents are read from
 * fields, a parent must be stored before its children are built. The toolbar placeholder also
 * reads the row 1 toolbar, so that toolbar must already exist.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.Common.Constants;
    using Fenlalio.CommonLibrary.Common.Linq;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Collections;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Constants;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.ReferenceData.Mvc;
    using AlneDex.BusinessItemLibrary.MVC;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.DataSheetManager.DataSheet.Controllers;
    using AlneDex.DataSheetManager.DataSheet.Models;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


    public abstract partial class SupplierEvaluationQuestEditControllerGenerated : BusinessLineControllerBase<SupplierEvaluationQuestEditModel>
    {
        /// <summary>
        /// Lazily creates the questionnaire fieldset under the main content container and fills it
        /// with the questionnaire include; later calls do nothing once the field is set.
        /// </summary>
        public virtual void InitializeQuestionnaireP2GenElement()
        {
            if (_fdsQuestionnaireP2Gen == null)
            {
                // One wrapper instance serves as help text, title and legend, so all three show
                // the same "Questionnaire" label.
                StringValueWrapper labelP2SectionNameValueWrapper = new StringValueWrapper("Questionnaire");
                SupplierEvaluationQuestEditControllerGenerated currentController = this;
                MVCViewFieldSet fdsQuestionnaireP2GenElementTemp = new MVCViewFieldSet("BusinessLine.Tendering.SupplierEvaluationQuestEdit.fdsQuestionnaireP2Gen");
                fdsQuestionnaireP2GenElementTemp.Controller = this;
                fdsQuestionnaireP2GenElementTemp.Id = "fdsQuestionnaireP2Gen";
                // The parent is read from _tdMainContentContainer at this moment; if that
                // container has not been initialized yet, the parent stays null and is not updated
                // later.
                fdsQuestionnaireP2GenElementTemp.ParentElement = _tdMainContentContainer;
                fdsQuestionnaireP2GenElementTemp.HelpText = labelP2SectionNameValueWrapper;
                fdsQuestionnaireP2GenElementTemp.Title = labelP2SectionNameValueWrapper;
                fdsQuestionnaireP2GenElementTemp.Legend = labelP2SectionNameValueWrapper;
                fdsQuestionnaireP2GenElementTemp.SentenceCode = "BusinessLine.Tendering.SupplierEvaluationQuestEdit.fdsQuestionnaireP2Gen.ScreenElementHelpText";
                // The field must be assigned before InitializeQuestionnaireElement runs, because
                // the include reads _fdsQuestionnaireP2Gen as its ParentElement.
                currentController._fdsQuestionnaireP2Gen = fdsQuestionnaireP2GenElementTemp;
                _fdsQuestionnaireP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // After this call _incQuestionnaire is set, either newly built or left from an
                // earlier call, so the Add below never adds a fresh duplicate. If the include was
                // built earlier, it keeps the parent it had then.
                InitializeQuestionnaireElement();
                _fdsQuestionnaireP2Gen.ChildElements.Add(_incQuestionnaire);
            }
        }

        /// <summary>
        /// Lazily creates the include that embeds the data sheet manager view, typed on that
        /// controller and model, with this page's model as the host model.
        /// </summary>
        public virtual void InitializeQuestionnaireElement()
        {
            if (_incQuestionnaire == null)
            {
                SupplierEvaluationQuestEditControllerGenerated currentController = this;
                MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, SupplierEvaluationQuestEditModel> incQuestionnaireElementTemp = new MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, SupplierEvaluationQuestEditModel>("");
                incQuestionnaireElementTemp.Controller = this;
                incQuestionnaireElementTemp.Id = "incQuestionnaire";
                incQuestionnaireElementTemp.Name = "incQuestionnaire";
                // If this method runs before the fieldset exists, this parent is null and stays
                // null, since the guard prevents rebuilding.
                incQuestionnaireElementTemp.ParentElement = _fdsQuestionnaireP2Gen;
                // RenderElementId names the element the included data sheet is rendered into,
                // separate from the include's own Id and Name.
                incQuestionnaireElementTemp.RenderElementId = "MainFormDataSheet";

                currentController._incQuestionnaire = incQuestionnaireElementTemp;

                // The model creator receives this.Model as it stands when the include is first
                // built; a Model replaced afterwards is not seen by this creator.
                _incQuestionnaire.ModelCreator = new SupplierEvaluationQuestEditQuestionnaireModelCreator(this.Model);
            }
        }

        /// <summary>
        /// Lazily creates the third row of the main form table and gives it a single cell holding
        /// the toolbar placeholder.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Element()
        {
            if (_frmMainFormTblMainTableTrRow3 == null)
            {
                SupplierEvaluationQuestEditControllerGenerated currentController = this;
                MVCViewTableRow frmMainFormTblMainTableTrRow3ElementTemp = new MVCViewTableRow(null);
                frmMainFormTblMainTableTrRow3ElementTemp.Controller = this;
                frmMainFormTblMainTableTrRow3ElementTemp.Id = "frmMainForm_tblMainTable_trRow3";
                frmMainFormTblMainTableTrRow3ElementTemp.ParentElement = _frmMainFormTblMainTable;

                // Stored before the cell initializer runs, because the cell reads this field as
                // its parent.
                currentController._frmMainFormTblMainTableTrRow3 = frmMainFormTblMainTableTrRow3ElementTemp;
                _frmMainFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();

                InitializeMainFormMainTableRow3Cell1Element();
                _frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
            }
        }

        /// <summary>
        /// Lazily creates the only cell of row 3, whose single child is the toolbar placeholder.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1 == null)
            {
                SupplierEvaluationQuestEditControllerGenerated currentController = this;
                MVCViewTableCell frmMainFormTblMainTableTrRow3TdCell1ElementTemp = new MVCViewTableCell(null);
                frmMainFormTblMainTableTrRow3TdCell1ElementTemp.Controller = this;
                frmMainFormTblMainTableTrRow3TdCell1ElementTemp.Id = "frmMainForm_tblMainTable_trRow3_tdCell1";
                frmMainFormTblMainTableTrRow3TdCell1ElementTemp.ParentElement = _frmMainFormTblMainTableTrRow3;

                // Assigned first so the toolbar placeholder built next can take this cell as its
                // ParentElement.
                currentController._frmMainFormTblMainTableTrRow3TdCell1 = frmMainFormTblMainTableTrRow3TdCell1ElementTemp;
                _frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderElement();
                _frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder);
            }
        }

        /// <summary>
        /// Lazily creates the row 3 toolbar: a back link on the left and the Save, Save and Return,
        /// and Close buttons on the right, added in that order.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder == null)
            {
                SupplierEvaluationQuestEditControllerGenerated currentController = this;
                MVCViewToolBarWidget<ToolBarEnum> frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderElementTemp = new MVCViewToolBarWidget<ToolBarEnum>("");
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderElementTemp.Controller = this;
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderElementTemp.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder";
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderElementTemp.CssClass = "ToolBarPlaceHolder";
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderElementTemp.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1;
                // DefaultSelected and Selected are copied once from the row 1 toolbar, so that
                // toolbar must already be initialized. Its field is dereferenced here, and a null
                // field throws a NullReferenceException.
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderElementTemp.DefaultSelected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected;
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderElementTemp.Selected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected;
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderElementTemp.ReleaseName = "BusinessLine";
                // Display text for a toolbar folder is just its label, and the folder name is
                // ignored. For a folder named "X" with label "Main", the text shown is "Main".
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderElementTemp.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);

                // The placeholder is stored before any button initializer runs, since each button
                // reads it as its ParentElement.
                currentController._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder = frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderElementTemp;

                // Collections are created right before filling, and each Add uses the field set by
                // the preceding initializer, so every initializer must leave its field non-null.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.LeftElements = new MVCViewElementCollection();
                InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderBackElement();
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.LeftElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack);

                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
                InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderSaveElement();
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave);
                InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderSaveAndReturnElement();
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn);
                InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderClosePopUpElement();
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp);

                // The page hook runs only after both sides are filled, so it sees and may change
                // the complete toolbar, but only on the first build.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder);
            }
        }

        /// <summary>
        /// Lazily creates the Save button, which posts the page's view model data to the Save
        /// action by Ajax.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderSaveElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave == null)
            {
                SupplierEvaluationQuestEditControllerGenerated currentController = this;
                MVCViewButton frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveElementTemp = new MVCViewButton(null);
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveElementTemp.Controller = this;
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveElementTemp.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnSave";
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveElementTemp.CssClass = "btn btn-secondary btn-sm";
                // Visibility is a delegate evaluated each time it is read, not once here. The
                // button is hidden whenever the model's current perspective equals the read-only
                // SupplierEvaluationQuestView perspective and shown in every other perspective.
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveElementTemp.IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(this.Model.CurrentPerspective, SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestView));
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveElementTemp.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder;
                // Help text, tooltip and text all come from perspective placeholder lookups keyed
                // by "SaveButton", so their wording can differ per perspective.
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveElementTemp.HelpText = InitializePerspectivePlaceholderHelpText("SaveButton");
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveElementTemp.Title = InitializePerspectivePlaceholderToolTip("SaveButton");

                currentController._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave = frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveElementTemp;
                // The button is passed in after being stored in the field, so the lookup receives
                // the fully configured element.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave);
                InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave);

                // On click the form is submitted, not bypassed, through Ajax while the form is
                // blocked. Two arguments carry the JSON of the BusinessItemValues and
                // PriceListLineValues view models. They are posted under the names
                // viewModelsDataJSONStringBusinessItemValues and
                // viewModelsDataJSONPricelistLineValues, to the Save action of this controller's
                // area and controller.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave.OnClick.Add(new MVCViewElementPostBackTrigger { BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true, Arguments = new MVCViewArgumentCollection { new MVCViewArgument { Name = "viewModelsDataJSONStringBusinessItemValues", Value = new MVCViewGetViewModelsJSONArgumentValue { ViewModelName = new StringValueWrapper("BusinessItemValues") } }, new MVCViewArgument { Name = "viewModelsDataJSONPricelistLineValues", Value = new MVCViewGetViewModelsJSONArgumentValue { ViewModelName = new StringValueWrapper("PriceListLineValues") } } }, AreaName = this.AreaName, ControllerName = this.ControllerName });
                // The service action key "SupplierEvaluationQuestEdit.Save" is applied to the
                // button through GetServiceActionConfiguration, after the trigger is attached.
                this.GetServiceActionConfiguration(new List<string> { "SupplierEvaluationQuestEdit.Save" }, _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave);
            }
        }

        /// <summary>
        /// Lazily creates the Save and Return button. It matches Save in visibility, styling and
        /// posted data but targets the SaveAndReturn action and its own placeholder keys.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderSaveAndReturnElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn == null)
            {
                SupplierEvaluationQuestEditControllerGenerated currentController = this;
                MVCViewButton frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturnElementTemp = new MVCViewButton(null);
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturnElementTemp.Controller = this;
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturnElementTemp.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnSaveAndReturn";
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturnElementTemp.CssClass = "btn btn-secondary btn-sm";
                // The same perspective rule as Save applies, so both buttons appear or disappear
                // together.
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturnElementTemp.IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(this.Model.CurrentPerspective, SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestView));
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturnElementTemp.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder;
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturnElementTemp.HelpText = InitializePerspectivePlaceholderHelpText("SaveAndReturnButton");
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturnElementTemp.Title = InitializePerspectivePlaceholderToolTip("SaveAndReturnButton");

                currentController._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn = frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturnElementTemp;
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn.Text = InitializePerspectivePlaceholderValue("SaveAndReturnButton", _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn);
                InitializePerspectivePlaceholderValue("SaveAndReturnButton", _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn);

                // The argument names and view model names must stay identical to those of Save
                // when either trigger changes.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger { BypassFormSubmit = false, ActionName = "SaveAndReturn", UseAjax = true, BlockForm = true, Arguments = new MVCViewArgumentCollection { new MVCViewArgument { Name = "viewModelsDataJSONStringBusinessItemValues", Value = new MVCViewGetViewModelsJSONArgumentValue { ViewModelName = new StringValueWrapper("BusinessItemValues") } }, new MVCViewArgument { Name = "viewModelsDataJSONPricelistLineValues", Value = new MVCViewGetViewModelsJSONArgumentValue { ViewModelName = new StringValueWrapper("PriceListLineValues") } } }, AreaName = this.AreaName, ControllerName = this.ControllerName });
                // The service action key list holds only
                // "SupplierEvaluationQuestEdit.SaveAndReturn", so this button is configured
                // separately from Save.
                this.GetServiceActionConfiguration(new List<string> { "SupplierEvaluationQuestEdit.SaveAndReturn" }, _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn);
            }
        }

        /// <summary>
        /// Lazily creates the Close button, which closes the modal support view in the browser and
        /// does not post back.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderClosePopUpElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp == null)
            {
                // One "Close" wrapper is used as both help text and button text.
                StringValueWrapper btnClosePopUpTextLabelValueWrapper = new StringValueWrapper("Close");
                SupplierEvaluationQuestEditControllerGenerated currentController = this;
                MVCViewButton frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUpElementTemp = new MVCViewButton("BusinessLine.Tendering.SupplierEvaluationQuestEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp");
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUpElementTemp.Controller = this;
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUpElementTemp.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnClosePopUp";
                // Evaluated each time it is read. The button shows when the model says the view is
                // displayed as a popup, or otherwise when this controller is a support controller.
                // The popup flag is read through two Value steps, so it must be set whenever this
                // is evaluated.
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUpElementTemp.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUpElementTemp.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder;
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUpElementTemp.HelpText = btnClosePopUpTextLabelValueWrapper;
                frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUpElementTemp.Text = btnClosePopUpTextLabelValueWrapper;

                currentController._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUpElementTemp;

                // This branch runs only when the text wrapper is a StringFormatValueWrapper. Its
                // format values are then exposed to the client through a data attribute.
                if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var btnClosePopUpTextLabelValueWrapperStringValue = new List<object>();
                    var btnClosePopUpTextLabelValueWrapperStringT = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> btnClosePopUpTextLabelValueWrapperStringT1 in btnClosePopUpTextLabelValueWrapperStringT.Values)
                    {
                        // Each format value becomes a wrapper with an empty first item and the
                        // value, or an empty string when it has none. For values "A" and an unset
                        // one, the list holds ("", "A") and ("", "").
                        btnClosePopUpTextLabelValueWrapperStringValue.Add(new Wrapper<string, string>(string.Empty, btnClosePopUpTextLabelValueWrapperStringT1.HasValue ? btnClosePopUpTextLabelValueWrapperStringT1.Value : string.Empty));
                    }

                    // The list is serialized with JsonHelper into data-sentencevalues, so client
                    // code can rebuild the formatted sentence.
                    _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnClosePopUpTextLabelValueWrapperStringValue);
                }

                // Clicking calls the client-side CloseModalSupportView method and does nothing on
                // the server.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
            }
        }
    }
}
