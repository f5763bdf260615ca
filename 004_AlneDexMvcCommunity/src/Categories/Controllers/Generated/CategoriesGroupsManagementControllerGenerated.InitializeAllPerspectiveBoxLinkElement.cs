/*
 * Lazily builds the perspective-box links (all, active, inactive), two cells of the boxes row and
 * a tools link-box widget for the categories groups management page, and supplies grid title text
 * for each perspective. Every initializer here runs its body only while its backing field is null,
 * so later calls reuse the element built first. Each link initializer creates the link, attaches
 * an Ajax POST trigger to the Folder action, stores the link in ViewData and passes it to
 * GetServiceActionConfiguration with a key naming its folder. InitializeElements fixes the setup
 * order: base initialization, main form, optional advanced-search flag, grid state, extra folders
 * and then the after-initialize hook. The placeholder methods switch on Model.CurrentPerspective
 * and answer only for the "GridTitle" key, returning null for any other key or perspective.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Community.Categories.Business.Controllers;
using AlneDex.Mvc.Community.Categories.Controllers;
using AlneDex.Mvc.Community.Categories.Models;
using AlneDex.Services.Community.Categories.Contracts.Requests;
using AlneDex.Services.Community.Categories.Contracts.Responses;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Managers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Responses;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
    public abstract partial class CategoriesGroupsManagementControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementModel>
    {
        
        #region Control initializers
        /// <summary>
        /// Builds the link that switches the page to the "All" folder; the null check below makes
        /// repeat calls do nothing, so the click trigger is added at most once per controller
        /// instance.
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            if (_lnkAllPerspectiveBoxLink == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same caption.
                StringValueWrapper _lnkAllPerspectiveBoxLink_TextContent = new StringValueWrapper("ALL CATEGORIES GROUPS");
                _lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Categories.CategoriesGroupsManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllPerspectiveBoxLink",
                    HelpText = _lnkAllPerspectiveBoxLink_TextContent,
                    Title = _lnkAllPerspectiveBoxLink_TextContent,
                    Text = _lnkAllPerspectiveBoxLink_TextContent,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    }),
                };
                // Runs only when Text holds a StringFormatValueWrapper. Each of its values becomes
                // a pair of an empty string and the value, with an empty string for a value that
                // has none; values "3" and a missing one give [("", "3"), ("", "")], serialized
                // into the data-sentencevalues attribute.
                if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper stringWrapperValues)
                {
                    List<object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> stringValue in stringWrapperValues.Values)
                    {
                        sentenceValues.Add(new TupleValueWrapper<string, string>(string.Empty, stringValue.HasValue ? stringValue.Value : string.Empty));
                    }
                    _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger collection is taken from the link itself, so adding to it below
                // attaches the trigger to the link's click.
                MVCViewElementTriggerCollection _lnkAllPerspectiveBoxLinkOnClickTriggers = _lnkAllPerspectiveBoxLink.OnClick;
                // On click the page posts through Ajax to the Folder action of this controller in
                // AREA_NAME; BlockForm is set so the form is blocked while the call runs.
                MVCViewElementCallActionTrigger _lnkAllPerspectiveBoxLinkOnClickTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CategoriesGroupsManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // Perspective and initAction are turned into strings once, at build
                            // time, and the null guard stops any rebuild, so later changes to
                            // Model are not carried into this trigger. Model must be set before
                            // this method runs.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("All"),
                        },
                    },
                };
                // The trigger is added only after all its arguments are built, so the link never
                // holds a partial trigger.
                _lnkAllPerspectiveBoxLinkOnClickTriggers.Add(_lnkAllPerspectiveBoxLinkOnClickTrigger);
                // The ViewData key equals the element Id, which is how the view looks the link up.
                base.ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
                // Hands the finished link to GetServiceActionConfiguration under a key of
                // controller, action and folder name, matching the folderName argument sent above.
                GetServiceActionConfiguration(new string[] {
                    "CategoriesGroupsManagement.Folder.All",
                }, _lnkAllPerspectiveBoxLink);
            }
        }
        
        /// <summary>
        /// Same construction as the All link, but with its own caption, ViewData key, folderName
        /// "Active" and service-action key.
        /// </summary>
        public virtual void InitializeActivePerspectiveBoxLinkElement()
        {
            if (_lnkActivePerspectiveBoxLink == null)
            {
                StringValueWrapper _lnkActivePerspectiveBoxLink_TextContent = new StringValueWrapper("Active Categories Groups");
                _lnkActivePerspectiveBoxLink = new MVCViewLink("Community.Categories.CategoriesGroupsManagement.lnkActivePerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivePerspectiveBoxLink",
                    HelpText = _lnkActivePerspectiveBoxLink_TextContent,
                    Title = _lnkActivePerspectiveBoxLink_TextContent,
                    Text = _lnkActivePerspectiveBoxLink_TextContent,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    }),
                };
                // As in the All link, this branch fills data-sentencevalues only when Text is a
                // StringFormatValueWrapper.
                if (_lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper stringWrapperValues)
                {
                    List<object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> stringValue in stringWrapperValues.Values)
                    {
                        sentenceValues.Add(new TupleValueWrapper<string, string>(string.Empty, stringValue.HasValue ? stringValue.Value : string.Empty));
                    }
                    _lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                MVCViewElementTriggerCollection _lnkActivePerspectiveBoxLinkOnClickTriggers = _lnkActivePerspectiveBoxLink.OnClick;
                MVCViewElementCallActionTrigger _lnkActivePerspectiveBoxLinkOnClickTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CategoriesGroupsManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // Values are read from Model once, when the link is first built.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("Active"),
                        },
                    },
                };
                _lnkActivePerspectiveBoxLinkOnClickTriggers.Add(_lnkActivePerspectiveBoxLinkOnClickTrigger);
                base.ViewData["lnkActivePerspectiveBoxLink"] = _lnkActivePerspectiveBoxLink;
                GetServiceActionConfiguration(new string[] {
                    "CategoriesGroupsManagement.Folder.Active",
                }, _lnkActivePerspectiveBoxLink);
            }
        }
        
        /// <summary>
        /// Same construction as the All link for the "Inactive" folder, with its own caption,
        /// ViewData key and service-action key.
        /// </summary>
        public virtual void InitializeInactivePerspectiveBoxLinkElement()
        {
            if (_lnkInactivePerspectiveBoxLink == null)
            {
                StringValueWrapper _lnkInactivePerspectiveBoxLink_TextContent = new StringValueWrapper("Inactive Categories Groups");
                _lnkInactivePerspectiveBoxLink = new MVCViewLink("Community.Categories.CategoriesGroupsManagement.lnkInactivePerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkInactivePerspectiveBoxLink",
                    HelpText = _lnkInactivePerspectiveBoxLink_TextContent,
                    Title = _lnkInactivePerspectiveBoxLink_TextContent,
                    Text = _lnkInactivePerspectiveBoxLink_TextContent,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    }),
                };
                // Fills data-sentencevalues only when Text is a StringFormatValueWrapper, pairing
                // each value with an empty string.
                if (_lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper stringWrapperValues)
                {
                    List<object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> stringValue in stringWrapperValues.Values)
                    {
                        sentenceValues.Add(new TupleValueWrapper<string, string>(string.Empty, stringValue.HasValue ? stringValue.Value : string.Empty));
                    }
                    _lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                MVCViewElementTriggerCollection _lnkInactivePerspectiveBoxLinkOnClickTriggers = _lnkInactivePerspectiveBoxLink.OnClick;
                MVCViewElementCallActionTrigger _lnkInactivePerspectiveBoxLinkOnClickTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CategoriesGroupsManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // Read from Model once; a rebuilt page needs a new controller instance
                            // for new values here.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("Inactive"),
                        },
                    },
                };
                _lnkInactivePerspectiveBoxLinkOnClickTriggers.Add(_lnkInactivePerspectiveBoxLinkOnClickTrigger);
                base.ViewData["lnkInactivePerspectiveBoxLink"] = _lnkInactivePerspectiveBoxLink;
                // The key suffix "Inactive" matches the folderName argument of this link's
                // trigger.
                GetServiceActionConfiguration(new string[] {
                    "CategoriesGroupsManagement.Folder.Inactive",
                }, _lnkInactivePerspectiveBoxLink);
            }
        }
        #endregion

        
        #region Children Controls initializers
        /// <summary>
        /// Builds the 2% spacer cell of the boxes row. It has no child collection and takes
        /// ParentElement from the row field as it stands now, so the row must be built first or the
        /// parent stays null.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
            }
        }
        
        /// <summary>
        /// Builds the 32% tools cell, then its widget, and adds the widget as the cell's only
        /// child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                // The cell field is assigned before the widget initializer is called below,
                // because that initializer reads this field as the widget's parent.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // If the widget was already built earlier, this call leaves it as is and the
                // existing instance is still added below.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                // The cell's own guard means this add happens once, so the widget is not listed
                // twice in ChildElements.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        
        /// <summary>
        /// Builds the tools link-box widget; it takes the tools cell field as its parent, so
        /// calling this before the cell exists leaves ParentElement null.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                };
                // Replaces the empty title set in the initializer with "Tools"; the help text
                // stays empty.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
        #endregion

        
        /// <summary>
        /// Order matters: the base elements and main form come first, the optional advanced-search
        /// flag is applied next, and OnAfterInitializeElements runs last, after grid state and
        /// extra folders.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            // The advanced-search flag is copied only when the model holds a value; otherwise the
            // widget keeps whatever setting it already had.
            if (Model.DisplayAdvancedParams.Value != null)
            {
                // The search widget field is dereferenced here, so it must already be set by this
                // point.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }

            // Grid state and extra folders are applied after the form elements exist.
            SetGridState();
            AddExtraFolders();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the grid title for the current perspective and, when an element is passed, sets
        /// its sentence code to match. For Active with key "GridTitle" it returns "ACTIVE
        /// CATEGORIES GROUPS" and sets "...Active_GridTitle"; for any other key or perspective it
        /// returns null and leaves the element untouched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case CategoriesGroupsManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("LAST MODIFIED GROUPS");
                        // The null-conditional call lets callers pass no element and still get the
                        // text.
                        element?.SetSentenceCode("Community.Categories.CategoriesGroupsManagement.LastModified_GridTitle");
                    }
                    break;
                case CategoriesGroupsManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("ALL CATEGORIES GROUPS");
                        element?.SetSentenceCode("Community.Categories.CategoriesGroupsManagement.All_GridTitle");
                    }
                    break;
                case CategoriesGroupsManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("ACTIVE CATEGORIES GROUPS");
                        element?.SetSentenceCode("Community.Categories.CategoriesGroupsManagement.Active_GridTitle");
                    }
                    break;
                case CategoriesGroupsManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("INACTIVE CATEGORIES GROUPS");
                        element?.SetSentenceCode("Community.Categories.CategoriesGroupsManagement.Inactive_GridTitle");
                    }
                    break;
                // Perspectives without a case fall through here and yield null for every key.
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns an empty help-text wrapper for "GridTitle" in each of the four listed
        /// perspectives and null for any other key or perspective, so callers see an empty wrapper
        /// and a missing one as different results.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case CategoriesGroupsManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CategoriesGroupsManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CategoriesGroupsManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CategoriesGroupsManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Works like the help-text method: an empty wrapper for "GridTitle" in the four listed
        /// perspectives, null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case CategoriesGroupsManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CategoriesGroupsManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CategoriesGroupsManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CategoriesGroupsManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                // Any perspective value not listed leaves the result null.
                default:
                    break;
            }
            return result;
        }
    }
}
