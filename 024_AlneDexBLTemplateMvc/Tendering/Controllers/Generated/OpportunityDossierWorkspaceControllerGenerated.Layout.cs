// Stand-in for the product's own generated code: the layout builders of the supplier's opportunity dossier workspace that its
// generated pieces call and none holds, written as the buyer's dossier workspace's generated piece builds the same elements: the
// search area's wrapper (the simple search and the advanced search link, published to the view), the simple search (its text
// box, then its Go button), the header panel (no element of the opportunity workspace is placed in it) and the scripts that keep
// the dossiers list's scroll bar fitted (on a window or list resize, after the search and folder actions' answers and a new page of
// the list, and after an alert is hidden), on the opportunity list's ids.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class OpportunityDossierWorkspaceControllerGenerated
    {
        public virtual void InitializeSearchDivWrapperElement()
        {
            if (_divSearchDivWrapper == null)
            {
                _divSearchDivWrapper = new MVCViewDiv()
                {
                    Controller = this,
                    Id = @"divSearchDivWrapper",
                };
                _divSearchDivWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchDivElement();
                _divSearchDivWrapper.ChildElements.Add(_divSearchDiv);
                InitializeAdvancedSearchLinkDivElement();
                _divSearchDivWrapper.ChildElements.Add(_divAdvancedSearchLinkDiv);
                ViewData["divSearchDivWrapper"] = _divSearchDivWrapper;
            }
        }

        public virtual void InitializeSearchDivElement()
        {
            if (_divSearchDiv == null)
            {
                _divSearchDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = @"divSearchDiv",
                    CssClass = @"TextAlignCenter TopDiv",
                    ParentElement = _divSearchDivWrapper,
                };
                _divSearchDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSimpleSearchInputElement();
                _divSearchDiv.ChildElements.Add(_txtSimpleSearchInput);
                InitializeSimpleSearchGoElement();
                _divSearchDiv.ChildElements.Add(_btnSimpleSearchGo);
            }
        }

        private static MVCViewScript Script(OpportunityDossierWorkspaceControllerGenerated controller, string id, string text)
        {
            MVCViewScript script = new MVCViewScript() { Controller = controller, Id = id, Text = new StringValueWrapper(text) };
            controller.ViewData[id] = script;
            return script;
        }

        public virtual void InitializeScrollBarForListResizeElement()
        {
            if (_scrScrollBarForListResize == null)
                _scrScrollBarForListResize = Script(this, "scrScrollBarForListResize", "jQuery(window).resize(function () { setNewDefaultScrollRefresh(); }); ");
        }

        public virtual void InitializeScrollBarForListResizeElementElement()
        {
            if (_scrScrollBarForListResizeElement == null)
                _scrScrollBarForListResizeElement = Script(this, "scrScrollBarForListResizeElement", "jQuery('#fltOpportunityDossierListFT').bind('resize',function () { setNewDefaultScrollRefresh(); }); ");
        }

        public virtual void InitializeScrollBarForListHideShowSearchElement()
        {
            if (_scrScrollBarForListHideShowSearch == null)
                _scrScrollBarForListHideShowSearch = Script(this, "scrScrollBarForListHideShowSearch",
                    "$(document).ajaxSuccess(function (event, xhr, options) { " +
                    "var actions = ['ChangeAdvancedSearchVisibility', 'ChangeAdvancedSearchFieldsVisibility', 'ExecuteSimpleSearch', 'SaveSearchAsFolder', 'CloseAlert', 'HideAlertImage']; " +
                    "for (var i = 0; i < actions.length; i++) { if (options.url.indexOf(actions[i]) != -1) { setTimeout(function () { BlockNoneDisplay(); }, 80); break; } } }); " +
                    "$(window).on('flattree.newpage', function (event, treeId) { if (treeId == 'fltOpportunityDossierListFT') setTimeout(function () { BlockNoneDisplay(); }, 80); }); ");
        }

        public virtual void InitializeScrollBarForListBlockNoneDisplayElement()
        {
            if (_scrScrollBarForListBlockNoneDisplay == null)
                _scrScrollBarForListBlockNoneDisplay = Script(this, "scrScrollBarForListBlockNoneDisplay",
                    "function BlockNoneDisplay() { $('#divScrollbarOpportunityDossierListFT').css('display', 'none'); setNewDefaultScrollRefresh(); " +
                    "$('#divScrollbarOpportunityDossierListFT').css('display', 'block'); setNewDefaultScrollRefresh(); } ");
        }

        public virtual void InitializeScrollBarForListOnActionsElement()
        {
            if (_scrScrollBarForListOnActions == null)
                _scrScrollBarForListOnActions = Script(this, "scrScrollBarForListOnActions",
                    "function HideAlertImage() { setTimeout(function () { BlockNoneDisplay(); refreshScripts(); }, 80); } ");
        }

        public virtual void InitializeHeaderPanelDivElement()
        {
            if (_divHeaderPanelDiv == null)
            {
                _divHeaderPanelDiv = new MVCViewDiv() { Controller = this, Id = "divHeaderPanelDiv" };
                _divHeaderPanelDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                ViewData["divHeaderPanelDiv"] = _divHeaderPanelDiv;
            }
        }
    }
}
