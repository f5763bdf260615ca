/*
 * Lazily builds the placeholder toolbar in row 3 of the recognized-certificate edit form, together
 * with the buttons it holds. Each initializer builds its element only while the backing field is
 * null, so repeated calls keep the first instance. The toolbar method creates the widget first,
 * since every button names it as ParentElement. It then runs each button initializer just before
 * adding that button's field to the left or right collection. Finally it passes the finished
 * toolbar to OnPageToolBarInitialize. Buttons either post back to actions on this controller
 * through Ajax or open the document upload popup. Each one also passes its action key to
 * GetServiceActionConfiguration.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.CommonObjects;
    using Fenlalio.CommonLibrary.Config;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Model;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Notifications;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc.Client;
    using Fenlalio.ReferenceData.Mvc.Helpers;
    using Fenlalio.ReferenceData.Mvc.Controllers;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts.Data;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.Translator.Mvc.Services;
    using System.Web.Mvc;
    using AlneDex.Archive.Client;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Certificatekb.Controllers;
    using AlneDex.Mvc.Community.Certificatekb.Models;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Model;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Mvc.Community.Certificatekb.Controllers;
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using AlneDex.CommonBusiness.Services.Contracts;
    using Fenlalio.CommonLibrary.Managers;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Data;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    /// <summary>
    /// Service controller responsible for the ui generation and editing of the Recognized Certificate.
    /// </summary>
    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel>
    {
        #region Methods
        
        /// <summary>
        /// Initializes the FrmMain's -> TblMainTable -> TrRow3 -> TdCell1 -> TbToolBarPlaceholder toolbar element.
        /// Is responsible for rendering the toolbar of the controller.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderElement()
        {
            // The null guard makes the method idempotent: a later call returns without rebuilding.
            // The toolbar built on the first call is kept, along with any changes
            // OnPageToolBarInitialize made to it.
            if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder == null)
             {
                // DefaultSelected and Selected are read from the row-1 toolbar field at
                // construction, so that field must already be initialized. If it is null, this
                // line throws a NullReferenceException. The values are copied once and not re-read
                // on later requests. TranslatedTextFunction ignores the folder name and wraps the
                // folder label unchanged.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder = new MVCViewToolBarWidget<ToolBarEnum>(@"") { Controller = this, Id = @"frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder", CssClass = @"ToolBarPlaceHolder", ParentElement = _frmMainFormTblMainTableTrRow3TdCell1, DefaultSelected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected, Selected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected,ReleaseName = "Community", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)};
                
                // The left collection is created fresh before anything is added to it. The back
                // link is its only entry.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.LeftElements = new MVCViewElementCollection();
                // Each initializer must run before its Add. Otherwise, on a first build, the Add
                // would receive a null field.
                InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderBackElement();
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.LeftElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack);
                
                 // The order of the following Add calls fixes the order of the buttons in the
                 // right collection: previous step, import, save, save and return, save as new,
                 // the next button, then close popup.
                 _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
                InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderPreviousStepElement();
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep);
                InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderImportElement();
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnImport);
                InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderSaveElement();
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave);
                InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderSaveAndReturnElement();
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn);
                InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderSaveAsNewElement();
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew);
                InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderDorviFenElement();
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen);
                InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderClosePopUpElement();
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp);
                // The hook runs last and only on the first build. An override therefore sees the
                // toolbar with every left and right element already in place.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder);
            }
        }
        /// <summary>
        /// Initializes the FrmMain's -> TblMainTable -> TrRow3 -> TdCell1 -> TbToolBarPlaceholder -> BtnPreviousStep button element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderPreviousStepElement()
        {
            // Same guard as the toolbar: the button is built once and reused afterwards.
            if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep == null)
             {
                // One wrapper instance is shared by HelpText and Text, so the tooltip and the
                // caption show the same literal.
                StringValueWrapper _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStepValue = new StringValueWrapper(@"<");
                // The translation key names the row-1 toolbar's previous-step button, while Id
                // names the row-3 placeholder. The two buttons therefore share one key but render
                // with distinct ids.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep = new MVCViewButton(@"Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnPreviousStep") { Controller = this, Id = @"frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnPreviousStep", CssClass = @"btn btn-secondary btn-sm", ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder, HelpText = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStepValue, Text = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStepValue};
                
                // The branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes a pair with an empty key and the wrapped value, or an empty string when
                // the wrapper has no value. For example, values "A" and an unset wrapper give
                // [("", "A"), ("", "")].
                if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep.Text is StringFormatValueWrapper) 
                          { 
                              List<object> pairItems = new List<object>(); 
                              StringFormatValueWrapper wrapperFormatter = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep.Text as StringFormatValueWrapper; 
                              foreach(IValueWrapper<string> valueWrapper in  wrapperFormatter.Values)
                              { 
                                  pairItems.Add(new Pair<string, string>(string.Empty, valueWrapper.HasValue ? valueWrapper.Value : string.Empty)); 
                              } 
                             // The pair list is serialized into the data-sentencevalues HTML
                             // attribute. The value sits on the rendered element rather than
                             // inside the caption text.
                             _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(pairItems); 
                          }
                
                // A click posts to StepManagerGoToPreviousStep on this controller through Ajax.
                // BypassFormSubmit is false, so the form is submitted with the request. BlockForm
                // is true, so the form is blocked while the request runs.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName=this.AreaName, ControllerName=this.ControllerName,BypassFormSubmit=false,ActionName="StepManagerGoToPreviousStep", UseAjax=true, BlockForm=true});
                // The key combines this controller's name with the action the click triggers. The
                // button is passed together with the key.
                GetServiceActionConfiguration(new string[]{"RecognizedCertificateEdit.StepManagerGoToPreviousStep"}, _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep);
            }
        }
        /// <summary>
        /// Initializes the FrmMain's -> TblMainTable -> TrRow3 -> TdCell1 -> TbToolBarPlaceholder -> BtnImport button element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderImportElement()
        {
            // Built only once per controller instance, like the other buttons.
            if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnImport == null)
             {
                StringValueWrapper _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnImportValue = new StringValueWrapper(@"Import");
                // No CssClass is set here, unlike the previous-step and save buttons. The key
                // again refers to the row-1 toolbar button.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnImport = new MVCViewButton(@"Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnImport") { Controller = this, Id = @"frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnImport", ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder, HelpText = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnImportValue, Text = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnImportValue};
                
                // Same format-value handling as the previous-step button. It only applies when
                // Text is a StringFormatValueWrapper.
                if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnImport.Text is StringFormatValueWrapper) 
                          { 
                              List<object> pairItems = new List<object>(); 
                              StringFormatValueWrapper wrapperFormatter = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnImport.Text as StringFormatValueWrapper; 
                              foreach(IValueWrapper<string> valueWrapper in  wrapperFormatter.Values)
                              { 
                                  pairItems.Add(new Pair<string, string>(string.Empty, valueWrapper.HasValue ? valueWrapper.Value : string.Empty)); 
                              } 
                             _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnImport.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(pairItems); 
                          }
                
                // A click opens SingleInclude of DocumentAlternateUpload in the Documents area.
                // The popup is 750 by 550, resizable, with scroll bars. A single storageType
                // argument is passed with the value Public.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnImport.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Documents",
                    ControllerName = "DocumentAlternateUpload",
                    ActionName = "SingleInclude",
                    PopupWidth = 750,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument
                        {
                            Name = "storageType",
                            Value = new StringValueWrapper(@"Public")
                        }),
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "RecognizedCertificateEdit", "Import", false)
                }
                );
                // Unlike the other buttons, this configuration key names the popup's controller
                // and action, not an action of this controller.
                GetServiceActionConfiguration(new string[]{"DocumentAlternateUpload.SingleInclude"}, _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnImport);
            }
        }
        /// <summary>
        /// Initializes the FrmMain's -> TblMainTable -> TrRow3 -> TdCell1 -> TbToolBarPlaceholder -> BtnSave button element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderSaveElement()
        {
            // The save button takes its text, help text and tooltip from the perspective
            // placeholder helpers instead of from a literal.
            if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave == null)
             {
                // A null translation key is passed because the caption comes from
                // InitializePerspectivePlaceholderValue. HelpText and Title are resolved from the
                // same SaveButton key.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave = new MVCViewButton(null) { Controller = this, Id = @"frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnSave", CssClass = @"btn btn-secondary btn-sm", ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder, HelpText = this.InitializePerspectivePlaceholderHelpText(@"SaveButton"), Title = this.InitializePerspectivePlaceholderToolTip(@"SaveButton")};
                // The button itself is passed to the helper along with the key, and the returned
                // value becomes Text.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave.Text = this.InitializePerspectivePlaceholderValue(@"SaveButton", _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave);
                InitializePerspectivePlaceholderValue(@"SaveButton", _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave);
                
                // Despite the label source, a click posts to the Create action through Ajax. The
                // form is submitted and blocked during the request.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName=this.AreaName, ControllerName=this.ControllerName,BypassFormSubmit=false,ActionName="Create", UseAjax=true, BlockForm=true});
                // The configuration key matches the Create action wired to the click just above.
                GetServiceActionConfiguration(new string[]{"RecognizedCertificateEdit.Create"}, _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave);
            }
        }
        /// <summary>
        /// Initializes the FrmMain's -> TblMainTable -> TrRow3 -> TdCell1 -> TbToolBarPlaceholder -> BtnSaveAndReturn button element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderSaveAndReturnElement()
        {
            // Built once, following the same pattern as the save button.
            if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn == null)
             {
                // HelpText and Title come from the SaveAndReturnButton placeholder key, not from a
                // literal.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn = new MVCViewButton(null) { Controller = this, Id = @"frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnSaveAndReturn", CssClass = @"btn btn-secondary btn-sm", ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder, HelpText = this.InitializePerspectivePlaceholderHelpText(@"SaveAndReturnButton"), Title = this.InitializePerspectivePlaceholderToolTip(@"SaveAndReturnButton")};
                // Text is resolved through the same placeholder key, with the button passed in.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn.Text = this.InitializePerspectivePlaceholderValue(@"SaveAndReturnButton", _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn);
                InitializePerspectivePlaceholderValue(@"SaveAndReturnButton", _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn);
                
                // A click posts to UpdateAndBack through Ajax. The form is submitted and blocked
                // during the request.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName=this.AreaName, ControllerName=this.ControllerName,BypassFormSubmit=false,ActionName="UpdateAndBack", UseAjax=true, BlockForm=true});
                // The configuration key matches the UpdateAndBack action.
                GetServiceActionConfiguration(new string[]{"RecognizedCertificateEdit.UpdateAndBack"}, _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn);
            }
        }
        /// <summary>
        /// Initializes the FrmMain's -> TblMainTable -> TrRow3 -> TdCell1 -> TbToolBarPlaceholder -> BtnSaveAsNew button element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderSaveAsNewElement()
        {
            // Built once per controller instance.
            if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew == null)
             {
                // The literal caption is shared by Text and HelpText through one wrapper.
                StringValueWrapper _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNewValue = new StringValueWrapper("Save as New");
                // IsVisible is a delegate, so it is evaluated whenever visibility is read rather
                // than once here. The button shows only while Model.CurrentPerspective equals
                // UpdateRecognizedCertificate. Object.Equals compares the boxed enum values.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew = new MVCViewButton(@"Community.Certificatekb.RecognizedCertificateEdit.btnSaveAsNew") { Controller = this, Id = @"frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnSaveAsNew", CssClass = @"btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => (Object.Equals(this.Model.CurrentPerspective, RecognizedCertificateEditPerspectiveEnum.UpdateRecognizedCertificate))), ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder, HelpText = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNewValue, Text = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNewValue};
                
                // Same format-value handling as the other literal-captioned buttons. It applies
                // only when Text is a StringFormatValueWrapper.
                if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew.Text is StringFormatValueWrapper) 
                          { 
                              List<object> pairItems = new List<object>(); 
                              StringFormatValueWrapper wrapperFormatter = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew.Text as StringFormatValueWrapper; 
                              foreach(IValueWrapper<string> valueWrapper in  wrapperFormatter.Values)
                              { 
                                  pairItems.Add(new Pair<string, string>(string.Empty, valueWrapper.HasValue ? valueWrapper.Value : string.Empty)); 
                              } 
                             // The pairs are stored in the data-sentencevalues attribute of this
                             // button.
                             _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(pairItems); 
                          }
                
                // A click posts to SaveAsNew on this controller through Ajax. The form is
                // submitted and blocked while the request runs.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName=this.AreaName, ControllerName=this.ControllerName,BypassFormSubmit=false,ActionName="SaveAsNew", UseAjax=true, BlockForm=true});
                // The configuration key matches SaveAsNew and is passed together with the button.
                GetServiceActionConfiguration(new string[]{"RecognizedCertificateEdit.SaveAsNew"}, _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew);
            }
        }
        #endregion Methods
    }
}
