/*
 * Builds the page elements for a buyer dossier workspace on demand and stores each one in ViewData
 * under its own key. The elements are a breadcrumb trail with two redirect links, a set of
 * client-side scripts that keep the dossier list's scrollbar sized, and a header panel of action
 * buttons. Every Initialize method first checks its backing field for null, so repeated calls on
 * one controller instance build an element once and then reuse it. The scripts rely on each other
 * in the browser: most of them call setNewDefaultScrollRefresh or BlockNoneDisplay, so the scripts
 * that define those functions must be rendered on the same page.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;


    #endregion

    public abstract partial class BuyerDossierWorkspaceControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceModel>
    {
        /// <summary>
        /// Builds the trail once, adding entries to _list in this order: a plain label for the
        /// current page, then a link to the Marketplace index, then a link to the Work Area index.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // ViewData is written only inside this block, so only the call that builds the trail
            // stores it; later calls find the field set and do nothing.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>(){}
                };

                // The label gets no click trigger, so the entry for the current page cannot be
                // clicked.
                var label0 = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Buyer Dossier Workspace"),
                    CssClass = "BreadCrumbLabel",
                };
                _breadcrumb._list.Add(label0);

                // Clicking this link redirects to the Index action of the Marketplace controller
                // in this controller's own area (AREA_NAME), with release name BusinessLine.
                var link0 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Configuration Manager"),
                    CssClass = "BreadCrumbLink",
                };
                _breadcrumb._list.Add(link0);
                link0.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "Marketplace",
                    ReleaseName = "BusinessLine"
                });
                // Each link's target screen code is recorded here, and
                // BreadCrumbAvailabledScreenCodes returns the same two codes, so both lists need
                // the same change when a link is added or removed.
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

                // Unlike the first link, this one targets the fixed area "Common" and release name
                // "Marketplace" rather than AREA_NAME.
                var link1 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper(" Work Area"),
                    CssClass = "BreadCrumbLink",
                };
                _breadcrumb._list.Add(link1);
                link1.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "WorkArea",
                    ReleaseName = "Marketplace"
                });
                _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");

                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Fills the cached list on the first call and returns the same list instance after that,
        /// so a caller that changes the returned list changes it for every later caller too.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Defines the client function setNewDefaultScrollRefresh, which passes the list tree id,
        /// the scrollbar container id, its content container id and true to
        /// setNewDefaultScrollList. These ids must match the elements rendered for the dossier
        /// list, or the refresh finds nothing.
        /// </summary>
        public virtual void InitializeScrollBarForListSetNewDefaultScrollElement()
        {
            if (_scrScrollBarForListSetNewDefaultScroll == null)
            {
                _scrScrollBarForListSetNewDefaultScroll = new MVCViewScript()
                {
                    Controller = this,
                    Id = "scrScrollBarForListSetNewDefaultScroll",
                    Text = new StringValueWrapper("function setNewDefaultScrollRefresh() { setNewDefaultScrollList('fltBuyerDossierListFT', 'divScrollbarBuyerDossierListFT', 'divScrollbarBuyerDossierListFTContent', true); } "),
                };
                ViewData["scrScrollBarForListSetNewDefaultScroll"] = _scrScrollBarForListSetNewDefaultScroll;
            }
        }
        /// <summary>
        /// Runs one scrollbar refresh when the document is ready, so the scrollbar fits the list as
        /// it was first rendered.
        /// </summary>
        public virtual void InitializeScrollBarForListElement()
        {
            if (_scrScrollBarForList == null)
            {
                _scrScrollBarForList = new MVCViewScript()
                {
                    Controller = this,
                    Id = "scrScrollBarForList",
                    Text = new StringValueWrapper("jQuery(document).ready(function () { setNewDefaultScrollRefresh(); }); "),
                };
                ViewData["scrScrollBarForList"] = _scrScrollBarForList;
            }
        }
        /// <summary>
        /// Refreshes the scrollbar on every window resize, because the list's visible height can
        /// change with the window.
        /// </summary>
        public virtual void InitializeScrollBarForListResizeElement()
        {
            if (_scrScrollBarForListResize == null)
            {
                _scrScrollBarForListResize = new MVCViewScript()
                {
                    Controller = this,
                    Id = "scrScrollBarForListResize",
                    Text = new StringValueWrapper("jQuery(window).resize(function () { setNewDefaultScrollRefresh(); }); "),
                };
                ViewData["scrScrollBarForListResize"] = _scrScrollBarForListResize;
            }
        }
        /// <summary>
        /// Binds to a 'resize' event on the list element itself, so a refresh runs whenever that
        /// event is raised on the list rather than on the window.
        /// </summary>
        public virtual void InitializeScrollBarForListResizeElementElement()
        {
            if (_scrScrollBarForListResizeElement == null)
            {
                _scrScrollBarForListResizeElement = new MVCViewScript()
                {
                    Controller = this,
                    Id = "scrScrollBarForListResizeElement",
                    Text = new StringValueWrapper("jQuery('#fltBuyerDossierListFT').bind('resize',function () { setNewDefaultScrollRefresh(); }); "),
                };
                ViewData["scrScrollBarForListResizeElement"] = _scrScrollBarForListResizeElement;
            }
        }
        /// <summary>
        /// Uses two client hooks. After any successful ajax call whose URL contains one of the nine
        /// action names as a substring, BlockNoneDisplay runs after 80 ms so the list has time to
        /// redraw first. On a flattree.newpage event for the dossier tree, it also updates the
        /// count span. The count keeps rows with class FltTr whose level attribute is exactly 0 and
        /// drops the empty_row placeholder. For example, 3 top-level rows with 2 child rows each
        /// give a count of 3.
        /// </summary>
        public virtual void InitializeScrollBarForListHideShowSearchElement()
        {
            if (_scrScrollBarForListHideShowSearch == null)
            {
                _scrScrollBarForListHideShowSearch = new MVCViewScript()
                {
                    Controller = this,
                    Id = "scrScrollBarForListHideShowSearch",
                    Text = new StringValueWrapper("$(document).ajaxSuccess(function (event, xhr, options) { " +
              "              var actionName = 'ChangeAdvancedSearchVisibility'; " +
              "              var actionName2 = 'ChangeAdvancedSearchFieldsVisibility'; " +
              "              var actionName3 = 'ExecuteSimpleSearch'; " +
              "              var actionName4 = 'SaveSearchAsFolder'; " +
              "              var actionName5 = 'CloseAlert'; " +
              "              var actionName6 = 'DeleteBuyerDossier'; " +
              "              var actionName7 = 'HideAlertImage'; " +
              "              var actionName8 = 'CopyBuyerDossier'; " +
              "              var actionName9 = 'CheckRequestCloningState'; " +
              "              if (options.url.indexOf(actionName) != -1 || options.url.indexOf(actionName2) != -1 " +
              "|| options.url.indexOf(actionName3) != -1 || options.url.indexOf(actionName4) != -1 " +
              "|| options.url.indexOf(actionName5) != -1 || options.url.indexOf(actionName6) != -1 " +
              "|| options.url.indexOf(actionName7) != -1 || options.url.indexOf(actionName8) != -1 " +
              " || options.url.indexOf(actionName9) != -1) { " +
              "                setTimeout(function () { " +
              "                              BlockNoneDisplay(); " +
              "                           }, 80); " +
              "                 }}); " +

              "              $(window).on('flattree.newpage', function (event, treeId) { " +
              "                if (treeId == 'fltBuyerDossierListFT') " +
              "                  setTimeout(function () { " +
              "                    BlockNoneDisplay(); " +
              "                    $('#spnbuyerDossiersCount').html($('#fltBuyerDossierListFT tbody').children('.FltTr').not('[level!=0]').not('#empty_row').length) " +
              "                  }, 80); " +
              "               }) "),
                };
                ViewData["scrScrollBarForListHideShowSearch"] = _scrScrollBarForListHideShowSearch;
            }
        }
        /// <summary>
        /// Defines BlockNoneDisplay, which reads a global ie7 variable that the page must define.
        /// If ie7 is true, it refreshes once and returns. If ie7 is false, it skips both branches
        /// and reaches only the final refresh. If ie7 is null, it hides the scrollbar container,
        /// refreshes, shows the container again and then refreshes a second time, so that case
        /// makes two refresh calls.
        /// </summary>
        public virtual void InitializeScrollBarForListBlockNoneDisplayElement()
        {
            if (_scrScrollBarForListBlockNoneDisplay == null)
            {
                _scrScrollBarForListBlockNoneDisplay = new MVCViewScript()
                {
                    Controller = this,
                    Id = "scrScrollBarForListBlockNoneDisplay",
                    Text = new StringValueWrapper("function BlockNoneDisplay() { " +
                                "                if(ie7 != null) { " +
                                "                  if(ie7) { " +
                                "                    setNewDefaultScrollRefresh(); " +
                                "                    return null; " +
                                "                  } " +
                                "                } else { " +
                                "                  $('#divScrollbarBuyerDossierListFT').css('display', 'none');  " +
                                "                  setNewDefaultScrollRefresh(); " +
                                "                  $('#divScrollbarBuyerDossierListFT').css('display', 'block');" +
                                "}  " +
                                "                 setNewDefaultScrollRefresh();    " +
                            "                  } " +
              "              "),
                };
                ViewData["scrScrollBarForListBlockNoneDisplay"] = _scrScrollBarForListBlockNoneDisplay;
            }
        }
        /// <summary>
        /// Defines the client function HideAlertImage, which waits 80 ms and then calls
        /// BlockNoneDisplay followed by refreshScripts, a function the page must also provide.
        /// </summary>
        public virtual void InitializeScrollBarForListOnActionsElement()
        {
            if (_scrScrollBarForListOnActions == null)
            {
                _scrScrollBarForListOnActions = new MVCViewScript()
                {
                    Controller = this,
                    Id = "scrScrollBarForListOnActions",
                    Text = new StringValueWrapper(" function HideAlertImage() { " +
                    "                                      setTimeout(function () { " +
                    "                                          BlockNoneDisplay(); " +
                    "                                          refreshScripts(); " +
                    "                                      }, 80); " +
                    "                                  } " +
              "              "),
                };
                ViewData["scrScrollBarForListOnActions"] = _scrScrollBarForListOnActions;
            }
        }

        /// <summary>
        /// The panel is created before the button initializers run, so buttons that take
        /// _divHeaderPanelDiv as their ParentElement see it already set. Children are added in this
        /// order: create, delete, cancel delete, copy, cancel copy, then the header span.
        /// </summary>
        public virtual void InitializeHeaderPanelDivElement()
        {
            if (_divHeaderPanelDiv == null)
            {
                _divHeaderPanelDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divHeaderPanelDiv",
                };
                // The child collection is assigned before any Add, because each Add below goes
                // into it.
                _divHeaderPanelDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCreateProcedureButtonElement();
                _divHeaderPanelDiv.ChildElements.Add(_btnCreateProcedureButton);
                InitializeDeleteBuyerDossierButtonElement();
                _divHeaderPanelDiv.ChildElements.Add(_btnDeleteBuyerDossierButton);
                InitializeCancelBuyerDossierDeletionButtonElement();
                _divHeaderPanelDiv.ChildElements.Add(_btnCancelBuyerDossierDeletionButton);
                InitializeCopyBuyerDossierButtonElement();
                _divHeaderPanelDiv.ChildElements.Add(_btnCopyBuyerDossierButton);
                InitializeCancelBuyerDossierCopyButtonElement();
                _divHeaderPanelDiv.ChildElements.Add(_btnCancelBuyerDossierCopyButton);
                InitializeHeaderSpanElement();
                _divHeaderPanelDiv.ChildElements.Add(_spnHeaderSpan);
                ViewData["divHeaderPanelDiv"] = _divHeaderPanelDiv;
            }
        }
        /// <summary>
        /// Builds the New Procedure button once; its ParentElement is only non-null when
        /// InitializeHeaderPanelDivElement has already created the panel.
        /// </summary>
        public virtual void InitializeCreateProcedureButtonElement()
        {
            if (_btnCreateProcedureButton == null)
            {
                // One wrapper instance serves as the help text, the title and the visible text, so
                // all three show the same words.
                var helpText = new StringValueWrapper("New Procedure");
                // Visibility is a delegate, so it is worked out from the model whenever it is
                // read: the button shows only while neither the delete options nor the copy
                // options are displayed.
                _btnCreateProcedureButton = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkspace.btnCreateProcedureButton")
                {
                    Controller = this,
                    Id = "btnCreateProcedureButton",
                    CssClass = "CreateProcedure pull-right btn btn-main",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !base.Model.ShowDeleteOptions.Value.Value && !base.Model.ShowCopyOptions.Value.Value),
                    ParentElement = _divHeaderPanelDiv,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
                // When the text is a format wrapper, each format value becomes an entry with an
                // empty Label and the value, or an empty string if it has none. The entries are
                // serialized into the data-sentencevalues attribute for the client.
                if (_btnCreateProcedureButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var values = _btnCreateProcedureButton.Text as StringFormatValueWrapper;
                    foreach (var value in values.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Label = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _btnCreateProcedureButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking redirects to the Index action of ProcedureProfileOptions in the
                // Procedureprofile area. The current URL and page name are passed as prevCtxUrl
                // and prevCtxLbl, read from the model when the trigger is built, not when the
                // button is clicked.
                _btnCreateProcedureButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Procedureprofile",
                    ControllerName = "ProcedureProfileOptions",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                       new MVCViewArgument(){ Name = "prevCtxUrl", Value = base.Model.CurrentUrl },
                       new MVCViewArgument(){ Name = "prevCtxLbl", Value = base.Model.CurrentPageName },
                    })
                });
                GetServiceActionConfiguration(new string[] { "ProcedureProfileOptions.Index" }, _btnCreateProcedureButton);
            }
        }
    }
}
