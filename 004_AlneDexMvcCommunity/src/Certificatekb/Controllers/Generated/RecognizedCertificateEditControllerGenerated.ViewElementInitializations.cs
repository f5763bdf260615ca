/*
 * Lazily builds, for this partial controller class, the edit form's toolbar controls (a next-step
 * button, a close button and a cancel link), a hidden container with two file-id fields, and the
 * step manager. Each Initialize method creates its element only while the backing field is still
 * null, so a repeated call does nothing and the same instance is kept. Elements take their parent
 * from other fields when they are created, so a parent field that is still null at that moment
 * leaves the child with a null parent. The hidden container builds its two fields after it has
 * been assigned, and the step manager runs its two step initializers before it wires validation
 * and the post element.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;


using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Services.Contracts;

using Fenlalio.ReferenceData.Mvc.Security;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;

using System.Security.Cryptography.X509Certificates;



using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// Class implementing the generated (default) operations of the controller ('RecognizedCertificateEditController' in the 'Certificatekb' area) related to the contract specified in the entityFormModel.
    /// </summary>
    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<RecognizedCertificateEditModel>
    {
        #region ViewElement Initializations 

        /// <summary>
        /// Builds the next-step toolbar button once, with "&amp;gt;" as its label, and wires it to
        /// a server action through Ajax.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderDorviFenElement()
        {
            // The null check makes the method idempotent, because a second call would otherwise
            // replace the button and add a second click trigger.
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen == null)
            {
                // One wrapper instance serves as both the help text and the visible text, so both
                // show the same string.
                StringValueWrapper frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFenText = new StringValueWrapper(">");
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen = new MVCViewButton("Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnDorviFen")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnDorviFen",
CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder,
                    HelpText = frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFenText,
                    Text = frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFenText
                };
// When the text is a format wrapper, each of its argument values becomes an object such as {id:"",
// value:"abc"}, and an absent value becomes {id:"", value:""}. The list is serialized into the
// data-sentencevalues attribute. For example, the arguments "A" and one with no value give
// [{id:"",value:"A"},{id:"",value:""}].
if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen.Text is StringFormatValueWrapper)
                    {
                        List<object> frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFenTextValues = new List<object>();
                        StringFormatValueWrapper frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFenTextWrapper = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFenTextWrapper.Values)
                        {
                            frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFenTextValues.Add(new { id = "", value = value.HasValue ? value.Value : string.Empty });
                        }
                        _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFenTextValues);
                    }
// Next-step posts the form through Ajax to StepManagerGoToDorviFen and blocks the form until the
// server responds, which prevents double submission during step changes.
_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToDorviFen",
                    UseAjax = true,
                    BlockForm = true
                });
                // The service action configuration is applied after the trigger is added, so
                // settings tied to "RecognizedCertificateEdit.StepManagerGoToDorviFen" can affect
                // the configured button.
                this.GetServiceActionConfiguration(new string[] { "RecognizedCertificateEdit.StepManagerGoToDorviFen" }, _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen);
            }
        }
        /// <summary>
        /// Builds the close button once; clicking it runs client-side script only and sends no
        /// request to the server.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderClosePopUpElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp == null)
            {
                StringValueWrapper frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUpText = new StringValueWrapper("Close");
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.DisplayViewAsPopup.Value.Value || this.IsSupportController)),
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder,
                    HelpText = frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUpText,
                    Text = frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUpText
                };
// This is the same format-argument serialization as for the next-step button, applied to the close
// label.
if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
                    {
                        List<object> frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUpTextValues = new List<object>();
                        StringFormatValueWrapper frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUpTextWrapper = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUpTextWrapper.Values)
                        {
                            frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUpTextValues.Add(new { id = "", value = value.HasValue ? value.Value : string.Empty });
                        }
                        _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUpTextValues);
                    }
// The trigger names the JavaScript function CloseModalSupportView, which the page must provide.
_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
        /// <summary>
        /// Builds the cancel link once; clicking it sends the user back to the page they came from.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderBackElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack == null)
            {
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack = new MVCViewLink("Community.Certificatekb.RecognizedCertificateEdit.nullCancel")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_lnkBack",
CssClass = "LinkBack",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder,
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
// This is the same format-argument serialization into data-sentencevalues as for the buttons,
// applied to the link text.
if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper)
                    {
                        List<object> frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBackTextValues = new List<object>();
                        StringFormatValueWrapper frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBackTextWrapper = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBackTextWrapper.Values)
                        {
                            frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBackTextValues.Add(new { id = "", value = value.HasValue ? value.Value : string.Empty });
                        }
                        _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBackTextValues);
                    }
// The referer lambda reads Model.PreviousContextUrl when the trigger runs, so it uses the URL
// current at that moment rather than at construction.
_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl
                });
            }
        }
        /// <summary>
        /// Builds the hidden container under the main form and fills it with the check and import
        /// file-id fields.
        /// </summary>
        public virtual void InitializeHiddenElementsElement()
        {
            if (_divHiddenElements == null)
            {
                _divHiddenElements = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divHiddenElements",
CssClass = "DisplayNone",
                    ParentElement = _frmMainForm
                };
// The collection is created here, inside the first-creation block only, so later calls never reset
// the children.
_divHiddenElements.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div field is already assigned at this point, so each hidden field picks it
                // up as its ParentElement. The fields are added in this order: check first, then
                // import.
                this.InitializeCheckFileIdElement();
                _divHiddenElements.ChildElements.Add(_hdnCheckFileId);
                this.InitializeImportFileIdElement();
                _divHiddenElements.ChildElements.Add(_hdnImportFileId);
            }
        }
        /// <summary>
        /// Builds the hidden check-file field once and binds it to the CheckFileId server action.
        /// </summary>
        public virtual void InitializeCheckFileIdElement()
        {
            if (_hdnCheckFileId == null)
            {
                _hdnCheckFileId = new MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "hdnCheckFileId",
                    Name = "hdnCheckFileId",
                    ParentElement = _divHiddenElements
                };
// The trigger posts the form through Ajax without blocking it, unlike the next-step button, so the
// user can keep working while the request runs.
_hdnCheckFileId.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CheckFileId",
                    UseAjax = true,
                    BlockForm = false
                });
                // The configuration is keyed by the action name and applied after the trigger
                // exists, so it can act on the fully wired field.
                this.GetServiceActionConfiguration(new string[] { "RecognizedCertificateEdit.CheckFileId" }, _hdnCheckFileId);
            }
        }
        /// <summary>
        /// Mirrors the check-file field, binding the hidden import field to the ImportFileId action
        /// with the same non-blocking Ajax post.
        /// </summary>
        public virtual void InitializeImportFileIdElement()
        {
            if (_hdnImportFileId == null)
            {
                _hdnImportFileId = new MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "hdnImportFileId",
                    Name = "hdnImportFileId",
                    ParentElement = _divHiddenElements
                };
_hdnImportFileId.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ImportFileId",
                    UseAjax = true,
                    BlockForm = false
                });
                // The configuration is keyed by "RecognizedCertificateEdit.ImportFileId", matching
                // the action the trigger posts to.
                this.GetServiceActionConfiguration(new string[] { "RecognizedCertificateEdit.ImportFileId" }, _hdnImportFileId);
            }
        }
        /// <summary>
        /// Builds the step manager once: it binds it to the model's step state, creates the steps,
        /// adds a validate link and registers the result for the view.
        /// </summary>
        public virtual void InitializeStepManagerElement()
        {
            if (_stpmStepManager == null)
            {
                // A single empty wrapper serves as both the help text and the title, so neither
                // shows any text.
                StringValueWrapper helpText = new StringValueWrapper("");
                _stpmStepManager = new MVCViewStepManager("Community.Certificatekb.RecognizedCertificateEdit.stpmStepManager")
                {
                    Controller = this,
                    Id = "stpmStepManager",
                    HelpText = helpText,
                    Title = helpText,
                    RealManager = this.Model.StepManager
                };
                // Model is assigned separately after construction, alongside the display flags
                // that turn on progress, validation markers and step numbers.
                _stpmStepManager.Model = this.Model;
                _stpmStepManager.ShowProgress = true;
                _stpmStepManager.ShowValidation = true;
                _stpmStepManager.ShowStepNumber = true;
                // The general-info step is initialized before the data-rules step, which fixes the
                // order in which the two initializers run.
                this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoElement();
                this.InitializeMainFormMainTableRow2Cell1StepPlaceStepDataRulesElement();
            // The validator is a link without a resource key that exists only to carry the
            // validate trigger.
            _stpmStepManager.ValidatorButton = new MVCViewLink(null){
						Id="stpmStepManager_Validate",
						Controller = this
					};
					// Clicking it calls StepManagerValidate with an Ajax GET and blocks the form
					// until the server replies. It uses the AREA_NAME constant and a literal
					// controller name, not the instance properties.
					_stpmStepManager.ValidatorButton.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "RecognizedCertificateEdit",
						ActionName = "StepManagerValidate",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get
					});
                // The step place field is read only after both step initializers have run; if it
                // is still null here, PostElement is null.
                _stpmStepManager.PostElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlace;
                // This label has a fixed caption and is attached as the step manager's associated
                // label.
                MVCViewLabel stepManagerAssociatedLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.stpmStepManager")
                {
                    Id = "StepManagerLabel",
                    Controller = this,
                    Text = new StringValueWrapper("Recognized Certificate General Information")
                };
                _stpmStepManager.AssociatedLabel = stepManagerAssociatedLabel;
                // The same instance is exposed under two keys: "stpmStepManager" in ViewData and
                // "StepManager" in the registered view elements.
                this.ViewData["stpmStepManager"] = _stpmStepManager;
                this.AddViewElementInstance("StepManager", _stpmStepManager);
            }
        }
        #endregion
    }
}
