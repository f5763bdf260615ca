/*
 * Builds, on first use, the view elements of a scope management page, and picks
 * perspective-dependent grid title text. A "Create" link redirects to the Create action of another
 * controller, passing the current URL and page name. A link box in a 32 percent cell holds two
 * folder links. Each folder link makes an AJAX GET call to this controller's Folder action with
 * the current perspective, init action and a fixed folder name. Each Initialize method builds its
 * element only while its field is null, so a repeated call leaves the existing instance in place.
 * InitializeElements sets the top-level order: base elements, the main form, search and grid
 * state, extra folders, and then a closing hook.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using AlneDex.Mvc.Community.Administration.Models;
using Model = AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.Common.ExceptionManagement;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Routes;
using Fenlalio.ReferenceData.Entities;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
    {
    public abstract partial class ScopeManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<ScopeManagementModel>
        {

        /// <summary>
        /// Builds the "Create" link once. After the first call _lnkCreateBoxLink is non-null, so
        /// later calls do nothing, and edits made to the link afterwards are not undone.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
            {
            if (_lnkCreateBoxLink == null)
                {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Create" value.
                var lnkCreateBoxLink_titleandtext = new StringValueWrapper("Create");
                _lnkCreateBoxLink = new MVCViewLink("Community.Administration.ScopeManagement.lnkCreateBoxLink")
                {
                    Controller = this,
                    Id = "lnkCreateBoxLink",
                    HelpText = lnkCreateBoxLink_titleandtext,
                    Title = lnkCreateBoxLink_titleandtext,
                    Text = lnkCreateBoxLink_titleandtext,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    }
                    )};

                // This branch runs only when Text is a StringFormatValueWrapper. It writes the
                // format arguments into a data-sentencevalues attribute so the markup carries them
                // alongside the text.
                if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
                    {
                    var lnkCreateBoxLinkSentenceValues = new List<object>();
                    var lnkCreateBoxLink_stringformatconfig = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var arg in lnkCreateBoxLink_stringformatconfig.Values)
                        {
                        // Each format value becomes one entry with an empty sentence code. A value
                        // that is missing becomes an empty string, so the list keeps one entry per
                        // argument in the same order. For example, a present "5" followed by a
                        // missing value yields two entries with values "5" and "".
                        lnkCreateBoxLinkSentenceValues.Add(new {sentenceCode = string.Empty, value = arg.HasValue ? arg.Value : string.Empty});
                        }
                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkCreateBoxLinkSentenceValues);
                    }
                // The click redirects across areas to Core/HorizontalLanguageEdit/Create under the
                // "Translator" release name. prevCtxUrl and prevCtxLbl carry the current URL and
                // page name, so the target page knows where it was opened from.
                _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Core",
                    ControllerName = "HorizontalLanguageEdit",
                    ActionName = "Create",
                    ReleaseName = "Translator",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "prevCtxUrl",
                        Value = Model.CurrentUrl
                    }, new MVCViewArgument()
                    {
                        Name = "prevCtxLbl",
                        Value = Model.CurrentPageName
                    }
                    )});

                // The link is published in ViewData under its Id, so the view can find it by that
                // key.
                ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
                // The link is passed together with the "HorizontalLanguageEdit.Create" key, which
                // matches the controller and action its click redirects to.
                GetServiceActionConfiguration(new List<string> { "HorizontalLanguageEdit.Create" }, _lnkCreateBoxLink);
                }
            }


        /// <summary>
        /// Creates the left 2 percent separator cell of the boxes row once. The cell has no
        /// children, and its parent is the boxes row field as it stands at this moment.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
            {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
                {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new Unit(((double)(2)), UnitType.Percentage),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                }
            }


        /// <summary>
        /// Creates the 32 percent cell for the folders box. It gives the cell a fresh child
        /// collection, builds the box, and adds the box as its only child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
            {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
                {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new Unit(((double)(32)), UnitType.Percentage),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box must be initialized before the next line, or a null child would be
                // added. Because the box method is also null-guarded, it returns the existing box
                // if one was built earlier.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
                }
            }


        /// <summary>
        /// Builds the "Views" link box and fills it with the two perspective folder links, in the
        /// order last-modified first and then all.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
            {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
                {
                // The empty wrapper serves as the starting HelpText and Title. Only Title is
                // replaced later, so HelpText stays empty.
                var tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders_hiddenfieldsvalues = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Administration.ScopeManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders_hiddenfieldsvalues,
                    Title = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders_hiddenfieldsvalues,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (string folderName, string folderLabel) =>
                    {
                        return new StringValueWrapper(folderLabel);
                    }
                    };
                // Both links must exist before they are added to Fields. Their own null guards
                // make these calls harmless if the links were built earlier.
                InitializeLastModifiedHorizontalLanguagesPerspectiveBoxLinkElement();
                InitializeAllHorizontalLanguagesPerspectiveBoxLinkElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllHorizontalLanguagesPerspectiveBoxLink);
                }
            }


        /// <summary>
        /// Builds the "Last Scopes" folder link once, following the same pattern as the Create
        /// link. Its click makes an AJAX call within this controller instead of a redirect.
        /// </summary>
        public virtual void InitializeLastModifiedHorizontalLanguagesPerspectiveBoxLinkElement()
            {
            if (_lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink == null)
                {
                var lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink_titleandtext = new StringValueWrapper("Last Scopes");
                _lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink = new MVCViewLink("Community.Administration.ScopeManagement.lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink",
                    HelpText = lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink_titleandtext,
                    Title = lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink_titleandtext,
                    Text = lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink_titleandtext,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    }
                    )};

                if (_lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink.Text is StringFormatValueWrapper)
                    {
                    var lnkLastModifiedHorizontalLanguagesPerspectiveBoxLinkSentenceValues = new List<object>();
                    var lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink_stringformatconfig = _lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var arg in lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink_stringformatconfig.Values)
                        {
                        lnkLastModifiedHorizontalLanguagesPerspectiveBoxLinkSentenceValues.Add(new {sentenceCode = string.Empty, value = arg.HasValue ? arg.Value : string.Empty});
                        }
                    _lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkLastModifiedHorizontalLanguagesPerspectiveBoxLinkSentenceValues);
                    }
                // BlockForm and UseAjax make the click an in-page GET to ScopeManagement/Folder in
                // this controller's area, with folderName fixed to
                // LastModifiedHorizontalLanguages.
                _lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ScopeManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    }, new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    }, new MVCViewArgument()
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("LastModifiedHorizontalLanguages")
                    }
                    )});

                ViewData["lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink"] = _lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink;
                // The key joins the controller, action and folder name, so each folder link is
                // passed with its own key.
                GetServiceActionConfiguration(new List<string> { "ScopeManagement.Folder.LastModifiedHorizontalLanguages" }, _lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink);
                }
            }


        /// <summary>
        /// Builds the "All Scopes" folder link once. It matches the last-modified link except for
        /// its id, text and folder name, AllHorizontalLanguages.
        /// </summary>
        public virtual void InitializeAllHorizontalLanguagesPerspectiveBoxLinkElement()
            {
            if (_lnkAllHorizontalLanguagesPerspectiveBoxLink == null)
                {
                var lnkAllHorizontalLanguagesPerspectiveBoxLink_titleandtext = new StringValueWrapper("All Scopes");
                _lnkAllHorizontalLanguagesPerspectiveBoxLink = new MVCViewLink("Community.Administration.ScopeManagement.lnkAllHorizontalLanguagesPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllHorizontalLanguagesPerspectiveBoxLink",
                    HelpText = lnkAllHorizontalLanguagesPerspectiveBoxLink_titleandtext,
                    Title = lnkAllHorizontalLanguagesPerspectiveBoxLink_titleandtext,
                    Text = lnkAllHorizontalLanguagesPerspectiveBoxLink_titleandtext,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    }
                    )};

                if (_lnkAllHorizontalLanguagesPerspectiveBoxLink.Text is StringFormatValueWrapper)
                    {
                    var lnkAllHorizontalLanguagesPerspectiveBoxLinkSentenceValues = new List<object>();
                    var lnkAllHorizontalLanguagesPerspectiveBoxLink_stringformatconfig = _lnkAllHorizontalLanguagesPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var arg in lnkAllHorizontalLanguagesPerspectiveBoxLink_stringformatconfig.Values)
                        {
                        lnkAllHorizontalLanguagesPerspectiveBoxLinkSentenceValues.Add(new {sentenceCode = string.Empty, value = arg.HasValue ? arg.Value : string.Empty});
                        }
                    _lnkAllHorizontalLanguagesPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkAllHorizontalLanguagesPerspectiveBoxLinkSentenceValues);
                    }
                _lnkAllHorizontalLanguagesPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ScopeManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    }, new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    }, new MVCViewArgument()
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("AllHorizontalLanguages")
                    }
                    )});

                ViewData["lnkAllHorizontalLanguagesPerspectiveBoxLink"] = _lnkAllHorizontalLanguagesPerspectiveBoxLink;
                // The key carries the AllHorizontalLanguages folder name, which keeps it distinct
                // from the last-modified link's key.
                GetServiceActionConfiguration(new List<string> { "ScopeManagement.Folder.AllHorizontalLanguages" }, _lnkAllHorizontalLanguagesPerspectiveBoxLink);
                }
            }


        /// <summary>
        /// Creates the second 2 percent separator cell once. It has no children, and its parent is
        /// the same boxes row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
            {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
                {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new Unit(((double)(2)), UnitType.Percentage),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                }
            }


        /// <summary>
        /// Creates the 32 percent tools cell with a fresh child list. It builds the tools box first
        /// and then adds it, the same order the folders cell uses.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
            {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
                {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new Unit(((double)(32)), UnitType.Percentage),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
                }
            }


        /// <summary>
        /// Builds the tools link box, which ends up titled "Tools". Unlike the folders box, it adds
        /// no fields and sets no translation callback.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
            {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
                {
                var tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools_hiddenfieldsvalues = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Administration.ScopeManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools_hiddenfieldsvalues,
                    Title = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools_hiddenfieldsvalues
                    };
                // This replaces the empty Title set in the initializer. HelpText keeps the empty
                // wrapper.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
                }
            }


        /// <summary>
        /// Runs the page setup in a fixed order: base elements, the main form tree, the
        /// advanced-search flag, grid state, extra folders, and finally the
        /// OnAfterInitializeElements hook. Because the hook runs last, it sees every element
        /// already built.
        /// </summary>
        public override void InitializeElements()
            {
            base.InitializeElements();
            InitializeMainFormElement();
            // When DisplayAdvancedParams.Value is null, the widget keeps its existing
            // ShowAdvancedSearch setting. When it is not null, its inner value is copied onto the
            // widget. The search widget field must already be set at this point, since it is
            // dereferenced here.
            if (Model.DisplayAdvancedParams.Value != null)
                {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
                }
            SetGridState();

            AddExtraFolders();

            OnAfterInitializeElements();
            }

        /// <summary>
        /// Returns the grid title text for the current perspective, or null for any key other than
        /// "GridTitle" and for any other perspective. Callers must therefore handle a null result.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
            {
            IValueWrapper<string> textItem = null;
            switch (Model.CurrentPerspective)
                {
                case ScopeManagementPerspectiveEnum.LastModifiedHorizontalLanguages:
                    {
                    if (key == "GridTitle")
                        {
                        textItem = new StringValueWrapper("LAST MODIFIED SCOPES");
                        // The sentence code is set only when an element is supplied. Passing null
                        // returns the text without tagging any element.
                        if (element != null)
                            {
                            // The code joins the perspective name with the key, for example
                            // LastModifiedHorizontalLanguages_GridTitle, so the two perspectives
                            // get separate codes.
                            element.SetSentenceCode("Community.Administration.ScopeManagement.LastModifiedHorizontalLanguages_GridTitle");
                            }
                        }
                    break;
                    }
                case ScopeManagementPerspectiveEnum.AllHorizontalLanguages:
                    {
                    if (key == "GridTitle")
                        {
                        textItem = new StringValueWrapper("ALL SCOPES");
                        if (element != null)
                            {
                            element.SetSentenceCode("Community.Administration.ScopeManagement.AllHorizontalLanguages_GridTitle");
                            }
                        }
                    break;
                    }
                }
            return textItem;
            }

        /// <summary>
        /// Returns a wrapper around an empty string for "GridTitle" in either known perspective,
        /// and null in every other case.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
            {
            IValueWrapper<string> textItem = null;
            switch (Model.CurrentPerspective)
                {
                case ScopeManagementPerspectiveEnum.LastModifiedHorizontalLanguages:
                    {
                    if (key == "GridTitle")
                        {
                        textItem = new StringValueWrapper(string.Empty);
                        }
                    break;
                    }
                case ScopeManagementPerspectiveEnum.AllHorizontalLanguages:
                    {
                    if (key == "GridTitle")
                        {
                        textItem = new StringValueWrapper(string.Empty);
                        }
                    break;
                    }
                }
            return textItem;
            }

        /// <summary>
        /// Matches the help text method. The result is an empty-string wrapper for "GridTitle" in
        /// the two known perspectives, and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
            {
            IValueWrapper<string> textItem = null;
            switch (Model.CurrentPerspective)
                {
                case ScopeManagementPerspectiveEnum.LastModifiedHorizontalLanguages:
                    {
                    if (key == "GridTitle")
                        {
                        textItem = new StringValueWrapper(string.Empty);
                        }
                    break;
                    }
                case ScopeManagementPerspectiveEnum.AllHorizontalLanguages:
                    {
                    if (key == "GridTitle")
                        {
                        textItem = new StringValueWrapper(string.Empty);
                        }
                    break;
                    }
                }
            return textItem;
            }
        }
    }
