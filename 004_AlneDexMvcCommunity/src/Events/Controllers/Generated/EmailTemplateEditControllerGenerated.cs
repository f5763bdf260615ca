/*
 * Drives an email template editing screen. The Create and Update GET actions build a model, fill
 * it from the events service and then build a tree of view elements. Four postback actions bind
 * posted form data onto that model and answer through overridable *Internal methods. Each
 * Initialize…Element method creates its element only while its field is null, copies its parent's
 * field into ParentElement and then calls its children's initializers, so
 * InitializeMainFormElement builds the whole tree top-down and a parent must exist before its
 * children. Button labels come from Model.CurrentPerspective, and every action runs a credit check
 * and before and after meta actions around its Internal step.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using System;
    using System.Text;
    using System.Xml.Serialization;
    using System.Xml.XPath;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using System.ServiceModel.Channels;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using AlneDex.Mvc.Community.Events.Models;
    using AlneDex.Services.Community.Contracts.Events;

    /// <summary>
    /// Abstract, so it is used through a subclass. The virtual Initialize…Element methods, the
    /// *Internal action bodies and the empty hooks such as ProcessCreateBoundArguments or
    /// AddValidationNodesForRefreshModelOpenModal are where such a subclass changes behaviour
    /// without touching the shared action pipeline.
    /// </summary>
    public abstract class EmailTemplateEditControllerGenerated : CommunityControllerBase<EmailTemplateEditModel>
    {
        /*  Start area stub */
        private const String AREA_NAME = "Events";

        /*  Start controller stub */
        private const String CONTROLLER_NAME = "EmailTemplateEdit";

        /// <summary>
        /// View rendered by every View(ViewName, Model) call below, including the error paths that
        /// re-render the page.
        /// </summary>
        private const String VIEW_NAME = "EmailTemplateEdit";

        /// <summary>
        /// Widget with the available toolbar items
        /// </summary>
        protected enum ToolBarEnum
        {
            /// <summary>
            /// Type argument of both toolbar widgets. UpdateAndBack is the DefaultSelected of both,
            /// and the other names match the toolbar's buttons and its Cancel link.
            /// </summary>
            Back, SendSampleButton, UpdateAndBack, Save, ClosePopUp
        }

        /// <summary>
        /// Feeds the top toolbar's Selected delegate, which the bottom toolbar copies, so an
        /// override changes the selected item of both toolbars at once. Returning null reports no
        /// selected item.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }


        /// <summary>
        /// Current perspective of the EmailTemplateEditController controller.
        /// </summary>
        private EmailTemplateEditPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Current init action of the EmailTemplateEditController controller.
        /// </summary>
        private EmailTemplateEditInitActionEnum? _currentInitAction;

        /// <summary>
        /// Set from the id route value by Create. Within this class it is read only through the
        /// CreateId property.
        /// </summary>
        private Int64? _createId;
        /// <summary>
        /// Set from the id route value by Update. FillInitModelRequestMessage sends it as req.Id
        /// when the init action is Update, so the init request carries the template id.
        /// </summary>
        private Int64? _updateId;

        /// <summary>
        /// Gets the ReleaseName of the EmailTemplateEditController controller.
        /// </summary>
        /// <value>The ReleaseName .</value>
        public override String ReleaseName { get { return "Community"; } }

        /// <summary>
        /// Gets the AreaName of the EmailTemplateEditController controller.
        /// </summary>
        /// <value>The AreaName.</value>
        public override String AreaName { get { return AREA_NAME; } }

        /// <summary>
        /// Gets the ControllerName of the EmailTemplateEditController controller.
        /// </summary>
        /// <value>The ControllerName.</value>
        public override String ControllerName { get { return CONTROLLER_NAME; } }

        /// <summary>
        /// Gets the View name of the EmailTemplateEditController controller.
        /// </summary>
        /// <value>The View name.</value>
        public override String ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// Gets the ScreenCode of the EmailTemplateEditController controller.
        /// </summary>
        /// <value>The ScreenCode .</value>
        public override string ScreenCode { get { return "Community.Events.EmailTemplateEdit"; } }

        /// <summary>
        /// Lets callers read or replace the id that Create stored. The setter does no checking.
        /// </summary>
        public Int64? CreateId
        {
            get
            {
                return _createId;
            }
            set
            {
                _createId = value;
            }
        }

        /// <summary>
        /// Initializes properties that were not initialized directly because they depended on the MVC Controller instance ( or the controller calculates his value from the Model ).
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The breadcrumb is built once per controller instance. Later calls leave both the
            // existing breadcrumb and its ViewData entry untouched.
            if (_breadcrumb == null)
            {
                // Items go into _list in the order they are added: the current screen's label
                // first, then the management link, then the dashboard link.
                _breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>(),
                };

                //Screen Label Stub
                MVCViewLabel screenLabel = new MVCViewLabel("Community.Events.EmailTemplateEdit.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel",
                    Text = new StringValueWrapper("Template Edit")
                };
                // The current screen gets a label with no click trigger, unlike the two links
                // added below.
                _breadcrumb._list.Add(screenLabel);

                {
                    // Link to the template management screen in the same area. Its click behaviour
                    // comes only from the trigger attached below.
                    MVCViewLink screenReleasecommunityContainereventsLink = new MVCViewLink("Community.Events.EmailTemplateManagement.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper("Templates Management"),
                        CssClass = "BreadCrumbLink"
                    };
                    _breadcrumb._list.Add(screenReleasecommunityContainereventsLink);

                    // Redirects to the Index action of EmailTemplateManagement in AREA_NAME under
                    // the Community release.
                    MVCViewElementRedirectToActionTrigger screenReleasecommunityContainereventsLinkTrigger = new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = AREA_NAME,
                        ControllerName = "EmailTemplateManagement",
                        ReleaseName = "Community",
                    };

                    screenReleasecommunityContainereventsLink.OnClick.Add(screenReleasecommunityContainereventsLinkTrigger);

                    // These screen codes match the two entries returned by
                    // BreadCrumbAvailabledScreenCodes. Keep both lists in step when adding or
                    // removing a breadcrumb level.
                    _breadcrumb.ScreenCodes.Add("Community.Events.EmailTemplateManagement");

                    // The dashboard link points to the Common area rather than AREA_NAME, so its
                    // trigger names that area explicitly.
                    MVCViewLink screenReleasecommunityContainercommonLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper("Admin Dashboard"),
                        CssClass = "BreadCrumbLink"
                    };
                    _breadcrumb._list.Add(screenReleasecommunityContainercommonLink);

                    MVCViewElementRedirectToActionTrigger screenReleasecommunityContainercommonLinkTrigger = new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = "Common",
                        ControllerName = "AdminDashboard",
                        ReleaseName = "Community",
                    };
                    screenReleasecommunityContainercommonLink.OnClick.Add(screenReleasecommunityContainercommonLinkTrigger);

                    _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

                    // The view reads the breadcrumb from ViewData under breadcrumbKey. It is
                    // stored there only on the call that first builds the breadcrumb.
                    ViewData["breadcrumbKey"] = _breadcrumb;
                }
            }
        }

        private List<string> availableScreenCodes;
        /// <summary>
        /// Returns the same lazily built list on every call, holding the management and dashboard
        /// screen codes. A caller that adds to the list changes what later calls see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Events.EmailTemplateManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }
            /// <summary>
            /// Root of the element tree. InitializeMainFormElement builds it and CleanElements
            /// clears it.
            /// </summary>
            protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Element that represents the frmMainForm form. Contains all elements that belong to its sub tree in the Model.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The same null guard appears in every element initializer. An existing element is
            // reused, so running InitializeElements again does not rebuild the tree unless
            // CleanElements ran first.
            if (_frmMainForm == null)
            {
                // The form is stored in its field before any child initializer runs, because each
                // child copies _frmMainForm into its ParentElement.
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                // Children are added in render order: the two hidden CSS fields first, then the
                // content container that holds the toolbars and the fields.
                InitializeEmailHelperCustomCssElement();
                _frmMainForm.ChildElements.Add(_hdnEmailHelperCustomCss);
                InitializeCustomSkinCssElement();
                _frmMainForm.ChildElements.Add(_hdnCustomSkinCss);
                InitializeContentDivTemplateDefinitionElement();
                _frmMainForm.ChildElements.Add(_divContentDivTemplateDefinition);

                // The view reads the form tree from ViewData under frmMainForm.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        protected MVCViewHidden _hdnEmailHelperCustomCss;
        /// <summary>
        /// Element that represents the hdnEmailHelperCustomCss hidden element.
        /// </summary>
        public virtual void InitializeEmailHelperCustomCssElement()
        {
            if (_hdnEmailHelperCustomCss == null)
            {
                // ValueNode is a delegate that is read later, while Value takes the node as it is
                // now. Both point at Model.EmailHelperCustomCss, which FillModel sets from the
                // service response.
                _hdnEmailHelperCustomCss = new MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "hdnEmailHelperCustomCss",
                    Name = "EmailHelperCustomCss",
                    ValueNode = () => Model.EmailHelperCustomCss,
                    ParentElement = _frmMainForm,
                    Value = Model.EmailHelperCustomCss,
                };
                // The node gets an identifier linking it to the hdnEmailHelperCustomCss element
                // only when the node exists and is enabled. A null or disabled node is left
                // without a NodeId.
                if (!object.ReferenceEquals(Model.EmailHelperCustomCss, null) && Model.EmailHelperCustomCss
                        .IsEnabled)
                {
                    var hdnEmailHelperCustomCssNodeId = new MVCViewElementNodeIdentifier(Model.EmailHelperCustomCss);
                    hdnEmailHelperCustomCssNodeId.Name = "hdnEmailHelperCustomCss";
                    Model.EmailHelperCustomCss.NodeId = hdnEmailHelperCustomCssNodeId;
                }
            }
        }

        protected MVCViewHidden _hdnCustomSkinCss;
        /// <summary>
        /// Element that represents the hdnCustomSkinCss hidden element.
        /// </summary>
        public virtual void InitializeCustomSkinCssElement()
        {
            if (_hdnCustomSkinCss == null)
            {
                // Same pattern as the other hidden field, bound to Model.CustomSkinCss, which
                // FillModel also fills from the service response.
                _hdnCustomSkinCss = new MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "hdnCustomSkinCss",
                    Name = "CustomSkinCss",
                    ValueNode = () => Model.CustomSkinCss,
                    ParentElement = _frmMainForm,
                    Value = Model.CustomSkinCss,
                };
                // As above, a NodeId is attached only to a non-null, enabled CustomSkinCss node.
                if (!object.ReferenceEquals(Model.CustomSkinCss, null) && Model.CustomSkinCss
                        .IsEnabled)
                {
                    var hdnCustomSkinCssNodeId = new MVCViewElementNodeIdentifier(Model.CustomSkinCss);
                    hdnCustomSkinCssNodeId.Name = "hdnCustomSkinCss";
                    Model.CustomSkinCss.NodeId = hdnCustomSkinCssNodeId;
                }
            }
        }

        protected MVCViewDiv _divContentDivTemplateDefinition;
        /// <summary>
        /// Element that represents the divContentDivTemplateDefinition div element.
        /// </summary>
        public virtual void InitializeContentDivTemplateDefinitionElement()
        {
            if (_divContentDivTemplateDefinition == null)
            {
                // Container with the FormContainer class. It holds the top toolbar, the template
                // fields and the bottom toolbar.
                _divContentDivTemplateDefinition = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divContentDivTemplateDefinition",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                // Order matters here. The bottom toolbar copies DefaultSelected and Selected from
                // the top toolbar, so the top one must be built first; otherwise
                // _divTopToolBarDivTbToolBar would still be null when the bottom initializer reads
                // it.
                InitializeTopToolBarDivElement();
                _divContentDivTemplateDefinition.ChildElements.Add(_divTopToolBarDiv);
                InitializeTemplateDivDefinitionElement();
                _divContentDivTemplateDefinition.ChildElements.Add(_divTemplateDivDefinition);
                InitializeBottomToolBarDivElement();
                _divContentDivTemplateDefinition.ChildElements.Add(_divBottomToolBarDiv);
            }
        }

        protected MVCViewDiv _divTopToolBarDiv;
        /// <summary>
        /// Element that represents the divTopToolBarDiv div element.
        /// </summary>
        public virtual void InitializeTopToolBarDivElement()
        {
            if (_divTopToolBarDiv == null)
            {
                // Wrapper div whose only child is the top toolbar widget.
                _divTopToolBarDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divTopToolBarDiv",
                    ParentElement = _divContentDivTemplateDefinition,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeTopToolBarDivToolBarElement();
                _divTopToolBarDiv.ChildElements.Add(_divTopToolBarDivTbToolBar);
            }
        }

        protected MVCViewToolBarWidget<EmailTemplateEditControllerGenerated.ToolBarEnum> _divTopToolBarDivTbToolBar;
        /// <summary>
        /// Element that represents the divTopToolBarDiv_tbToolBar tool bar element.
        /// </summary>
        public virtual void InitializeTopToolBarDivToolBarElement()
        {
            if (_divTopToolBarDivTbToolBar == null)
            {
                // TranslatedTextFunction ignores the folder name and wraps the label text
                // unchanged. Selected defers to GetToolBarSelectedItem each time the delegate is
                // evaluated, not at build time.
                _divTopToolBarDivTbToolBar = new MVCViewToolBarWidget<EmailTemplateEditControllerGenerated.ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "divTopToolBarDiv_tbToolBar",
                    ParentElement = _divTopToolBarDiv,
                    DefaultSelected = ToolBarEnum.UpdateAndBack,
                    Selected = () => GetToolBarSelectedItem(),
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
                };

                // The left side of the toolbar holds only the Cancel link.
                _divTopToolBarDivTbToolBar.LeftElements = new MVCViewElementCollection();
                InitializeTopToolBarDivToolBarBackElement();
                _divTopToolBarDivTbToolBar.LeftElements.Add(_divTopToolBarDivTbToolBarLnkBack);
                // This inline script hides the top Cancel link, found by its element id, when
                // history.length is 1. The id in the string must match the Id set in
                // InitializeTopToolBarDivToolBarBackElement, or the script stops finding the link.
                _divTopToolBarDivTbToolBar.Instructions.Add(new MVCViewLiteralElement(null){Content = "<script> if(history.length == 1) $('#divTopToolBarDiv_tbToolBar_lnkBack').hide(); </script>"});


                // The right-hand items appear in display order: Send Sample, save-and-back, save,
                // then Close.
                _divTopToolBarDivTbToolBar.RightElements = new MVCViewElementCollection();
                InitializeTopToolBarDivToolBarSendSampleButtonElement();
                _divTopToolBarDivTbToolBar.RightElements.Add(_divTopToolBarDivTbToolBarBtnSendSampleButton);
                InitializeUpdateAndBackElement();
                _divTopToolBarDivTbToolBar.RightElements.Add(_btnUpdateAndBack);
                InitializeSaveElement();
                _divTopToolBarDivTbToolBar.RightElements.Add(_btnSave);
                InitializeTopToolBarDivToolBarClosePopUpElement();
                _divTopToolBarDivTbToolBar.RightElements.Add(_divTopToolBarDivTbToolBarBtnClosePopUp);

                // Called after all items are in place, so an override of OnPageToolBarInitialize
                // sees the complete toolbar.
                OnPageToolBarInitialize(_divTopToolBarDivTbToolBar);
            }
        }

        protected MVCViewButton _divTopToolBarDivTbToolBarBtnSendSampleButton;
        /// <summary>
        /// Element that represents the divTopToolBarDiv_tbToolBar_btnSendSampleButton Button element.
        /// </summary>
        public virtual void InitializeTopToolBarDivToolBarSendSampleButtonElement()
        {
            if (_divTopToolBarDivTbToolBarBtnSendSampleButton == null)
            {
                // HelpText and Title come from the perspective lookups. These give an empty-string
                // wrapper in the Create or Update perspective and null in any other.
                _divTopToolBarDivTbToolBarBtnSendSampleButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Id = "divTopToolBarDiv_tbToolBar_btnSendSampleButton",
                    ParentElement = _divTopToolBarDivTbToolBar,
                    HelpText = InitializePerspectivePlaceholderHelpText("SendSamplePlaceHolder"),
                    Title = InitializePerspectivePlaceholderToolTip("SendSamplePlaceHolder"),
                };
                // Text is set after construction because the lookup also needs the built element
                // to call SetSentenceCode on it. For example, in the Create perspective it sets
                // the code Create_SendSamplePlaceHolder.
                _divTopToolBarDivTbToolBarBtnSendSampleButton.Text = InitializePerspectivePlaceholderValue("SendSamplePlaceHolder", _divTopToolBarDivTbToolBarBtnSendSampleButton);
                InitializePerspectivePlaceholderValue("SendSamplePlaceHolder", _divTopToolBarDivTbToolBarBtnSendSampleButton);

                // Clicking posts to RefreshModelOpenModal by Ajax, with BypassFormSubmit false and
                // BlockForm true. That action binds the posted frmData before validating.
                _divTopToolBarDivTbToolBarBtnSendSampleButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "RefreshModelOpenModal",
                    UseAjax = true,
                    BlockForm = true
                });
                // The action key passed here is the same string that RefreshModelOpenModal checks
                // with HasCreditsToPerformAction.
                this.GetServiceActionConfiguration(new string[] { "EmailTemplateEdit.RefreshModelOpenModal" }, _divTopToolBarDivTbToolBarBtnSendSampleButton);
            }
        }

        protected MVCViewButton _btnUpdateAndBack;
        /// <summary>
        /// Element that represents the btnUpdateAndBack Button element.
        /// </summary>
        public virtual void InitializeUpdateAndBackElement()
        {
            if (_btnUpdateAndBack == null)
            {
                // Unlike the other toolbar items, its Id has no toolbar prefix. Its label is
                // Create and Back or Update and Back, depending on the perspective.
                _btnUpdateAndBack = new MVCViewButton(null)
                {
                    Controller = this,
                    Id = "btnUpdateAndBack",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _divTopToolBarDivTbToolBar,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveAndBack"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveAndBack"),
                };
                _btnUpdateAndBack.Text = InitializePerspectivePlaceholderValue("SaveAndBack", _btnUpdateAndBack);
                InitializePerspectivePlaceholderValue("SaveAndBack", _btnUpdateAndBack);

                // Posts by Ajax to SaveAndReturn, which validates the model before calling
                // SaveAndReturnInternal.
                _btnUpdateAndBack.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SaveAndReturn",
                    UseAjax = true,
                    BlockForm = true
                });
                // The key matches the credit check in SaveAndReturn.
                this.GetServiceActionConfiguration(new string[] { "EmailTemplateEdit.SaveAndReturn" }, _btnUpdateAndBack);
            }
        }

        protected MVCViewButton _btnSave;
        /// <summary>
        /// Element that represents the btnSave Button element.
        /// </summary>
        public virtual void InitializeSaveElement()
        {
            if (_btnSave == null)
            {
                // The label is Create or Update depending on the perspective, looked up through
                // the SaveButton key.
                _btnSave = new MVCViewButton(null)
                {
                    Controller = this,
                    Id = "btnSave",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _divTopToolBarDivTbToolBar,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveButton"),
                };
                _btnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
                InitializePerspectivePlaceholderValue("SaveButton", _btnSave);

                // Three triggers run on click, in list order. First comes a call to the page
                // script cleanUnsafeContent with the literal "txaHTMLCode", then the Ajax post to
                // Save, then dirtyUnsafeContent with the same literal. Reordering the OnClick list
                // changes that sequence.
                _btnSave.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "cleanUnsafeContent",
                    InsertThisLiteralAsFirstArgument = false,
                    Arguments = new MVCViewArgumentCollection(new[]{new MVCViewArgument()
                    {
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = "txaHTMLCode"
                        },
                    }}),
                });
                // Posts to Save, which proceeds only when Model.IsValid holds and Model.Validate()
                // succeeds.
                _btnSave.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                });
                // Added after the postback trigger, so this call is last in the click sequence.
                _btnSave.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "dirtyUnsafeContent",
                    InsertThisLiteralAsFirstArgument = false,
                    Arguments = new MVCViewArgumentCollection(new[]{new MVCViewArgument()
                    {
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = "txaHTMLCode"
                        },
                    }}),
                });
                // The key matches the credit check in Save.
                this.GetServiceActionConfiguration(new string[] { "EmailTemplateEdit.Save" }, _btnSave);
            }
        }

        protected MVCViewButton _divTopToolBarDivTbToolBarBtnClosePopUp;
        /// <summary>
        /// Element that represents the divTopToolBarDiv_tbToolBar_btnClosePopUp Button element.
        /// </summary>
        public virtual void InitializeTopToolBarDivToolBarClosePopUpElement()
        {
            if (_divTopToolBarDivTbToolBarBtnClosePopUp == null)
            {
                var staticText = new StringValueWrapper("Close");   
                // IsVisible is a delegate, so visibility is decided at render time. The button
                // shows when the model's DisplayViewAsPopup flag is true or IsSupportController is
                // true.
                _divTopToolBarDivTbToolBarBtnClosePopUp = new MVCViewButton("Community.Events.EmailTemplateEdit.divTopToolBarDiv_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "divTopToolBarDiv_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _divTopToolBarDivTbToolBar,
                    HelpText = staticText,
                    Title = staticText,
                    Text = staticText,
                };


                // A click only calls the page script CloseModalSupportView; nothing is posted to
                // the server.
                _divTopToolBarDivTbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView",
                });
            }
        }

        protected MVCViewLink _divTopToolBarDivTbToolBarLnkBack;
        /// <summary>
        /// Element that represents the divTopToolBarDiv_tbToolBar_lnkBack Link element.
        /// </summary>
        public virtual void InitializeTopToolBarDivToolBarBackElement()
        {
            if (_divTopToolBarDivTbToolBarLnkBack == null)
            {
                var staticText = new StringValueWrapper("Cancel");
                // HelpText, Title and Text all share one Cancel wrapper. OpenInNewWindow is fixed
                // to false through a delegate.
                _divTopToolBarDivTbToolBarLnkBack = new MVCViewLink("Community.Events.EmailTemplateEdit.nullCancel")
                {
                    Controller = this,
                    Id = "divTopToolBarDiv_tbToolBar_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _divTopToolBarDivTbToolBar,
                    HelpText = staticText,
                    Title = staticText,
                    Text = staticText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                                

                // Redirects to Model.PreviousContextUrl, with the management screen's Index action
                // in AREA_NAME given as FallBackAction.
                _divTopToolBarDivTbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                { 
                    Controller = this, 
                    Referer = () => Model.PreviousContextUrl, 
                    FallBackAction = new MVCViewElementRedirectToActionTrigger() 
                    { 
                        Controller = this, 
                        AreaName = AREA_NAME,
                        ControllerName = "EmailTemplateManagement",
                        ActionName = "Index" 
                    } 
                });
                // The key names the management Index action, which is the redirect target, not an
                // action of this controller.
                this.GetServiceActionConfiguration(new string[] { "EmailTemplateManagement.Index" }, _divTopToolBarDivTbToolBarLnkBack);
            }
        }

        protected MVCViewDiv _divTemplateDivDefinition;
        /// <summary>
        /// Element that represents the divTemplateDivDefinition div element.
        /// </summary>
        public virtual void InitializeTemplateDivDefinitionElement()
        {
            if (_divTemplateDivDefinition == null)
            {
                // Holds only the Template Information field set.
                _divTemplateDivDefinition = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divTemplateDivDefinition",
                    CssClass = "MarginBottom0 MarginTop0 PaddingTop7",
                    ParentElement = _divContentDivTemplateDefinition,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeTemplateInformationElement();
                _divTemplateDivDefinition.ChildElements.Add(_fdsTemplateInformation);
            }
        }

        protected MVCViewFieldSet _fdsTemplateInformation;
        /// <summary>
        /// Element that represents the fdsTemplateInformation field set element.
        /// </summary>
        public virtual void InitializeTemplateInformationElement()
        {
            if (_fdsTemplateInformation == null)
            {
                var staticText = new StringValueWrapper("Template Information");
                // Legend, title and help text share one wrapper. The rows are added below in
                // display order: name, description, language, HTML code.
                _fdsTemplateInformation = new MVCViewFieldSet("Community.Events.EmailTemplateEdit.fdsTemplateInformation")
                {
                    Controller = this,
                    Id = "fdsTemplateInformation",
                    ParentElement = _divTemplateDivDefinition,
                    HelpText = staticText,
                    Title = staticText,
                    Legend = staticText,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    SentenceCode = "Community.Events.EmailTemplateEdit.fdsTemplateInformation.ScreenElementHelpText",
                };

                InitializeDivTemplateNameElement();
                _fdsTemplateInformation.ChildElements.Add(_divDivTemplateName);
                InitializeDivTemplateDescriptionElement();
                _fdsTemplateInformation.ChildElements.Add(_divDivTemplateDescription);
                InitializeDivTemplateLanguageElement();
                _fdsTemplateInformation.ChildElements.Add(_divDivTemplateLanguage);
                InitializeDivHTMLCodeElement();
                _fdsTemplateInformation.ChildElements.Add(_divDivHTMLCode);
            }
        }

        protected MVCViewDiv _divDivTemplateName;
        /// <summary>
        /// Element that represents the divDivTemplateName div container element.
        /// </summary>
        public virtual void InitializeDivTemplateNameElement()
        {
            if (_divDivTemplateName == null)
            {
                // Each field row uses the same layout: a row div holding a Width20 pull-left label
                // cell and a Width80 pull-right input cell.
                _divDivTemplateName = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDivTemplateName",
                    CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",
                    ParentElement = _fdsTemplateInformation,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeDivLabelNameElement();
                _divDivTemplateName.ChildElements.Add(_divDivLabelName);
                InitializeDivTemplateNameTxtElement();
                _divDivTemplateName.ChildElements.Add(_divDivTemplateNameTxt);
            }
        }

        protected MVCViewDiv _divDivLabelName;
        /// <summary>
        /// Element that represents the divDivLabelName div container element.
        /// </summary>
        public virtual void InitializeDivLabelNameElement()
        {
            if (_divDivLabelName == null)
            {
                // Label cell of the name row.
                _divDivLabelName = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDivLabelName",
                    CssClass="Width20 pull-left",
                    ParentElement = _divDivTemplateName,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeTemplateNameElement();
                _divDivLabelName.ChildElements.Add(_lblTemplateName);
            }
        }

        protected MVCViewLabel _lblTemplateName;
        /// <summary>
        /// Element that represents the lblTemplateName label element.
        /// </summary>
        public virtual void InitializeTemplateNameElement()
        {
            if (_lblTemplateName == null)
            {
                var staticText = new StringValueWrapper("Template Name:");
                // Static label whose HelpText, Title and Text share the same wrapper.
                _lblTemplateName = new MVCViewLabel("Community.Events.EmailTemplateEdit.lblTemplateName")
                {
                    Controller = this,
                    Id = "lblTemplateName",
                    CssClass = "FontBold pull-right MarginRight10",
                    ParentElement = _divDivLabelName,
                    HelpText = staticText,
                    Title = staticText,
                    Text = staticText,
                };
            }
        }

        protected MVCViewDiv _divDivTemplateNameTxt;
        /// <summary>
        /// Element that represents the divDivTemplateNameTxt div container element.
        /// </summary>
        public virtual void InitializeDivTemplateNameTxtElement()
        {
            if (_divDivTemplateNameTxt == null)
            {
                // Input cell of the name row.
                _divDivTemplateNameTxt = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDivTemplateNameTxt",
                    CssClass = "Width80 pull-right",
                    ParentElement = _divDivTemplateName,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeTemplateNameTxtElement();
                _divDivTemplateNameTxt.ChildElements.Add(_txtTemplateNameTxt);
            }
        }

        protected MVCViewTextBox _txtTemplateNameTxt;
        /// <summary>
        /// Element that represents the txtTemplateNameTxt Text Box element.
        /// </summary>
        public virtual void InitializeTemplateNameTxtElement()
        {
            if (_txtTemplateNameTxt == null)
            {
                var staticText = new StringValueWrapper("");
                // Binds to the template's Name node. MaxLength 100 caps what the text box accepts.
                _txtTemplateNameTxt = new MVCViewTextBox("Community.Events.EmailTemplateEdit.txtTemplateNameTxt")
                {
                    Controller = this,
                    Id = "txtTemplateNameTxt",
                    Name = "txtTemplateNameTxt",
                    ValueNode = () => Model.EmailTemplatetoSave.Value.Name,
                    ParentElement = _divDivTemplateNameTxt,
                    HelpText = staticText,
                    Title = staticText,
                    Value = Model.EmailTemplatetoSave.Value.Name,
                    MaxLength = 100,
                };
                // A NodeId named after the text box is attached only when a template is present
                // and its Name node is non-null and enabled.
                if (Model.EmailTemplatetoSave.HasValue && !object.ReferenceEquals(Model.EmailTemplatetoSave.Value.Name, null) && Model.EmailTemplatetoSave.Value.Name
                        .IsEnabled)
                {
                    var txtTemplateNameTxtNodeId = new MVCViewElementNodeIdentifier(Model.EmailTemplatetoSave.Value.Name);
                    txtTemplateNameTxtNodeId.Name = "txtTemplateNameTxt";
                    Model.EmailTemplatetoSave.Value.Name.NodeId = txtTemplateNameTxtNodeId;
                }
            }
        }

        protected MVCViewDiv _divDivTemplateDescription;
        /// <summary>
        /// Element that represents the divDivTemplateDescription div container element.
        /// </summary>
        public virtual void InitializeDivTemplateDescriptionElement()
        {
            if (_divDivTemplateDescription == null)
            {
                // Description row, with the same two-cell layout as the name row.
                _divDivTemplateDescription = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDivTemplateDescription",
                    CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",
                    ParentElement = _fdsTemplateInformation,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeDivLabelDescriptionElement();
                _divDivTemplateDescription.ChildElements.Add(_divDivLabelDescription);
                InitializeDivTemplateDescriptionTxtElement();
                _divDivTemplateDescription.ChildElements.Add(_divDivTemplateDescriptionTxt);
            }
        }

        protected MVCViewDiv _divDivLabelDescription;
        /// <summary>
        /// Element that represents the divDivLabelDescription div container element.
        /// </summary>
        public virtual void InitializeDivLabelDescriptionElement()
        {
            if (_divDivLabelDescription == null)
            {
                // Label cell of the description row.
                _divDivLabelDescription = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDivLabelDescription",
                    CssClass="Width20 pull-left",
                    ParentElement = _divDivTemplateDescription,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeTemplateDescriptionElement();
                _divDivLabelDescription.ChildElements.Add(_lblTemplateDescription);
            }
        }

        protected MVCViewLabel _lblTemplateDescription;
        /// <summary>
        /// Element that represents the lblTemplateDescription label element.
        /// </summary>
        public virtual void InitializeTemplateDescriptionElement()
        {
            if (_lblTemplateDescription == null)
            {
                var staticText = new StringValueWrapper("Template Description:");
                _lblTemplateDescription = new MVCViewLabel("Community.Events.EmailTemplateEdit.lblTemplateDescription")
                {
                    Controller = this,
                    Id = "lblTemplateDescription",
                    CssClass = "FontBold pull-right MarginRight10",
                    ParentElement = _divDivLabelDescription,
                    HelpText = staticText,
                    Title = staticText,
                    Text = staticText,
                };
            }
        }

        protected MVCViewDiv _divDivTemplateDescriptionTxt;
        /// <summary>
        /// Element that represents the divDivTemplateDescriptionTxt div container element.
        /// </summary>
        public virtual void InitializeDivTemplateDescriptionTxtElement()
        {
            if (_divDivTemplateDescriptionTxt == null)
            {
                // Input cell of the description row.
                _divDivTemplateDescriptionTxt = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDivTemplateDescriptionTxt",
                    CssClass = "Width80 pull-right",
                    ParentElement = _divDivTemplateDescription,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeTempalteDescriptionTxtElement();
                _divDivTemplateDescriptionTxt.ChildElements.Add(_txtTempalteDescriptionTxt);
            }
        }

        protected MVCViewTextBox _txtTempalteDescriptionTxt;
        /// <summary>
        /// Element that represents the txtTempalteDescriptionTxt Text Box element.
        /// </summary>
        public virtual void InitializeTempalteDescriptionTxtElement()
        {
            if (_txtTempalteDescriptionTxt == null)
            {
                var staticText = new StringValueWrapper("");
                // Binds to the Description node with MaxLength 200, twice the limit of the name
                // box.
                _txtTempalteDescriptionTxt = new MVCViewTextBox("Community.Events.EmailTemplateEdit.txtTempalteDescriptionTxt")
                {
                    Controller = this,
                    Id = "txtTempalteDescriptionTxt",
                    Name = "txtTempalteDescriptionTxt",
                    ValueNode = () => Model.EmailTemplatetoSave.Value.Description,
                    ParentElement = _divDivTemplateDescriptionTxt,
                    HelpText = staticText,
                    Title = staticText,
                    Value = Model.EmailTemplatetoSave.Value.Description,
                    MaxLength = 200,
                };
                // Same guard as for the name: the template must be present and its node non-null
                // and enabled.
                if (Model.EmailTemplatetoSave.HasValue && !object.ReferenceEquals(Model.EmailTemplatetoSave.Value.Description, null) && Model.EmailTemplatetoSave.Value.Description
                        .IsEnabled)
                {
                    var txtTempalteDescriptionTxtNodeId = new MVCViewElementNodeIdentifier(Model.EmailTemplatetoSave.Value.Description);
                    txtTempalteDescriptionTxtNodeId.Name = "txtTempalteDescriptionTxt";
                    Model.EmailTemplatetoSave.Value.Description.NodeId = txtTempalteDescriptionTxtNodeId;
                }
            }
        }

        protected MVCViewDiv _divDivTemplateLanguage;
        /// <summary>
        /// Element that represents the divDivTemplateLanguage div container element.
        /// </summary>
        public virtual void InitializeDivTemplateLanguageElement()
        {
            if (_divDivTemplateLanguage == null)
            {
                // Language row: a label cell plus a cell that wraps the language selector.
                _divDivTemplateLanguage = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDivTemplateLanguage",
                    CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",
                    ParentElement = _fdsTemplateInformation,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeDivLabelLanguageElement();
                _divDivTemplateLanguage.ChildElements.Add(_divDivLabelLanguage);
                InitializeDivMultiLanguageSelectorElement();
                _divDivTemplateLanguage.ChildElements.Add(_divDivMultiLanguageSelector);
            }
        }

        protected MVCViewDiv _divDivLabelLanguage;
        /// <summary>
        /// Element that represents the divDivLabelLanguage div container element.
        /// </summary>
        public virtual void InitializeDivLabelLanguageElement()
        {
            if (_divDivLabelLanguage == null)
            {
                _divDivLabelLanguage = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDivLabelLanguage",
                    CssClass="Width20 pull-left",
                    ParentElement = _divDivTemplateLanguage,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeTemplateLanguageElement();
                _divDivLabelLanguage.ChildElements.Add(_lblTemplateLanguage);
            }
        }

        protected MVCViewLabel _lblTemplateLanguage;
        /// <summary>
        /// Element that represents the lblTemplateLanguage label element.
        /// </summary>
        public virtual void InitializeTemplateLanguageElement()
        {
            if (_lblTemplateLanguage == null)
            {
                var staticText = new StringValueWrapper("Language:");
                _lblTemplateLanguage = new MVCViewLabel("Community.Events.EmailTemplateEdit.lblTemplateLanguage")
                {
                    Controller = this,
                    Id = "lblTemplateLanguage",
                    CssClass = "FontBold pull-right MarginRight10",
                    ParentElement = _divDivLabelLanguage,
                    HelpText = staticText,
                    Title = staticText,
                    Text = staticText,
                };
            }
        }

        protected MVCViewDiv _divDivMultiLanguageSelector;
        /// <summary>
        /// Element that represents the divDivMultiLanguageSelector div container element.
        /// </summary>
        public virtual void InitializeDivMultiLanguageSelectorElement()
        {
            if (_divDivMultiLanguageSelector == null)
            {
                // Right-hand cell of the language row, adding one more wrapper around the selector
                // container.
                _divDivMultiLanguageSelector = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDivMultiLanguageSelector",
                    CssClass = "Width80 pull-right",
                    ParentElement = _divDivTemplateLanguage,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeMultiLanguageElementsContainerElement();
                _divDivMultiLanguageSelector.ChildElements.Add(_divMultiLanguageElementsContainer);
            }
        }

        protected MVCViewDiv _divMultiLanguageElementsContainer;
        /// <summary>
        /// Element that represents the divMultiLanguageElementsContainer div container element.
        /// </summary>
        public virtual void InitializeMultiLanguageElementsContainerElement()
        {
            if (_divMultiLanguageElementsContainer == null)
            {
                // Container with the MultiLanguageSelector class around the select element.
                _divMultiLanguageElementsContainer = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divMultiLanguageElementsContainer",
                    CssClass = "MultiLanguageSelector",
                    ParentElement = _divDivMultiLanguageSelector,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeMultiLanguageSelectElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
            }
        }

        protected MVCViewSelect _selMultiLanguageSelect;
        /// <summary>
        /// Element that represents the selMultiLanguageSelect select element.
        /// </summary>
        public virtual void InitializeMultiLanguageSelectElement()
        {
            if (_selMultiLanguageSelect == null)
            {
                var staticText = new StringValueWrapper("");
                // ItemCreator turns each string node in Model.MultiLanguages into an option whose
                // text and value are that string. The option is marked selected when it equals
                // Model.MultiLanguageSelected. Because AddDefaultOption is false, there is no
                // blank entry. For example, codes en and fr with fr selected give two options, the
                // second one selected.
                _selMultiLanguageSelect = new MVCViewSelect("Community.Events.EmailTemplateEdit.selMultiLanguageSelect")
                {
                    Controller = this,
                    Id = "selMultiLanguageSelect",
                    Name = "selMultiLanguageSelect",
                    ValueNode = () => Model.MultiLanguageSelected,
                    Width = new System.Web.UI.WebControls.Unit("100"),
                    ParentElement = _divMultiLanguageElementsContainer,
                    HelpText = staticText,
                    Title = staticText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.AfterControl,
                    AddDefaultOption = false,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(Model.MultiLanguages, (itemMultiLanguageSelect) => 
                    {
                        return new MVCViewOption(null)
                        {
                            Text = itemMultiLanguageSelect,
                            Value = itemMultiLanguageSelect,
                            Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value),
                        };
                    }),
                };

                // Changing the language posts by Ajax to MultiLanguageChange, which re-renders
                // only the HTML editor.
                _selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "MultiLanguageChange",
                    UseAjax = true,
                    BlockForm = true,
                });

                // Unlike the text boxes, this NodeId is set with no null or IsEnabled check. It
                // carries the label Data Language.
                var selMultiLanguageSelectNodeId = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);
                selMultiLanguageSelectNodeId.Name = "selMultiLanguageSelect";
                selMultiLanguageSelectNodeId.Label = new StringValueWrapper("Data Language");
                Model.MultiLanguageSelected.NodeId = selMultiLanguageSelectNodeId;

                // The associated label reuses the node identifier's Label wrapper, so the label
                // and the identifier show the same text.
                var selMultiLanguageSelectLabel = new MVCViewLabel("Community.Events.EmailTemplateEdit.selMultiLanguageSelect") { Id = "MultiLanguageSelectLabel", Controller = this, Text = selMultiLanguageSelectNodeId.Label };
                _selMultiLanguageSelect.AssociatedLabel = selMultiLanguageSelectLabel;

                // The key matches the credit check in MultiLanguageChange.
                this.GetServiceActionConfiguration(new string[] { "EmailTemplateEdit.MultiLanguageChange" }, _selMultiLanguageSelect);
            }
        }

        protected MVCViewDiv _divDivHTMLCode;
        /// <summary>
        /// Element that represents the divDivHTMLCode div container element.
        /// </summary>
        public virtual void InitializeDivHTMLCodeElement()
        {
            if (_divDivHTMLCode == null)
            {
                // Row holding only the rich text editor, with no label cell.
                _divDivHTMLCode = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDivHTMLCode",
                    CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",
                    ParentElement = _fdsTemplateInformation,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeHTMLCodeElement();
                _divDivHTMLCode.ChildElements.Add(_rtxaHTMLCode);
            }
        }

        protected MVCViewRichTextArea _rtxaHTMLCode;
        /// <summary>
        /// Element that represents the rtxaHTMLCode Text Area element.
        /// </summary>
        public virtual void InitializeHTMLCodeElement()
        {
            if (_rtxaHTMLCode == null)
            {
                var staticText = new StringValueWrapper("");
                // Value is the HTML for the model's current desired culture, read once at build
                // time through GetValueFromCulture(true). VarListName gives the editor the
                // variable names that FillModel loaded, and Mode is Email.
                _rtxaHTMLCode = new MVCViewRichTextArea("Community.Events.EmailTemplateEdit.rtxaHTMLCode")
                {
                    Controller = this,
                    Id = "rtxaHTMLCode",
                    Name = "rtxaHTMLCode",
                    ValueNode = () => Model.EmailTemplatetoSave.Value.HTMLCode,
                    CssClass = "Width100",
                    Height = new System.Web.UI.WebControls.Unit("300px"),
                    ParentElement = _divDivHTMLCode,
                    HelpText = staticText,
                    Title = staticText,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EmailTemplatetoSave.Value.HTMLCode.GetValueFromCulture(true)),
                    Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRichTextAreaModeEnum.Email,
                    VarListName = Model.ListVarNames,
                };
                // The NodeId is attached only when a template is present and its HTMLCode node is
                // non-null and enabled.
                if (Model.EmailTemplatetoSave.HasValue && !object.ReferenceEquals(Model.EmailTemplatetoSave.Value.HTMLCode, null) && Model.EmailTemplatetoSave.Value.HTMLCode
                        .IsEnabled)
                {
                    var rtxaHTMLCodeNodeId = new MVCViewElementNodeIdentifier(Model.EmailTemplatetoSave.Value.HTMLCode);
                    rtxaHTMLCodeNodeId.Name = "rtxaHTMLCode";
                    Model.EmailTemplatetoSave.Value.HTMLCode.NodeId = rtxaHTMLCodeNodeId;
                }
            }
        }

        protected MVCViewDiv _divBottomToolBarDiv;
        /// <summary>
        /// Element that represents the divBottomToolBarDiv div element.
        /// </summary>
        public virtual void InitializeBottomToolBarDivElement()
        {
            if (_divBottomToolBarDiv == null)
            {
                // Wrapper div whose only child is the bottom toolbar.
                _divBottomToolBarDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divBottomToolBarDiv",
                    ParentElement = _divContentDivTemplateDefinition,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeBottomToolBarDivToolBarPlaceholderElement();
                _divBottomToolBarDiv.ChildElements.Add(_divBottomToolBarDivTbToolBarPlaceholder);
            }
        }

        protected MVCViewToolBarWidget<EmailTemplateEditControllerGenerated.ToolBarEnum> _divBottomToolBarDivTbToolBarPlaceholder;
        /// <summary>
        /// Element that represents the divBottomToolBarDiv_tbToolBarPlaceholder tool bar element.
        /// </summary>
        public virtual void InitializeBottomToolBarDivToolBarPlaceholderElement()
        {
            if (_divBottomToolBarDivTbToolBarPlaceholder == null)
            {
                // DefaultSelected and Selected are copied from the top toolbar, so both toolbars
                // share one selection delegate. This requires the top toolbar to exist already.
                _divBottomToolBarDivTbToolBarPlaceholder = new MVCViewToolBarWidget<EmailTemplateEditControllerGenerated.ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "divBottomToolBarDiv_tbToolBarPlaceholder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _divBottomToolBarDiv,
                    DefaultSelected = _divTopToolBarDivTbToolBar.DefaultSelected,
                    Selected = _divTopToolBarDivTbToolBar.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
                };

                // The left side holds only the bottom Cancel link. No Instructions script is added
                // for this toolbar.
                _divBottomToolBarDivTbToolBarPlaceholder.LeftElements = new MVCViewElementCollection();
                InitializeBottomToolBarDivToolBarPlaceholderBackElement();
                _divBottomToolBarDivTbToolBarPlaceholder.LeftElements.Add(_divBottomToolBarDivTbToolBarPlaceholderLnkBack);

                // Same right-hand order as the top toolbar, using separately built button
                // instances with distinct Ids.
                _divBottomToolBarDivTbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
                InitializeBottomToolBarDivToolBarPlaceholderSendSampleButtonElement();
                _divBottomToolBarDivTbToolBarPlaceholder.RightElements.Add(_divBottomToolBarDivTbToolBarPlaceholderBtnSendSampleButton);
                InitializeBottomToolBarDivToolBarPlaceholderUpdateAndBackElement();
                _divBottomToolBarDivTbToolBarPlaceholder.RightElements.Add(_divBottomToolBarDivTbToolBarPlaceholderBtnUpdateAndBack);
                InitializeBottomToolBarDivToolBarPlaceholderSaveElement();
                _divBottomToolBarDivTbToolBarPlaceholder.RightElements.Add(_divBottomToolBarDivTbToolBarPlaceholderBtnSave);
                InitializeBottomToolBarDivToolBarPlaceholderClosePopUpElement();
                _divBottomToolBarDivTbToolBarPlaceholder.RightElements.Add(_divBottomToolBarDivTbToolBarPlaceholderBtnClosePopUp);

                // The hook runs once per toolbar, here for the bottom one after its items are in
                // place.
                OnPageToolBarInitialize(_divBottomToolBarDivTbToolBarPlaceholder);
            }
        }

        protected MVCViewButton _divBottomToolBarDivTbToolBarPlaceholderBtnSendSampleButton;
        /// <summary>
        /// Element that represents the divBottomToolBarDiv_tbToolBarPlaceholder_btnSendSampleButton Button element.
        /// </summary>
        public virtual void InitializeBottomToolBarDivToolBarPlaceholderSendSampleButtonElement()
        {
            if (_divBottomToolBarDivTbToolBarPlaceholderBtnSendSampleButton == null)
            {
                // Mirrors the top Send Sample button, with its own Id and the same postback
                // target.
                _divBottomToolBarDivTbToolBarPlaceholderBtnSendSampleButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Id = "divBottomToolBarDiv_tbToolBarPlaceholder_btnSendSampleButton",
                    ParentElement = _divBottomToolBarDivTbToolBarPlaceholder,
                    HelpText = InitializePerspectivePlaceholderHelpText("SendSamplePlaceHolder"),
                    Title = InitializePerspectivePlaceholderToolTip("SendSamplePlaceHolder"),
                };
                _divBottomToolBarDivTbToolBarPlaceholderBtnSendSampleButton.Text = InitializePerspectivePlaceholderValue("SendSamplePlaceHolder", _divBottomToolBarDivTbToolBarPlaceholderBtnSendSampleButton);
                InitializePerspectivePlaceholderValue("SendSamplePlaceHolder", _divBottomToolBarDivTbToolBarPlaceholderBtnSendSampleButton);

                _divBottomToolBarDivTbToolBarPlaceholderBtnSendSampleButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "RefreshModelOpenModal",
                    UseAjax = true,
                    BlockForm = true
                });
                // Same key as the top Send Sample button.
                this.GetServiceActionConfiguration(new string[] { "EmailTemplateEdit.RefreshModelOpenModal" }, _divBottomToolBarDivTbToolBarPlaceholderBtnSendSampleButton);
            }
        }

        protected MVCViewButton _divBottomToolBarDivTbToolBarPlaceholderBtnUpdateAndBack;
        /// <summary>
        /// Element that represents the divBottomToolBarDiv_tbToolBarPlaceholder_btnUpdateAndBack Button element.
        /// </summary>
        public virtual void InitializeBottomToolBarDivToolBarPlaceholderUpdateAndBackElement()
        {
            if (_divBottomToolBarDivTbToolBarPlaceholderBtnUpdateAndBack == null)
            {
                // Mirrors the top save-and-back button, posting to SaveAndReturn.
                _divBottomToolBarDivTbToolBarPlaceholderBtnUpdateAndBack = new MVCViewButton(null)
                {
                    Controller = this,
                    Id = "divBottomToolBarDiv_tbToolBarPlaceholder_btnUpdateAndBack",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _divBottomToolBarDivTbToolBarPlaceholder,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveAndBack"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveAndBack"),
                };
                _divBottomToolBarDivTbToolBarPlaceholderBtnUpdateAndBack.Text = InitializePerspectivePlaceholderValue("SaveAndBack", _divBottomToolBarDivTbToolBarPlaceholderBtnUpdateAndBack);
                InitializePerspectivePlaceholderValue("SaveAndBack", _divBottomToolBarDivTbToolBarPlaceholderBtnUpdateAndBack);

                _divBottomToolBarDivTbToolBarPlaceholderBtnUpdateAndBack.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SaveAndReturn",
                    UseAjax = true,
                    BlockForm = true
                });
                this.GetServiceActionConfiguration(new string[] { "EmailTemplateEdit.SaveAndReturn" }, _divBottomToolBarDivTbToolBarPlaceholderBtnUpdateAndBack);
            }
        }

        protected MVCViewButton _divBottomToolBarDivTbToolBarPlaceholderBtnSave;
        /// <summary>
        /// Element that represents the divBottomToolBarDiv_tbToolBarPlaceholder_btnSave Button element.
        /// </summary>
        public virtual void InitializeBottomToolBarDivToolBarPlaceholderSaveElement()
        {
            if (_divBottomToolBarDivTbToolBarPlaceholderBtnSave == null)
            {
                // Mirrors the top save button, with labels from the same SaveButton key.
                _divBottomToolBarDivTbToolBarPlaceholderBtnSave = new MVCViewButton(null)
                {
                    Controller = this,
                    Id = "divBottomToolBarDiv_tbToolBarPlaceholder_btnSave",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _divBottomToolBarDivTbToolBarPlaceholder,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveButton"),
                };
                _divBottomToolBarDivTbToolBarPlaceholderBtnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _divBottomToolBarDivTbToolBarPlaceholderBtnSave);
                InitializePerspectivePlaceholderValue("SaveButton", _divBottomToolBarDivTbToolBarPlaceholderBtnSave);

                // Same click sequence as the top save button: cleanUnsafeContent, then the Save
                // post, then dirtyUnsafeContent, each given the literal "txaHTMLCode".
                _divBottomToolBarDivTbToolBarPlaceholderBtnSave.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "cleanUnsafeContent",
                    InsertThisLiteralAsFirstArgument = false,
                    Arguments = new MVCViewArgumentCollection(new[]{new MVCViewArgument()
                    {
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = "txaHTMLCode"
                        },
                    }}),
                });
                _divBottomToolBarDivTbToolBarPlaceholderBtnSave.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                });
                _divBottomToolBarDivTbToolBarPlaceholderBtnSave.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "dirtyUnsafeContent",
                    InsertThisLiteralAsFirstArgument = false,
                    Arguments = new MVCViewArgumentCollection(new[]{new MVCViewArgument()
                    {
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = "txaHTMLCode"
                        },
                    }}),
                });
                this.GetServiceActionConfiguration(new string[] { "EmailTemplateEdit.Save" }, _divBottomToolBarDivTbToolBarPlaceholderBtnSave);
            }
        }

        protected MVCViewButton _divBottomToolBarDivTbToolBarPlaceholderBtnClosePopUp;
        /// <summary>
        /// Element that represents the divBottomToolBarDiv_tbToolBarPlaceholder_btnClosePopUp Button element.
        /// </summary>
        public virtual void InitializeBottomToolBarDivToolBarPlaceholderClosePopUpElement()
        {
            if (_divBottomToolBarDivTbToolBarPlaceholderBtnClosePopUp == null)
            {
                var staticText = new StringValueWrapper("Close");   
                // Built with the same code string as the top Close button and the same visibility
                // logic. HelpText and Text share the Close wrapper.
                _divBottomToolBarDivTbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("Community.Events.EmailTemplateEdit.divTopToolBarDiv_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "divBottomToolBarDiv_tbToolBarPlaceholder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _divBottomToolBarDivTbToolBarPlaceholder,
                    HelpText = staticText,
                    Text = staticText,
                };


                // Closes through the same page script as the top Close button.
                _divBottomToolBarDivTbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView",
                });
            }
        }

        protected MVCViewLink _divBottomToolBarDivTbToolBarPlaceholderLnkBack;
        /// <summary>
        /// Element that represents the divBottomToolBarDiv_tbToolBarPlaceholder_lnkBack Link element.
        /// </summary>
        public virtual void InitializeBottomToolBarDivToolBarPlaceholderBackElement()
        {
            if (_divBottomToolBarDivTbToolBarPlaceholderLnkBack == null)
            {
                // Only Text is set here, with no HelpText or Title.
                _divBottomToolBarDivTbToolBarPlaceholderLnkBack = new MVCViewLink("Community.Events.EmailTemplateEdit.nullCancel")
                {
                    Controller = this,
                    Id = "divBottomToolBarDiv_tbToolBarPlaceholder_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _divBottomToolBarDivTbToolBarPlaceholder,
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                


                // Same referer redirect and management fallback as the top Cancel link.
                _divBottomToolBarDivTbToolBarPlaceholderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                { 
                    Controller = this, 
                    Referer = () => Model.PreviousContextUrl, 
                    FallBackAction = new MVCViewElementRedirectToActionTrigger() 
                    { 
                        Controller = this, 
                        AreaName = AREA_NAME,
                        ControllerName = "EmailTemplateManagement",
                        ActionName = "Index" 
                    } 
                });
                this.GetServiceActionConfiguration(new string[] { "EmailTemplateManagement.Index" }, _divBottomToolBarDivTbToolBarPlaceholderLnkBack);
            }
        }

        /// <summary>
        /// Initializes all page elements.
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements come first, then the form tree, then the OnAfterInitializeElements
            // hook, which therefore sees the finished tree.
            base.InitializeElements();
            InitializeMainFormElement();

            OnAfterInitializeElements();

            // Leaves the model's desired culture on the language chosen in the selector.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
        }

        /// <summary>
        /// Maps the perspective and a key to button text. When an element is passed, it also sets
        /// that element's sentence code to Community.Events.EmailTemplateEdit.{Perspective}_{key}.
        /// For example, Update with SaveButton returns Update and sets the code Update_SaveButton.
        /// An unknown key, or a perspective other than Create and Update, returns null and leaves
        /// the element untouched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        {
            IValueWrapper<string> ret = null;
            switch (Model.CurrentPerspective)
            {
                // Create and Update differ in wording for PageTitle, SaveButton and SaveAndBack.
                // Send Sample reads the same in both but gets a different sentence code.
                case EmailTemplateEditPerspectiveEnum.Create:
                    if (key == "PageTitle")
                    {
                        ret = new StringValueWrapper(@"Create New Content Item");
                        // The null check lets a caller ask for the text alone, without an element.
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Events.EmailTemplateEdit.Create_PageTitle");
                        }
                    }
                    else if (key == "SaveButton")
                    {
                        ret = new StringValueWrapper(@"Create");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Events.EmailTemplateEdit.Create_SaveButton");
                        }
                    }
                    else if (key == "SaveAndBack")
                    {
                        ret = new StringValueWrapper(@"Create and Back");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Events.EmailTemplateEdit.Create_SaveAndBack");
                        }
                    }
                    else if (key == "SendSamplePlaceHolder")
                    {
                        ret = new StringValueWrapper(@"Send Sample");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Events.EmailTemplateEdit.Create_SendSamplePlaceHolder");
                        }
                    }
                    break;
                case EmailTemplateEditPerspectiveEnum.Update:
                    if (key == "PageTitle")
                    {
                        ret = new StringValueWrapper(@"Edit a Content Item");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Events.EmailTemplateEdit.Update_PageTitle");
                        }
                    }
                    else if (key == "SaveButton")
                    {
                        ret = new StringValueWrapper(@"Update");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Events.EmailTemplateEdit.Update_SaveButton");
                        }
                    }
                    else if (key == "SaveAndBack")
                    {
                        ret = new StringValueWrapper(@"Update and Back");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Events.EmailTemplateEdit.Update_SaveAndBack");
                        }
                    }
                    else if (key == "SendSamplePlaceHolder")
                    {
                        ret = new StringValueWrapper(@"Send Sample");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Events.EmailTemplateEdit.Update_SendSamplePlaceHolder");
                        }
                    }
                    break;
                // Default and any other perspective fall through with ret still null.
                default:
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Gives an empty-string wrapper for the four known keys in Create and Update, and null for
        /// any other key or perspective. Keys must match the caller's strings exactly.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(String key)
        {
            IValueWrapper<string> ret = null;
            switch (Model.CurrentPerspective)
            {
                case EmailTemplateEditPerspectiveEnum.Create:
                    if (key == "PageTitle")
                    {
                        ret = new StringValueWrapper(@"");
                    }
                    else if (key == "SaveButton")
                    {
                        ret = new StringValueWrapper(@"");
                    }
                    else if (key == "SaveAndBack")
                    {
                        ret = new StringValueWrapper(@"");
                    }
                    else if (key == "SendSamplePlaceHolder")
                    {
                        ret = new StringValueWrapper(@"");
                    }
                    break;
                case EmailTemplateEditPerspectiveEnum.Update:
                    if (key == "PageTitle")
                    {
                        ret = new StringValueWrapper(@"");
                    }
                    else if (key == "SaveButton")
                    {
                        ret = new StringValueWrapper(@"");
                    }
                    else if (key == "SaveAndBack")
                    {
                        ret = new StringValueWrapper(@"");
                    }
                    else if (key == "SendSamplePlaceHolder")
                    {
                        ret = new StringValueWrapper(@"");
                    }
                    break;
                default:
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Same shape as the help-text lookup; the buttons use it for Title.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(String key)
        {
            IValueWrapper<string> ret = null;
            switch (Model.CurrentPerspective)
            {
                case EmailTemplateEditPerspectiveEnum.Create:
                    if (key == "PageTitle")
                    {
                        ret = new StringValueWrapper(@"");
                    }
                    else if (key == "SaveButton")
                    {
                        ret = new StringValueWrapper(@"");
                    }
                    else if (key == "SaveAndBack")
                    {
                        ret = new StringValueWrapper(@"");
                    }
                    else if (key == "SendSamplePlaceHolder")
                    {
                        ret = new StringValueWrapper(@"");
                    }
                    break;
                case EmailTemplateEditPerspectiveEnum.Update:
                    if (key == "PageTitle")
                    {
                        ret = new StringValueWrapper(@"");
                    }
                    else if (key == "SaveButton")
                    {
                        ret = new StringValueWrapper(@"");
                    }
                    else if (key == "SaveAndBack")
                    {
                        ret = new StringValueWrapper(@"");
                    }
                    else if (key == "SendSamplePlaceHolder")
                    {
                        ret = new StringValueWrapper(@"");
                    }
                    break;
                default:
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Nulls every element field so the next Initialize…Element calls rebuild from the current
        /// model, since each initializer reuses a field that is not null. The breadcrumb and the
        /// screen code list are not cleared here.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _hdnEmailHelperCustomCss = null;
            _hdnCustomSkinCss = null;
            _divContentDivTemplateDefinition = null;
            _divTopToolBarDiv = null;
            _divTopToolBarDivTbToolBar = null;
            _divTopToolBarDivTbToolBarBtnSendSampleButton = null;
            _btnUpdateAndBack = null;
            _btnSave = null;
            _divTopToolBarDivTbToolBarBtnClosePopUp = null;
            _divTopToolBarDivTbToolBarLnkBack = null;
            _divTemplateDivDefinition = null;
            _fdsTemplateInformation = null;
            _divDivTemplateName = null;
            _divDivLabelName = null;
            _lblTemplateName = null;
            _divDivTemplateNameTxt = null;
            _txtTemplateNameTxt = null;
            _divDivTemplateDescription = null;
            _divDivLabelDescription = null;
            _lblTemplateDescription = null;
            _divDivTemplateDescriptionTxt = null;
            _txtTempalteDescriptionTxt = null;
            _divDivTemplateLanguage = null;
            _divDivLabelLanguage = null;
            _lblTemplateLanguage = null;
            _divDivMultiLanguageSelector = null;
            _divMultiLanguageElementsContainer = null;
            _selMultiLanguageSelect = null;
            _divDivHTMLCode = null;
            _rtxaHTMLCode = null;
            _divBottomToolBarDiv = null;
            _divBottomToolBarDivTbToolBarPlaceholder = null;
            _divBottomToolBarDivTbToolBarPlaceholderBtnSendSampleButton = null;
            _divBottomToolBarDivTbToolBarPlaceholderBtnUpdateAndBack = null;
            _divBottomToolBarDivTbToolBarPlaceholderBtnSave = null;
            _divBottomToolBarDivTbToolBarPlaceholderBtnClosePopUp = null;
            _divBottomToolBarDivTbToolBarPlaceholderLnkBack = null;
        }

        /// <summary>
        /// Empty. Create and Update call it after binding route arguments, so an override can set
        /// defaults on the new model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Initializes model label, readonly and enabled properties with the default values.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Starts the language selector on the name of the current UI language.
            Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;

            // The language list is filled only when it has no value yet, so a model that already
            // carries languages keeps them.
            if (!Model.MultiLanguages.HasValue)
            {
                Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                // Adds one string node per allowed language code, in the order the helper yields
                // them.
                foreach (String multiLanguageLanguages_O_0 in CommonCultureHelper.AllowedLanguageCodes)
                {
                    Model.MultiLanguages.Value.AddChildNode(new StringValueNode(multiLanguageLanguages_O_0));

                    
                }
                
                
            }
        }

        /// <summary>
        /// Postback from the Send Sample buttons. It makes sure a model exists, binds posted
        /// values, applies the selected culture and validates. It then runs the credit and
        /// meta-action gates around RefreshModelOpenModalInternal. Invalid input gives an empty
        /// result for Ajax requests and the re-rendered page otherwise.
        /// </summary>
        public ActionResult RefreshModelOpenModal(FormCollection frmData)
        {
            // Initialize model in case it's not
            if (!ModelStorageEnabled && Model == null)
            {
                // Without model storage, a missing model is created here so that the binding below
                // has a target.
                InitializeModel();
            }

            // Copies posted form values into the model's value nodes before anything reads them.
            UpdateValueNodes(frmData);
            // Switches the multi-language nodes to the posted language before validation and
            // rendering.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);





            // Empty in this class. All four postback actions call it at this same point.
            MainFormUpdateReferenceDataVersionNorm();

            // The extra validation runs only if the model is still valid after binding.
            if (Model.IsValid)
            {
                // The context collects nodes for a separate validation pass. The HTML node is
                // always added, and the hook below may add more.
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                    validationContext.AddNode(Model.EmailTemplatetoSave.Value.HTMLCode);


                    // Called while the context is open; empty in this class.
                    AddValidationNodesForRefreshModelOpenModal();



                    // Model-level validation runs first, and the node checks run only if it
                    // passes.
                    var hasErrors = !Model
                        .Validate();
                    if (!hasErrors)
                    {
                        foreach (var node in validationContext.Nodes)
                        {
                            var nodeIsValid = node
                                .Validate();
                            // A failing node counts as an error only when it has
                            // ValidationMessages; a failure with null messages leaves hasErrors
                            // unchanged. For example, if the model is valid and the HTML node
                            // fails with one message, hasErrors becomes true, the message is
                            // copied to the model, and IsValid ends false.
                            if (!nodeIsValid)
                                if (node.ValidationMessages != null)
                                {
                                    hasErrors = true;
                                    Model.AddValidationMessages(node.ValidationMessages);
                                }
                        }
                    }
                    // Set from the model and node validation results together.
                    Model.IsValid = !hasErrors;
                }
            }

            // Reads the IsValid just set. If the block above was skipped, it is still false.
            if (Model.IsValid)
            {
                // The default result. It stays empty for Ajax requests that fail the credit or
                // before-action gate.
                var res = new EmptyResult() as ActionResult;

                // The key must match the one configured on the Send Sample buttons through
                // GetServiceActionConfiguration.
                if (HasCreditsToPerformAction("EmailTemplateEdit.RefreshModelOpenModal"))
                {
                    // A false result from the before meta action skips the Internal call, the
                    // after meta action and the credit charge.
                    if (ExecuteBeforeActionMetaAction("RefreshModelOpenModal"))
                    {
                        res = RefreshModelOpenModalInternal(frmData);

                        // Runs after the Internal call whatever its result. The credit step below
                        // checks IsActionSuccesful separately.
                        ExecuteAfterActionMetaAction("RefreshModelOpenModal");

                        if (IsActionSuccesful())
                        {
                            // The credit key is ScreenCode plus the action, giving
                            // Community.Events.EmailTemplateEdit.EmailTemplateEdit.RefreshModelOpenModal.
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailTemplateEdit.RefreshModelOpenModal", "EmailTemplateEdit", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("RefreshModelOpenModal");
                        // Non-Ajax requests get the full page, rebuilt; Ajax requests keep the
                        // empty result.
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            res = View(ViewName, Model);
                        }
                
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                }

                return res;
            }
            else
            {
                // For an invalid model, Ajax callers get an empty result and full requests get the
                // re-rendered page.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }

        /// <summary>
        /// The default body rebuilds the elements and returns the full view. Override it to change
        /// what Send Sample returns.
        /// </summary>
        protected virtual ActionResult RefreshModelOpenModalInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook, called while the validation context of RefreshModelOpenModal is open.
        /// </summary>
        protected virtual void AddValidationNodesForRefreshModelOpenModal()
        {
        }

        /// <summary>
        /// Postback from the save buttons. The flow matches RefreshModelOpenModal, but validation
        /// is only Model.IsValid and Model.Validate(), without the node context.
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            // Initialize model in case it's not
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);





            MainFormUpdateReferenceDataVersionNorm();

            // Short-circuit: Validate() runs only when IsValid is already true.
            if (Model.IsValid && Model.Validate())
            {
                var res = new EmptyResult() as ActionResult;

                // The key matches the one set on both save buttons.
                if (HasCreditsToPerformAction("EmailTemplateEdit.Save"))
                {
                    if (ExecuteBeforeActionMetaAction("Save"))
                    {
                        res = SaveInternal(frmData);

                        ExecuteAfterActionMetaAction("Save");

                        if (IsActionSuccesful())
                        {
                            // Credits are charged only when IsActionSuccesful reports success
                            // after SaveInternal.
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailTemplateEdit.Save", "EmailTemplateEdit", "Community");
                        }
                    }
                    else
                    {
                        // A failed before action adds a message; only non-Ajax requests get the
                        // page back.
                        AddExecuteBeforeActionFailedMessage("Save");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            res = View(ViewName, Model);
                        }
                
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                }

                return res;
            }
            else
            {
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }

        /// <summary>
        /// The default body only rebuilds and re-renders the page; it calls no service.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        protected virtual void AddValidationNodesForSave()
        {
        }

        /// <summary>
        /// Postback from the save-and-back buttons. It has the same gates as Save, with its own
        /// credit key and SaveAndReturnInternal.
        /// </summary>
        public ActionResult SaveAndReturn(FormCollection frmData)
        {
            // Initialize model in case it's not
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);





            MainFormUpdateReferenceDataVersionNorm();

            // Same short-circuit validation as Save.
            if (Model.IsValid && Model.Validate())
            {
                var res = new EmptyResult() as ActionResult;

                if (HasCreditsToPerformAction("EmailTemplateEdit.SaveAndReturn"))
                {
                    if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
                    {
                        res = SaveAndReturnInternal(frmData);

                        ExecuteAfterActionMetaAction("SaveAndReturn");

                        if (IsActionSuccesful())
                        {
                            // The credit key ends in .EmailTemplateEdit.SaveAndReturn.
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailTemplateEdit.SaveAndReturn", "EmailTemplateEdit", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("SaveAndReturn");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            res = View(ViewName, Model);
                        }
                
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                }

                return res;
            }
            else
            {
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }

        /// <summary>
        /// The default body re-renders the page and calls no service.
        /// </summary>
        protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        protected virtual void AddValidationNodesForSaveAndReturn()
        {
        }

        /// <summary>
        /// Postback from the language selector. Unlike the other actions it has no validation gate,
        /// so a language change goes through even when field values are invalid.
        /// </summary>
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            // Initialize model in case it's not
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);





            MainFormUpdateReferenceDataVersionNorm();

            // Default result, returned for Ajax requests that fail a gate.
            var res = new EmptyResult() as ActionResult;

            if (HasCreditsToPerformAction("EmailTemplateEdit.MultiLanguageChange"))
            {
                if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
                {
                    res = MultiLanguageChangeInternal(frmData);

                    ExecuteAfterActionMetaAction("MultiLanguageChange");

                    if (IsActionSuccesful())
                    {
                        // The credit key ends in .EmailTemplateEdit.MultiLanguageChange.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailTemplateEdit.MultiLanguageChange", "EmailTemplateEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }

            return res;
        }

        /// <summary>
        /// Re-applies the culture, renders only the HTML editor into the writer from
        /// CreateHtmlTextWriter, and returns an empty result. InitializeHTMLCodeElement builds the
        /// editor only if _rtxaHTMLCode is null, so an editor built earlier on this instance is
        /// rendered as it is, with its earlier Value.
        /// </summary>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            InitializeHTMLCodeElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _rtxaHTMLCode.Render(writer);
            }
            return new EmptyResult();
        }

            public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }


        /// <summary>
        /// Empty. The four postback actions call it right after applying the culture.
        /// </summary>
        private  void MainFormUpdateReferenceDataVersionNorm()
        { 
        }

        private  void MainFormExtensibleAttributesUpdate()
        { 
        }

            /// <summary>
        /// Create the model instance.
        /// </summary>
        /// <returns>New model instance.</returns>
        protected override AlneDex.Mvc.Community.Events.Models.EmailTemplateEditModel CreateModel()
        {
            // Passes the init action and perspective fields, either of which may be null.
            return new AlneDex.Mvc.Community.Events.Models.EmailTemplateEditModel(_currentInitAction, _currentPerspective);
        }

        /// <summary>
        /// Controller Initialization Action. Binds empty arguments to their default values and initializes the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create(Int64? id)
        {
            // GET entry point for a new template. The id is kept in _createId.
            _createId = id;
             
            // Model not initialized yet ...
            if (ModelStorageEnabled)
            {    
                // With model storage on, the model is built here in a fixed order: before hook,
                // construction, after hook, attributes, bound arguments, defaults, then the
                // current context URL.
                BeforeModelInstanciation();

                // The perspective defaults to Create when _currentPerspective has no value.
                Model = new EmailTemplateEditModel(EmailTemplateEditInitActionEnum.Create, _currentPerspective.HasValue ? (EmailTemplateEditPerspectiveEnum)_currentPerspective : EmailTemplateEditPerspectiveEnum.Create);

                AfterModelInstanciation();

                // Runs after construction because it sets the selected language and fills the
                // language list on the new model.
                InitializeModelAttributes();

                ProcessCreateBoundArguments();

                // Set default values
 
                SetModelDefaultValues();

                // Recorded only after the defaults are in place.
                UpdateCurrentContextUrl();

                
            }

            var res = new EmptyResult() as ActionResult;

            // Same credit and meta-action gates as the postback actions, keyed
            // EmailTemplateEdit.Create.
            if (HasCreditsToPerformAction("EmailTemplateEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    res = CreateInternal();

                    ExecuteAfterActionMetaAction("Create");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailTemplateEdit.Create", "EmailTemplateEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }

            return res;
        }

        /// <summary>
        /// Loads data through InitModel. It then builds elements and view actions unless the
        /// request is being redirected or AvoidInitializingElements is set.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            // Initialize model data from services
            InitModel();
            // Avoids initializing elements when the Page being displayed is not in context of the current controller ( Used for redirecting to other screens inside InitModel )
            if (IsRequestBeingRedirected)
            {
                // Returns an empty result before any element is built.
                return new EmptyResult();
            }
            // When AvoidInitializingElements is set, the view is returned without the elements or
            // view actions being built here.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Processes the bind of ActionArguments to the controller actions. May be overriden in the derived class to provide a custom behaviour.
        /// </summary>
        protected virtual void ProcessCreateBoundArguments()
        {
            
        }

        /// <summary>
        /// Builds a relative link with the perspective name as the query value, for example
        /// Events/EmailTemplateEdit/Create?Perspective=Create. The id is not part of the link.
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder hyperlinkBuilder = new StringBuilder();
            hyperlinkBuilder.Append(@"Events/EmailTemplateEdit/Create");
            // Interpret the value of model parameters and concatenate the result in the URL output
            hyperlinkBuilder.AppendFormat("?{0}={1}",@"Perspective",Model.CurrentPerspective);
            return hyperlinkBuilder.ToString();
        }
        /// <summary>
        /// Controller Initialization Action. Binds empty arguments to their default values and initializes the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(Int64? id)
        {
            // GET entry point for an existing template. The id is kept for the init request.
            _updateId = id;
             
            // Model not initialized yet ...
            if (ModelStorageEnabled)
            {    
                BeforeModelInstanciation();

                // Same as Create but with the Update init action, and the perspective defaults to
                // Update.
                Model = new EmailTemplateEditModel(EmailTemplateEditInitActionEnum.Update, _currentPerspective.HasValue ? (EmailTemplateEditPerspectiveEnum)_currentPerspective : EmailTemplateEditPerspectiveEnum.Update);

                AfterModelInstanciation();

                InitializeModelAttributes();

                ProcessUpdateBoundArguments();

                // Set default values
 
                SetModelDefaultValues();

                UpdateCurrentContextUrl();

                
            }

            var res = new EmptyResult() as ActionResult;

            // Keyed EmailTemplateEdit.Update, matching the Create pattern.
            if (HasCreditsToPerformAction("EmailTemplateEdit.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    res = UpdateInternal();

                    ExecuteAfterActionMetaAction("Update");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailTemplateEdit.Update", "EmailTemplateEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }

            return res;
        }

        /// <summary>
        /// Same steps as CreateInternal. The difference lies in the request that
        /// FillInitModelRequestMessage builds.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            // Initialize model data from services
            InitModel();
            // Avoids initializing elements when the Page being displayed is not in context of the current controller ( Used for redirecting to other screens inside InitModel )
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Processes the bind of ActionArguments to the controller actions. May be overriden in the derived class to provide a custom behaviour.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
            
        }

        /// <summary>
        /// For example, Events/EmailTemplateEdit/Update?Perspective=Update. The id is not part of
        /// the link.
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder hyperlinkBuilder = new StringBuilder();
            hyperlinkBuilder.Append(@"Events/EmailTemplateEdit/Update");
            // Interpret the value of model parameters and concatenate the result in the URL output
            hyperlinkBuilder.AppendFormat("?{0}={1}",@"Perspective",Model.CurrentPerspective);
            return hyperlinkBuilder.ToString();
        }

        /// <summary>
        /// Picks the link by init action. With no model, or with another init action, the result is
        /// null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (Model != null)
            {
                if (Model.InitAction == EmailTemplateEditInitActionEnum.Create)
                {
                    hyperLink = GetCreateHyperLink();
                }
                else if (Model.InitAction == EmailTemplateEditInitActionEnum.Update)
                {
                    hyperLink = GetUpdateHyperLink();
                }
            }
            return hyperLink;
        }

        /// <summary>
        /// Returns a fixed page id per perspective. With no model the Default id is used, and any
        /// other perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == EmailTemplateEditPerspectiveEnum.Default)
                {
                    pageId = "12003019";
                }
                else if (Model.CurrentPerspective == EmailTemplateEditPerspectiveEnum.Create)
                {
                    pageId = "12003028";
                }
                else if (Model.CurrentPerspective == EmailTemplateEditPerspectiveEnum.Update)
                {
                    pageId = "12003037";
                }
            }
            else
            {
                pageId = "12003019";
            }
            return pageId;
        }

        /// <summary>
        /// The package id is the page id prefixed with events. Unlike GetPageId, it returns null
        /// when there is no model.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == EmailTemplateEditPerspectiveEnum.Default)
                {
                    packageId = "events.12003019";
                }
                else if (Model.CurrentPerspective == EmailTemplateEditPerspectiveEnum.Create)
                {
                    packageId = "events.12003028";
                }
                else if (Model.CurrentPerspective == EmailTemplateEditPerspectiveEnum.Update)
                {
                    packageId = "events.12003037";
                }
            }
            return packageId;
        }

        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set, which leaves the model as it
        /// was built.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitEmailTemplateEditModelResponseMessage resp = null;
                // The client is disposed at the end of the using block, before the response is
                // copied into the model.
                using (EventsServiceClient client = new EventsServiceClient())
                {
                    // The request carries the current user context. FillInitModelRequestMessage
                    // adds the action name and, for Update, the id.
                    InitEmailTemplateEditModelRequestMessage req = new InitEmailTemplateEditModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = client.InitEmailTemplateEditModel(req);
                }
                FillModel(resp);
                // The page name comes from the screen label sentence for ScreenCode, with an empty
                // fallback argument.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, ""));
            }
        }

        /// <summary>
        /// Copies each part of the response only when it is present, and sets OriginalValue to the
        /// same value so each filled node starts out unchanged. Parts that are absent keep whatever
        /// the model already held.
        /// </summary>
        protected virtual void FillModel(InitEmailTemplateEditModelResponseMessage resp)
        {
            if (resp.EmailTemplatetoSave != null)
            {
                // The template passes through an adapter that receives both the current value and
                // the response data.
                Model.EmailTemplatetoSave.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(Model.EmailTemplatetoSave.Value, resp.EmailTemplatetoSave);
                Model.EmailTemplatetoSave.OriginalValue = Model.EmailTemplatetoSave.Value;
            }
            // Variable names are loaded only when the response has at least one. An empty or null
            // list keeps the previous value.
            if (resp.ListVarNames != null && resp.ListVarNames.Count > 0)
            {
                // A fresh node list is assigned before the names are appended, so OriginalValue
                // refers to the same list object that receives them.
                Model.ListVarNames.Value = new NodeBase<StringValueNode>();
                Model.ListVarNames.OriginalValue = Model.ListVarNames.Value;
                foreach (string varName in resp.ListVarNames.Items)
                {
                    Model.ListVarNames.Value.AddChildNode(new StringValueNode(varName));
                }
            }
            if (resp.EmailTemplateVariablesList != null && resp.EmailTemplateVariablesList.Count > 0)
            {
                // The variables list goes through the adapter in the screen's own models
                // namespace, given the current value and the response data.
                Model.EmailTemplateVariablesList.Value = AlneDex.Mvc.Community.Events.Models.EventsModelsAdapter.Transform(Model.EmailTemplateVariablesList.Value, resp.EmailTemplateVariablesList);
                Model.EmailTemplateVariablesList.OriginalValue = Model.EmailTemplateVariablesList.Value;
            }
            // SendEmailType is nullable and is copied only when it has a value.
            if (resp.SendEmailType.HasValue)
            {
                Model.SendEmailType.Value = resp.SendEmailType;
                Model.SendEmailType.OriginalValue = Model.SendEmailType.Value;
            }
            if (resp.EmailHelperCustomCss != null)
            {
                Model.EmailHelperCustomCss.Value = resp.EmailHelperCustomCss;
                Model.EmailHelperCustomCss.OriginalValue = Model.EmailHelperCustomCss.Value;
            }
            if (resp.CustomSkinCss != null)
            {
                Model.CustomSkinCss.Value = resp.CustomSkinCss;
                Model.CustomSkinCss.OriginalValue = Model.CustomSkinCss.Value;
            }
            // Runs after all parts are copied, so the hook sees the filled model.
            OnAfterFillModel();
        }

        /// <summary>
        /// Create sends only the action name; Update also sends the id stored by Update. For
        /// example, Update(42) gives req.Id 42 and ControllerInitActionName Update.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitEmailTemplateEditModelRequestMessage req)
        {
            if (Model.InitAction == EmailTemplateEditInitActionEnum.Create)
            {
                req.ControllerInitActionName = EmailTemplateEditInitActionEnum.Create.ToString();
            }
            if (Model.InitAction == EmailTemplateEditInitActionEnum.Update)
            {
                req.Id = _updateId;
                req.ControllerInitActionName = EmailTemplateEditInitActionEnum.Update.ToString();
            }
        }
    }
}
