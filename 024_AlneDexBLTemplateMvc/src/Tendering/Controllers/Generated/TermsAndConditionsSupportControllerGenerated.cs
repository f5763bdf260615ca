/*
 * Builds and serves a modal support view that shows the delivery panel model's legal disclaimer
 * text with one cancel button. The controller assembles a tree of view elements on demand: a form
 * holding a disclaimer div with a literal, a break line and a button container with the cancel
 * button. It puts the form into ViewData for the view. The View and Cancel actions each close the
 * modal when there is no model, then pass a credit check and a before-action meta action, build
 * the elements, render the same view and record credit use only after a successful action.
 * SetModelDefaultValues fills unset model values with zero or false.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.DataExchange;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Modals;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract class TermsAndConditionsSupportControllerGenerated : BusinessLineSupportControllerBase<DeliveryPanelModel>
    {
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "TermsAndConditionsSupport";
        private const string VIEW_NAME = "~/Areas/Tendering/Views/DeliveryPanel/TermsAndConditionsSupportView.aspx";
        /// <summary>
        /// Each element field stays null until its Initialize method builds it, and every
        /// Initialize method skips building when the field is already set, so one controller
        /// instance keeps reusing one tree until CleanElements clears these fields.
        /// </summary>
        protected MVCViewForm _frmform01;
        protected MVCViewDiv _divTermsOfProposalDescriptionModal;
        protected MVCViewLiteral _litDisclaimer2;
        protected MVCViewBreakline _frmform01Brkbrk_01;
        protected MVCViewDiv _divButtonsContainer;
        protected MVCViewButton _btnCancelButton;
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes, filled on the first call.
        /// </summary>
        private List<string> availableScreenCodes;

        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Also used as the prefix of the credit action keys, for example
        /// "BusinessLine.Tendering.TermsAndConditions" + ".TermsAndConditionsSupport.View".
        /// </summary>
        public override string ScreenCode
        {
            get { return "BusinessLine.Tendering.TermsAndConditions"; }
        }

        /// <summary>
        /// After the first call the same list instance is returned each time, so a caller that
        /// changes it changes what every later call returns.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>
                {
                    "BusinessLine.Tendering.OpportunityWorkArea",
                    "BusinessLine.Tendering.OpportunityDossierWorkspace",
                    "Marketplace.Common.WorkArea",
                    "BusinessLine.Tendering.BuyerWorkArea",
                    "BusinessLine.Tendering.BuyerDossierWorkspace",
                    "BusinessLine.Tendering.Marketplace",
                    "BusinessLine.Tendering.DeliveryPanel"
                };
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// The form is created before its children are initialized because each child copies
        /// _frmform01 into ParentElement at construction; building a child first would leave its
        /// parent null. The order of the Add calls gives the order of children: disclaimer div,
        /// break line, buttons container.
        /// </summary>
        public virtual void Initializeform01Element()
        {
            if (_frmform01 == null)
            {
                _frmform01 = new MVCViewForm(null) {Controller = this, Id = "frmform01"};
                _frmform01.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTermsOfProposalDescriptionModalElement();
                _frmform01.ChildElements.Add(_divTermsOfProposalDescriptionModal);
                Initializeform01brk_01Element();
                _frmform01.ChildElements.Add(_frmform01Brkbrk_01);
                InitializeButtonsContainerElement();
                _frmform01.ChildElements.Add(_divButtonsContainer);
                // Makes the finished form available to the view through ViewData under the key
                // "frmform01".
                ViewData["frmform01"] = _frmform01;
            }
        }

        /// <summary>
        /// Builds the disclaimer div under the form and fills it with the disclaimer literal, which
        /// must be created after the div so that its ParentElement is set.
        /// </summary>
        public virtual void InitializeTermsOfProposalDescriptionModalElement()
        {
            if (_divTermsOfProposalDescriptionModal == null)
            {
                _divTermsOfProposalDescriptionModal = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divTermsOfProposalDescriptionModal",
                    CssClass = "MainColor9",
                    ParentElement = _frmform01
                };
                _divTermsOfProposalDescriptionModal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDisclaimer2Element();
                _divTermsOfProposalDescriptionModal.ChildElements.Add(_litDisclaimer2);
            }
        }

        public virtual void InitializeDisclaimer2Element()
        {
            if (_litDisclaimer2 == null)
            {
                // ValueNode is a lambda, so the disclaimer text is read from Model when the node
                // is evaluated, not when the element is constructed.
                _litDisclaimer2 = new MVCViewLiteral(null)
                {
                    Controller = this, Id = "litDisclaimer2", ValueNode = () => Model.LegalDisclaimerText,
                    ParentElement = _divTermsOfProposalDescriptionModal
                };
                // When the text is a format wrapper, each format argument becomes an entry with an
                // empty key and its value, or an empty string if it has none. For two arguments
                // "A" and one without a value, the attribute holds two entries with values "A" and
                // "", serialized for use as an HTML attribute.
                if (_litDisclaimer2.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = _litDisclaimer2.Text as
                        StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        sentenceValues.Add(
                            new
                            {
                                key = string.Empty,
                                    value = value.HasValue ? value.Value : string.Empty
                            });
                    }

                    _litDisclaimer2.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Only a disclaimer node that exists and is enabled gets a NodeId named
                // "litDisclaimer2", which ties the model node to this element's id; a null or
                // disabled node keeps its current NodeId.
                if (!ReferenceEquals(this.Model.LegalDisclaimerText, null) && Model
                    .LegalDisclaimerText.IsEnabled)
                {
                    MVCViewElementNodeIdentifier modelIdentifier = new MVCViewElementNodeIdentifier(
                        this.Model.LegalDisclaimerText);
                    modelIdentifier.Name = "litDisclaimer2";
                    this.Model.LegalDisclaimerText.NodeId = modelIdentifier;
                }
            }
        }

        public virtual void Initializeform01brk_01Element()
        {
            if (_frmform01Brkbrk_01 == null)
            {
                _frmform01Brkbrk_01 = new MVCViewBreakline(null)
                    {Controller = this, Id = "frmform01_brkbrk_01", ParentElement = _frmform01};
            }
        }

        /// <summary>
        /// Creates the right-floated button container under the form and adds the cancel button as
        /// its only child.
        /// </summary>
        public virtual void InitializeButtonsContainerElement()
        {
            if (_divButtonsContainer == null)
            {
                _divButtonsContainer = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divButtonsContainer",
                    CssClass = "pull-right",
                    ParentElement = _frmform01
                };
                _divButtonsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCancelButtonElement();
                _divButtonsContainer.ChildElements.Add(_btnCancelButton);
            }
        }

        public virtual void InitializeCancelButtonElement()
        {
            if (_btnCancelButton == null)
            {
                StringValueWrapper valueWrapper;
                // One wrapper instance serves as HelpText, Title and Text, so all three show
                // "Cancel".
                valueWrapper = new StringValueWrapper("Cancel");
                _btnCancelButton = new MVCViewButton
                    ("BusinessLine.Tendering.TermsAndConditions.btnCancelButton")
                {
                    Controller = this,
                    Id = "btnCancelButton",
                    CssClass = "FenlalioBlueButton HeaderUnderline",
                    ParentElement = _divButtonsContainer,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper
                };
                // Same sentence-values handling as for the disclaimer literal, applied to the
                // button text.
                if (_btnCancelButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = _btnCancelButton.Text as
                        StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        sentenceValues.Add(
                            new
                            {
                                key = string.Empty,
                                    value = value.HasValue ? value.Value : string.Empty
                            });
                    }

                    _btnCancelButton.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking the button calls the client-side JavaScript method
                // CloseModalSupportView.
                _btnCancelButton.OnClick.Add
                (
                    new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "CloseModalSupportView"
                    });
            }
        }

        /// <summary>
        /// Base elements are initialized first, then the form tree, and OnAfterInitializeElements
        /// runs last so it sees every element already built. A second call on the same instance
        /// rebuilds nothing unless CleanElements ran in between.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            Initializeform01Element();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Clearing all six element fields makes the next InitializeElements build a fresh tree,
        /// since each Initialize method only builds when its field is null.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmform01 = null;
            _divTermsOfProposalDescriptionModal = null;
            _litDisclaimer2 = null;
            _frmform01Brkbrk_01 = null;
            _divButtonsContainer = null;
            _btnCancelButton = null;
        }

        /// <summary>
        /// Only values with no value yet are set; existing values are kept. Counters and the
        /// timestamp values default to 0 and the flags default to false.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.TimestampsToUse.HasValue)
            {
                Model.TimestampsToUse.Value = 0;
            }
            if (!Model.AllowVariantProposals.HasValue)
            {
                Model.AllowVariantProposals.Value = false;
            }
            if (!Model.HasAmendments.HasValue)
            {
                Model.HasAmendments.Value = false;
            }
            if (!Model.TotalProposalsReadyToSubmit.HasValue)
            {
                Model.TotalProposalsReadyToSubmit.Value = 0;
            }
            if (!Model.TotalProposalsInEdition.HasValue)
            {
                Model.TotalProposalsInEdition.Value = 0;
            }
            if (!Model.TimestampBalance.HasValue)
            {
                Model.TimestampBalance.Value = 0;
            }
            if (!Model.HasExecutionTime.HasValue)
            {
                Model.HasExecutionTime.Value = false;
            }
            if (!Model.CheckTimestampBalance.HasValue)
            {
                Model.CheckTimestampBalance.Value = false;
            }
            if (!Model.CanSubmit.HasValue)
            {
                Model.CanSubmit.Value = false;
            }
        }

        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// The body is empty, so posted form data is not copied into the model here; because the
        /// method is virtual, a derived class can supply that step.
        /// </summary>
        public virtual void FillModelWithform01FormData(FormCollection frmData)
        {
        }

        private void form01UpdateReferenceDataVersionNorm()
        {
        }

        private void form01ExtensibleAttributesUpdate()
        {
        }

        [HttpGet]
        public ActionResult View()
        {
            // A missing model closes the modal at once, before any credit check or meta action
            // runs.
            if (Model == null)
            {
                return CloseModal();
            }
            // This EmptyResult is what an Ajax request gets back when the credit check or the
            // before-action meta action fails, because only non-Ajax requests re-render the view
            // on those paths.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("TermsAndConditionsSupport.View"))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    actionResult = ViewInternal();
                    // The after-action meta action runs only when the before-action one passed,
                    // and it runs after the view result has been built.
                    ExecuteAfterActionMetaAction("View");

                    // Credit use is recorded only when the action is reported successful; failed
                    // checks record nothing.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction
                        (
                            this,
                            ScreenCode + ".TermsAndConditionsSupport.View",
                            CONTROLLER_NAME,
                            "BusinessLine"
                        );
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are built here because this path skips ViewInternal, which
                        // would otherwise build them; the view then renders with the failure
                        // message added just before.
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // Same re-render as the meta-action failure path, this time carrying the
                    // insufficient-credits message.
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Builds the element tree and the view actions before rendering, so the view gets both.
        /// Being virtual, it is the point where a derived class can change what the View action
        /// renders.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Mirrors View step for step with its own credit key, "TermsAndConditionsSupport.Cancel".
        /// It renders the same view rather than closing the modal itself; closing is done on the
        /// client by the button's trigger.
        /// </summary>
        [HttpGet]
        public ActionResult Cancel()
        {
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("TermsAndConditionsSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    actionResult = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction
                        (
                            this,
                            ScreenCode + ".TermsAndConditionsSupport.Cancel",
                            CONTROLLER_NAME,
                            "BusinessLine"
                        );
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Does the same as ViewInternal, so Cancel and View render identical output unless a
        /// derived class overrides one of them.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Always true for this controller.
        /// </summary>
        public override bool IsSupportController
        {
            get { return true; }
        }
    } // End of Class TermsAndConditionsSupportControllerGenerated
} // End of Namespace
