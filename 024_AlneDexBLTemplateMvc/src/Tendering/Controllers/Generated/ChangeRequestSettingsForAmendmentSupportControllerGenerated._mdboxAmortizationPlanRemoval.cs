/*
 * Builds the view elements for two dialogs on a change-request settings page: a confirmation box
 * for removing amortization plans and a BPIN lookup box. Each initializer creates its element only
 * while the backing field is null, stores it in that field and registers it under a key with
 * AddViewElementInstance, so repeat calls reuse the first instance. The confirm button sends an
 * AJAX GET to RemoveAmortizationPlan and then closes the dialog in the browser, while cancel only
 * closes it. The BPIN dialog holds a content zone that calls GetBPINInformation on another MVC
 * instance with values from the current model and user context. InitializeElements drives the
 * sequence: base setup, the change-request settings and amortization-plan removal initializers,
 * the BPIN dialog, then OnAfterInitializeElements.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.ProcurementProcedureDocuments.MetaModels;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.Exceptions.Security;
using System.Linq;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase.Collections;
using AlneDex.DataSheetManager.MetaModels;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
  {
        /// <summary>
        ///   AreaName = Tendering
        /// </summary>		

        /// <summary>
        ///   ControllerName = ChangeRequestSettingsForAmendmentSupport
        /// </summary>		
        protected MVCViewModalDialog _mdboxAmortizationPlanRemoval;
        /// <summary>
        /// Table cell inside the removal dialog; the message span is created with this field as its
        /// parent, so the cell must already exist when that span is built.
        /// </summary>
        protected MVCViewTableCell _mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1Tdcell1;
        /// <summary>
        /// Message span inside the removal dialog, created by
        /// InitializeAmortizationPlanRemovalContentElement.
        /// </summary>
        protected MVCViewSpan _spnAmortizationPlanRemovalContent;
        /// <summary>
        /// Ok button; its click both calls the server action and closes the dialog.
        /// </summary>
        protected MVCViewButton _btnConfirmAmortizationPlanRemoval;
        protected MVCViewButton _btnCancelAmortizationPlanRemoval;
        /// <summary>
        /// BPIN dialog. It is also stored in ViewData under its id, besides being registered as a
        /// view element.
        /// </summary>
        protected MVCViewModalDialog _mdboxBPINConsultModal;
        /// <summary>
        /// Content zone shown inside the BPIN dialog; it loads its content from another MVC
        /// instance.
        /// </summary>
        protected MVCViewContentZone _mdboxBPINConsultModalCtzBPINConsultMVC;



        /// <summary>
        /// Creates the removal message once. ParentElement is read from the cell field at
        /// construction time, so calling this before the cell is set leaves the span with a null
        /// parent.
        /// </summary>
        public virtual void InitializeAmortizationPlanRemovalContentElement()
        {
            if (_spnAmortizationPlanRemovalContent == null)
            {
                // One wrapper supplies help text, title and visible text, so the tooltip always
                // matches the message.
                var _localHelpText = new StringValueWrapper("You are about to remove the amortization plan(s). Do you want to proceed?");
                _spnAmortizationPlanRemovalContent = new MVCViewSpan("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.spnAmortizationPlanRemovalContent")
                {
                    Controller = this,
                    Id = "spnAmortizationPlanRemovalContent",
                    CssClass = "bMessage",
                    ParentElement = _mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1Tdcell1,
                    HelpText = _localHelpText,
                    Title = _localHelpText,
                    Text = _localHelpText,
                };

                // Determine sentece values and add it as data attribute
                if (_spnAmortizationPlanRemovalContent.Text is StringFormatValueWrapper)
                {
                    // Runs only when Text is a format wrapper. Each format value becomes a pair
                    // with an empty name, and a value with no content becomes an empty string, so
                    // two values where the second is missing give
                    // [{name:"",value:"a"},{name:"",value:""}].
                    var _sentenceValues = new List<object>();
                    var _sentenceFormat = _spnAmortizationPlanRemovalContent.Text as StringFormatValueWrapper;
                    foreach (var _item in _sentenceFormat.Values)
                        _sentenceValues.Add(new { name=string.Empty, value=_item.HasValue ? _item.Value : string.Empty });
                    // The list is serialized into the data-sentencevalues attribute so the page
                    // script can read the format values from the rendered element.
                    _spnAmortizationPlanRemovalContent.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }


                AddViewElementInstance("AmortizationPlanRemovalContent", _spnAmortizationPlanRemovalContent);
            }
        }

        /// <summary>
        /// Creates the Ok button once, with the removal dialog as its parent. That dialog field
        /// must already be set, or the parent is null.
        /// </summary>
        public virtual void InitializeConfirmAmortizationPlanRemovalElement()
        {
            if (_btnConfirmAmortizationPlanRemoval == null)
            {
                var _localHelpText = new StringValueWrapper("Ok");
                _btnConfirmAmortizationPlanRemoval = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnConfirmAmortizationPlanRemoval")
                {
                    Controller = this,
                    Id = "btnConfirmAmortizationPlanRemoval",
                    CssClass = "btn btn-sm btn-main ",
                    ParentElement = _mdboxAmortizationPlanRemoval,
                    HelpText = _localHelpText,
                    Title = _localHelpText,
                    Text = _localHelpText,
                };

                // Determine sentece values and add it as data attribute
                if (_btnConfirmAmortizationPlanRemoval.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    var _sentenceFormat = _btnConfirmAmortizationPlanRemoval.Text as StringFormatValueWrapper;
                    foreach (var _item in _sentenceFormat.Values)
                        _sentenceValues.Add(new { name=string.Empty, value=_item.HasValue ? _item.Value : string.Empty });
                    _btnConfirmAmortizationPlanRemoval.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }


                // Click triggers run in the order they are added. The server call comes first, and
                // BlockForm holds the form while the AJAX GET is pending.
                _btnConfirmAmortizationPlanRemoval.OnClick
                .Add(
                  new MVCViewElementCallActionTrigger
                  {
                      AreaName = "Tendering",
                      ControllerName = "ChangeRequestSettingsForAmendmentSupport",
                      ActionName = "RemoveAmortizationPlan",
                      UseAjax = true,
                      BlockForm = true,
                      Method = HttpVerbs.Get
                  });
                // Added after the server call, so the dialog closes after the removal request has
                // been sent. The JavaScript this of the clicked element is passed as the first
                // argument to CloseModalDialog.
                _btnConfirmAmortizationPlanRemoval.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalDialog", InsertThisLiteralAsFirstArgument = true });
                // The key joins the controller name and action name used by the trigger above, and
                // is passed with the button to GetServiceActionConfiguration.
                GetServiceActionConfiguration(new[] { "ChangeRequestSettingsForAmendmentSupport.RemoveAmortizationPlan" }, _btnConfirmAmortizationPlanRemoval);

                AddViewElementInstance("ConfirmAmortizationPlanRemoval", _btnConfirmAmortizationPlanRemoval);
            }
        }

        /// <summary>
        /// Cancel has no server trigger. It only closes the dialog through the same script call the
        /// Ok button uses.
        /// </summary>
        public virtual void InitializeCancelAmortizationPlanRemovalElement()
        {
            if (_btnCancelAmortizationPlanRemoval == null)
            {
                var _localHelpText = new StringValueWrapper("Cancel");
                _btnCancelAmortizationPlanRemoval = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnCancelAmortizationPlanRemoval")
                {
                    Controller = this,
                    Id = "btnCancelAmortizationPlanRemoval",
                    CssClass = "btn btn-sm btn-main ",
                    ParentElement = _mdboxAmortizationPlanRemoval,
                    HelpText = _localHelpText,
                    Title = _localHelpText,
                    Text = _localHelpText,
                };

                // Determine sentece values and add it as data attribute
                if (_btnCancelAmortizationPlanRemoval.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    var _sentenceFormat = _btnCancelAmortizationPlanRemoval.Text as StringFormatValueWrapper;
                    foreach (var _item in _sentenceFormat.Values)
                        _sentenceValues.Add(new { name=string.Empty, value=_item.HasValue ? _item.Value : string.Empty });
                    _btnCancelAmortizationPlanRemoval.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }


                _btnCancelAmortizationPlanRemoval.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalDialog", InsertThisLiteralAsFirstArgument = true });

                AddViewElementInstance("CancelAmortizationPlanRemoval", _btnCancelAmortizationPlanRemoval);
            }
        }

        /// <summary>
        /// Builds the BPIN dialog. It does not open on load, closes on Esc and on a modal click,
        /// has a title close button, has no actions area and is 650 pixels wide.
        /// </summary>
        public virtual void InitializeBPINConsultModalElement()
        {
            if (_mdboxBPINConsultModal == null)
            {
                var _localHelpText = new StringValueWrapper("");
                {
                    // The dialog must exist before its content zone is built, because the zone
                    // copies _mdboxBPINConsultModal as its ParentElement when it is constructed.
                    _mdboxBPINConsultModal = new MVCViewModalDialog("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.mdboxBPINConsultModal")
                    {
                        Controller = this,
                        Id = "mdboxBPINConsultModal",
                        CssClass = "bModal FenlalioModalDialogBox Top35",
                        HelpText = _localHelpText,
                        Title = _localHelpText,
                        DialogTitle = new StringValueWrapper("BPIN Information"),
                        AddTitle = BooleanValueWrapper.TRUE,
                        AddTitleCloseButton = BooleanValueWrapper.TRUE,
                        AddActionsArea = BooleanValueWrapper.FALSE,
                        AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
                        AutoOpen = BooleanValueWrapper.FALSE,
                        ScrollBar = BooleanValueWrapper.FALSE,
                        EscClose = BooleanValueWrapper.TRUE,
                        ModalClose = BooleanValueWrapper.TRUE,
                        DialogWidth = new IntValueWrapper(650),
                    };

                    // Replaces any previous child list. If the zone field is already set, the zone
                    // initializer leaves it alone and that existing zone becomes the only child.
                    _mdboxBPINConsultModal.ChildElements = new MVCViewElementCollection<MVCViewElement>(); InitializeBPINConsultModalBPINConsultMVCElement();
                    _mdboxBPINConsultModal.ChildElements.Add(_mdboxBPINConsultModalCtzBPINConsultMVC);

                    // Inline display:none keeps the markup hidden until script opens the dialog,
                    // which matches AutoOpen being false.
                    _mdboxBPINConsultModal.Attributes["Style"] = "display:none";

                }
                ViewData["mdboxBPINConsultModal"] = _mdboxBPINConsultModal;

                AddViewElementInstance("BPINConsultModal", _mdboxBPINConsultModal);
            }
        }

        /// <summary>
        /// The model values are read when this runs, so later changes to BPINCode, BPINYear or
        /// CallBPINWebService do not reach this zone while the field stays set.
        /// </summary>
        public virtual void InitializeBPINConsultModalBPINConsultMVCElement()
        {
            if (_mdboxBPINConsultModalCtzBPINConsultMVC == null)
            {
                // Unlike the other elements, the zone has a null key. Instance mode points it at
                // the named MVC instance and action instead of a local view.
                _mdboxBPINConsultModalCtzBPINConsultMVC = new MVCViewContentZone(null)
                {
                    Controller = this,
                    Id = "mdboxBPINConsultModal_ctzBPINConsultMVC",
                    ParentElement = _mdboxBPINConsultModal,
                    Mode = ContentZoneModeEnum.Instance,
                    MVCInstance = "CommonLibrary.Common.BPINContractInformationResults",
                    ActionName = "GetBPINInformation",
                    Arguments = new MVCViewArgumentCollection
                    (
                        new MVCViewArgument { Name = "existsCallBackAction", Value = new BooleanValueWrapper(true) }
                        ,
                        new MVCViewArgument { Name = "bPINCode", Value = Model.BPINCode }
                        ,
                        new MVCViewArgument { Name = "bPINYear", Value = Model.BPINYear }
                        ,
                        new MVCViewArgument { Name = "parentAreaName", Value = new StringValueWrapper(AREA_NAME) }
                        ,
                        new MVCViewArgument { Name = "parentControllerName", Value = new StringValueWrapper(CONTROLLER_NAME) }
                        ,
                        new MVCViewArgument { Name = "parentActionName", Value = new StringValueWrapper("OnBPINInformationConsulted") }
                        ,
                        new MVCViewArgument { Name = "parentModelKey", Value = (Model.ModelKey) }
                        ,
                        new MVCViewArgument { Name = "callBPINWebService", Value = Model.CallBPINWebService }
                        ,
                        new MVCViewArgument { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }
                        ,
                        new MVCViewArgument { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }
                    )
                };
                // The key names the remote instance and action, not this controller, so the
                // configuration lookup matches the zone's real target.
                GetServiceActionConfiguration(new[] { "BPINContractInformationResults.GetBPINInformation" }, _mdboxBPINConsultModalCtzBPINConsultMVC);

                AddViewElementInstance("BPINConsultModalBPINConsultMVC", _mdboxBPINConsultModalCtzBPINConsultMVC);
            }
        }



        /// <summary>
        /// Order matters. The dialog and cell fields the child elements use as parents must exist
        /// before those children are built, and OnAfterInitializeElements sees every element that
        /// the calls above created.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeChangeRequestSettingsElement();
            InitializeAmortizationPlanRemovalElement();
            InitializeBPINConsultModalElement();

            OnAfterInitializeElements();
        }

        /// <summary>
        /// Empty by default. Being protected and virtual, a derived class can override it to act on
        /// the flat tree element it receives.
        /// </summary>
        protected virtual void OnAfterLotsListTreeElementHasInitialized(MVCViewFlatTree element)
        {

        }
    }
}
