/*
 * Builds, on first use, the breadcrumb, the toolbar container, the toolbar and the Publish Bidders
 * List button of the procedure inbox edit screen. Each Initialize method tests its backing field
 * for null and does nothing when it is already set, so one instance per controller is built and
 * later calls reuse it. Control runs from the container into the toolbar initializer, which calls
 * one initializer per element and appends each result in call order to its left or right
 * collection. Built elements are published under ViewData keys and through AddViewElementInstance,
 * and the breadcrumb's screen codes are listed again by BreadCrumbAvailabledScreenCodes.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Web.MVC;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElementsContainer;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>
    {
        /// <summary>
        /// Builds the trail as one perspective-dependent title label followed by four links; each
        /// link gets a redirect trigger on click and adds one screen code, so links and codes stay
        /// in the same order.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // A second call skips everything, so the list never gets duplicate entries appended.
            if (_breadcrumb == null)
            {
                MVCViewBreadCrumb breadCrumb = new MVCViewBreadCrumb();
                 {
                    breadCrumb.Id = "breadcrumb";
                    breadCrumb.Controller = this;
                    // The list is created and the breadcrumb stored in _breadcrumb before any add,
                    // because the steps below append through this._breadcrumb._list.
                    breadCrumb._list = new List<MVCViewElement>();
                    _breadcrumb = breadCrumb;
                }
                {
                    // The resource key includes the current perspective; for a perspective named X
                    // it is "BusinessLine.Tendering.ProcedureInboxEdit.X_Title".
                    var label1 = new MVCViewLabel("BusinessLine.Tendering.ProcedureInboxEdit." + Model.CurrentPerspective + "_Title");
                    label1.Controller = this;
                    label1.CssClass = "BreadCrumbLabel";
                    // The text is a delegate, so the title placeholder is resolved each time the
                    // text is read rather than now; the label itself is passed along with the
                    // placeholder name.
                    label1.Text = new DelegateValueWrapper<string>(() => 
                    {
                        return InitializePerspectivePlaceholderValue("Title", label1).Value;
                    });
                    this._breadcrumb._list.Add(label1);
                }

                var link1 = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb");
                link1.Controller = this;
                link1.Text = new StringValueWrapper("Buyer Work Area");
                link1.CssClass = "BreadCrumbLink";
                MVCViewLink link = link1;
                this._breadcrumb._list.Add(link);
                // Only this link carries an argument: DocUniqueIdentifier, read through a lambda
                // from the buyer dossier identifier of the model's current inbox, so its value
                // comes from the model whenever the node invokes it.
                var onClick = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerWorkArea",
                    ReleaseName = "BusinessLine",
                    Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>()
                    {
                        new MVCViewArgument(){Name="DocUniqueIdentifier", Value=new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DelegateValueNode<StringValueNode>(()=>Model.CurrentInbox.Value.BuyerDossierUniqueIdentifier)}
                    })
                };
                link.OnClick.Add(onClick);
                this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                var link7 = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb");
                link7.Controller = this;
                link7.Text = new StringValueWrapper("Buyer Dossier Workspace");
                link7.CssClass = "BreadCrumbLink";
                MVCViewLink link2 = link7;
                this._breadcrumb._list.Add(link2);
                // Same redirect shape as above but with no arguments, targeting the
                // BuyerDossierWorkspace controller in this area.
                var onClick2 = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerDossierWorkspace",
                    ReleaseName = "BusinessLine"
                };
                link2.OnClick.Add(onClick2);
                this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                var link3 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
                link3.Controller = this;
                link3.Text = new StringValueWrapper("Configuration Manager");
                link3.CssClass = "BreadCrumbLink";
                MVCViewLink link4 = link3;
                this._breadcrumb._list.Add(link4);
                var onClick4 = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "Marketplace",
                    ReleaseName = "BusinessLine"
                };
                link4.OnClick.Add(onClick4);
                this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                // Unlike the other links, this one targets the fixed "Common" area and the
                // "Marketplace" release instead of AREA_NAME and "BusinessLine"; its text keeps
                // the leading space.
                var link5 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
                link5.Controller = this;
                link5.Text = new StringValueWrapper(" Work Area");
                link5.CssClass = "BreadCrumbLink";
                MVCViewLink link6 = link5;
                this._breadcrumb._list.Add(link6);
                var onClick6 = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "WorkArea",
                    ReleaseName = "Marketplace"
                };
                link6.OnClick.Add(onClick6);
                this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                 {
                    // Stored only on the first build; later calls leave the ViewData entry as it
                    // was.
                    this.ViewData["breadcrumbKey"] = _breadcrumb;
                }
            }
        }

        #region AvailabledScreenCodes
        /// <summary>
        /// Lazily fills availableScreenCodes with the same four codes, in the same order, that
        /// InitializeBreadCrumbElement adds; the cached list itself is returned, so any change a
        /// caller makes to it stays for later calls.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() 
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return availableScreenCodes;
        }
        #endregion

        /// <summary>
        /// The div is stored in _divToolbarDIv before the toolbar is built, because the toolbar
        /// takes this field as its ParentElement; if the toolbar were initialized first, its parent
        /// would be null and would stay so, since its guard skips rebuilding.
        /// </summary>
        public virtual void InitializeToolbarDIvElement()
        {
            if (_divToolbarDIv == null)
            {
                MVCViewDiv div = new MVCViewDiv();
                 {
                    div.Controller = this;
                    div.Id = "divToolbarDiv";
                    _divToolbarDIv = div;
                    _divToolbarDIv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    //toolbar
                    InitializeToolBarElement();
                    // The field is added after the initializer runs, so an already built toolbar
                    // is reused here rather than a new one.
                    this._divToolbarDIv.ChildElements.Add(_tbToolBar);
                    //toolbarWarningPanel
                    InitializeToolbarDIvWarningTableElement();
                    // The warning table is initialized and appended after the toolbar, so it comes
                    // second among the div's children.
                    this._divToolbarDIv.ChildElements.Add(_divToolbarDIvTblWarningTable);
                    // The ViewData key matches the div's Id.
                    this.ViewData["divToolbarDiv"] = _divToolbarDIv;
                }
                AddViewElementInstance("ToolbarDIv", _divToolbarDIv);
            }
        }
        public virtual void InitializeToolBarElement()
        {
            if (_tbToolBar == null)
            {
                var tb = new MVCViewToolBarWidget<ToolBarEnum>("");
                 {
                    tb.Controller = this;
                    tb.Id = "tbToolBar";
                    tb.ParentElement = _divToolbarDIv;
                    // OpenPrepareOpenPhase is the fallback; the Selected delegate calls
                    // GetToolBarSelectedItem each time it is read.
                    tb.DefaultSelected = ToolBarEnum.OpenPrepareOpenPhase;
                    tb.Selected = () => this.GetToolBarSelectedItem();
                    tb.ReleaseName = "BusinessLine";
                    // Folder names are ignored and the label is returned unchanged as the
                    // displayed text.
                    tb.TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        return new StringValueWrapper(folderLabel);
                    };
                    // Assigned before the child initializers run, because each button sets this
                    // field as its ParentElement.
                    _tbToolBar = tb;
                    _tbToolBar.LeftElements = new MVCViewElementCollection();
                    //ToolBarBack
                    InitializeToolBarBackElement();
                    _tbToolBar.LeftElements.Add(_tbToolBarLnkBack);
                    // Inline script hides the element with id tbToolBar_lnkBack when browser
                    // history has a single entry, so the back link stays hidden when there is no
                    // earlier page.
                    tb.Instructions.Add(new MVCViewLiteralElement {Content = "<script> if(history.length == 1) $('#tbToolBar_lnkBack').hide(); </script>" });
                    // Right-side elements are appended in the order of the calls below, each added
                    // from its field after its initializer has run.
                    _tbToolBar.RightElements = new MVCViewElementCollection();
                    //PublishBiddersList
                    InitializePublishBiddersListElement();
                    _tbToolBar.RightElements.Add(_btnPublishBiddersList);
                    //PublishBiddersRepliesList
                    InitializePublishBiddersRepliesListElement();
                    _tbToolBar.RightElements.Add(_btnPublishBiddersRepliesList);
                    //Open
                    InitializeOpenElement();
                    _tbToolBar.RightElements.Add(_btnOpen);
                    //OpenPrepareOpenPhase
                    InitializeOpenPrepareOpenPhaseElement();
                    _tbToolBar.RightElements.Add(_btnOpenPrepareOpenPhase);
                    //BidsAssessment
                    InitializeBidsAssessmentElement();
                    _tbToolBar.RightElements.Add(_btnBidsAssessment);
                    //RetryOpenPhase
                    InitializeRetryOpenPhaseElement();
                    _tbToolBar.RightElements.Add(_btnRetryOpenPhase);
                    //FinishAssessment
                    InitializeFinishAssessmentElement();
                    _tbToolBar.RightElements.Add(_btnFinishAssessment);
                    //OpenAssessment
                    InitializeOpenAssessmentElement();
                    _tbToolBar.RightElements.Add(_btnOpenAssessment);
                    //CanRedirectToComparativeAnalysis
                    InitializeCanRedirectToComparativeAnalysisElement();
                    _tbToolBar.RightElements.Add(_btnCanRedirectToComparativeAnalysis);
                    //CanRedirectToAward
                    InitializeCanRedirectToAwardElement();
                    _tbToolBar.RightElements.Add(_btnCanRedirectToAward);
                    //CanRedirectToEvaluation
                    InitializeCanRedirectToEvaluationElement();
                    _tbToolBar.RightElements.Add(_btnCanRedirectToEvaluation);
                    //ToolBarClosePopUp
                    InitializeToolBarClosePopUpElement();
                    _tbToolBar.RightElements.Add(_tbToolBarBtnClosePopUp);
                    // The page hook is called only after every left and right element has been
                    // added, so it receives the complete toolbar.
                    this.OnPageToolBarInitialize(_tbToolBar);
                }
                // Registered under "ToolBar" only on the first build, matching the guard.
                AddViewElementInstance("ToolBar", _tbToolBar);
            }
        }
        #region PublishBiddersList
        public virtual void InitializePublishBiddersListElement()
        {
            if (_btnPublishBiddersList == null)
            {
                 {
                    // One wrapper instance serves as text, title and help text, so all three show
                    // the same string.
                    var t7 = new StringValueWrapper(@"Publish Bidders List");
                    {
                        MVCViewButton ViewButton = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnPublishBiddersList");
                        ViewButton.Controller = this;
                        ViewButton.Id = "btnPublishBiddersList";
                        ViewButton.CssClass = "btn btn-secondary btn-sm";
                        ViewButton.ParentElement = _tbToolBar;
                        ViewButton.HelpText = t7;
                        ViewButton.Title = t7;
                        ViewButton.Text = t7;
                        _btnPublishBiddersList = ViewButton;
                        // When the text is a format wrapper, each of its values becomes an entry
                        // with an empty ResourceKey and the value, or an empty string when it has
                        // none, and the list is serialized into the data-sentencevalues attribute.
                        if (_btnPublishBiddersList.Text is StringFormatValueWrapper)
                        {
                            var values = new List<object>();
                            var stringFormat = _btnPublishBiddersList.Text as StringFormatValueWrapper;
                            foreach (var item in stringFormat.Values)
                            {
                                values.Add(new { ResourceKey = "", ResourceValue = (item.HasValue ? item.Value : string.Empty) });
                            }
                            _btnPublishBiddersList.Attributes["data-sentencevalues"] =
                                Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                        }
                        var onClick = ViewButton.OnClick;
                        {
                            // Clicking posts by Ajax to the PublishBiddersList action of
                            // ProcedureInboxEdit in this area, with BlockForm set.
                            var trigger = new MVCViewElementCallActionTrigger();
                            trigger.AreaName = AREA_NAME;
                            trigger.ControllerName = "ProcedureInboxEdit";
                            trigger.ActionName = "PublishBiddersList";
                            trigger.UseAjax = true;
                            trigger.BlockForm = true;
                            trigger.Method = System.Web.Mvc.HttpVerbs.Post;
                            onClick.Add(trigger);
                            // The service action key "ProcedureInboxEdit.PublishBiddersList" is
                            // passed together with the finished button, after its trigger is
                            // attached.
                            this.GetServiceActionConfiguration(new string[]
                            {
                                "ProcedureInboxEdit.PublishBiddersList"
                            }, _btnPublishBiddersList);
                            // Registered under "PublishBiddersList" once the button, its attribute
                            // and its trigger are all in place.
                            AddViewElementInstance("PublishBiddersList", _btnPublishBiddersList);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
