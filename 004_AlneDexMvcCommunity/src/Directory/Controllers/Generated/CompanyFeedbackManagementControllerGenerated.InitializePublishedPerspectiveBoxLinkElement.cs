/*
 * Builds, on first request, the view-element objects for a company feedback management screen:
 * three folder links (Published, Canceled and Expired), two cells of a boxes row with a tools link
 * box, and the grid title texts that change with the current perspective. Each Initialize method
 * first checks its backing field for null, so repeated calls reuse the first instance, and any
 * values taken from Model are read only on that first call. Each folder link gets an AJAX GET
 * trigger to the Folder action and is also stored in ViewData under its element id.
 * InitializeElements fixes the order of setup: base setup, the main form, the advanced-search
 * flag, grid state, extra folders and then the after-initialize hook.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Directory.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Enums;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
    {
        #region Main table elements initializers
        #region Folder elements initializers
        #region Published perspective box links initializers
        /// <summary>
        /// Creates the Published folder link only once. Later calls stop at the null check and keep
        /// the existing link, its single trigger and its ViewData entry unchanged.
        /// </summary>
        public virtual void InitializePublishedPerspectiveBoxLinkElement()
        {
            // Because of this guard, a second call does not add a second OnClick trigger and does
            // not call GetServiceActionConfiguration again.
            if (_lnkPublishedPerspectiveBoxLink == null)
            {
                // Help text, title and visible text are three distinct wrapper instances that hold
                // the same literal. That literal is also the folderName argument sent by the
                // trigger below.
                StringValueWrapper lnkPublishedPerspectiveBoxLinkHelpText = new StringValueWrapper("Published");
                StringValueWrapper lnkPublishedPerspectiveBoxLinkTitle = new StringValueWrapper("Published");
                StringValueWrapper lnkPublishedPerspectiveBoxLinkText = new StringValueWrapper("Published");
                // The constructor string follows the same dotted pattern that
                // InitializePerspectivePlaceholderValue passes to SetSentenceCode. Controller =
                // this ties the link to this controller instance.
                _lnkPublishedPerspectiveBoxLink = new MVCViewLink("Community.Directory.CompanyFeedbackManagement.lnkPublishedPerspectiveBoxLink") { Controller = this, Id = "lnkPublishedPerspectiveBoxLink", HelpText = lnkPublishedPerspectiveBoxLinkHelpText, Title = lnkPublishedPerspectiveBoxLinkTitle, Text = lnkPublishedPerspectiveBoxLinkText, OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    // OpenInNewWindow is a delegate wrapper, so its value is computed each time it
                    // is read. This lambda returns false on every evaluation.
                    return false;
                }) };
                // This branch is taken only when Text is a format wrapper that carries pattern
                // values. Each value becomes an object with an empty Value and its Text, or an
                // empty Text when the item has no value.
                if (_lnkPublishedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> publishedPerspectiveBoxLinkTextPatternList = new List<object>();
                    StringFormatValueWrapper publishedPerspectiveBoxLinkTextPattern = (_lnkPublishedPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> patternItem in publishedPerspectiveBoxLinkTextPattern.Values)
                    {
                        publishedPerspectiveBoxLinkTextPatternList.Add(new
                        {
                            Value = string.Empty,
                            Text = patternItem.HasValue ? patternItem.Value : string.Empty
                        });
                    }
                    // Example: for two pattern items, the first set to A and the second unset, the
                    // attribute holds a JSON array of two objects, and the second object has an
                    // empty Text.
                    _lnkPublishedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(publishedPerspectiveBoxLinkTextPatternList);
                }
                // OnClick is the link's own trigger collection, and the trigger built below is
                // added to it. The braces that follow only limit the scope of the trigger
                // variable.
                MVCViewElementTriggerCollection publishedPerspectiveBoxLinkOnClickTriggers = _lnkPublishedPerspectiveBoxLink.OnClick;
                {
                    // The trigger calls the Folder action of the CompanyFeedbackManagement
                    // controller in AREA_NAME by AJAX GET, with BlockForm set. It passes three
                    // named arguments in a fixed order.
                    MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "CompanyFeedbackManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
                        {
                            // perspective and initAction are turned into strings here, at
                            // initialization. The link therefore keeps the values the model had on
                            // the first call, even if Model changes later. folderName is fixed to
                            // Published.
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
                            Value = new StringValueWrapper("Published"),
                        }
                        })
                    };
                    // The trigger is added before the link is published in ViewData, so anything
                    // that reads the link from there already sees the click behaviour.
                    publishedPerspectiveBoxLinkOnClickTriggers.Add(onClickTrigger);
                    // Storing the link under its Id in ViewData lets a view fetch it by that key
                    // without a reference to this controller.
                    ViewData["lnkPublishedPerspectiveBoxLink"] = _lnkPublishedPerspectiveBoxLink;
                    // This runs last, after the trigger is attached. It receives the single key
                    // CompanyFeedbackManagement.Folder.Published and the finished link.
                    GetServiceActionConfiguration(new List<string>() { "CompanyFeedbackManagement.Folder.Published" }, _lnkPublishedPerspectiveBoxLink);
                }
            }
        }
        #endregion Published perspective box links initializers
        #region Canceled perspective box links initializers
        /// <summary>
        /// Builds the Canceled link the same way as the Published one. Canceled is used as the
        /// text, the folderName argument and the last part of the configuration key, and the link
        /// is stored under ViewData key lnkCanceledPerspectiveBoxLink.
        /// </summary>
        public virtual void InitializeCanceledPerspectiveBoxLinkElement()
        {
            // As with the other links, the guard keeps the first instance and stops duplicate
            // triggers when the method is called again.
            if (_lnkCanceledPerspectiveBoxLink == null)
            {
                StringValueWrapper lnkCanceledPerspectiveBoxLinkHelpText = new StringValueWrapper("Canceled");
                StringValueWrapper lnkCanceledPerspectiveBoxLinkTitle = new StringValueWrapper("Canceled");
                StringValueWrapper lnkCanceledPerspectiveBoxLinkText = new StringValueWrapper("Canceled");
                _lnkCanceledPerspectiveBoxLink = new MVCViewLink("Community.Directory.CompanyFeedbackManagement.lnkCanceledPerspectiveBoxLink") { Controller = this, Id = "lnkCanceledPerspectiveBoxLink", HelpText = lnkCanceledPerspectiveBoxLinkHelpText, Title = lnkCanceledPerspectiveBoxLinkTitle, Text = lnkCanceledPerspectiveBoxLinkText, OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    // The link opens in the same window, because this delegate returns false every
                    // time it is evaluated.
                    return false;
                }) };
                if (_lnkCanceledPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> canceledPerspectiveBoxLinkTextPatternList = new List<object>();
                    StringFormatValueWrapper canceledPerspectiveBoxLinkTextPattern = (_lnkCanceledPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> patternItem in canceledPerspectiveBoxLinkTextPattern.Values)
                    {
                        canceledPerspectiveBoxLinkTextPatternList.Add(new
                        {
                            Value = string.Empty,
                            Text = patternItem.HasValue ? patternItem.Value : string.Empty
                        });
                    }
                    // The serialized list has one entry per pattern value, in the order the values
                    // are enumerated.
                    _lnkCanceledPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(canceledPerspectiveBoxLinkTextPatternList);
                }
                MVCViewElementTriggerCollection canceledPerspectiveBoxLinkOnClickTriggers = _lnkCanceledPerspectiveBoxLink.OnClick;
                {
                    MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "CompanyFeedbackManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
                        {
                            // Model is read here only on the first call. Because of the guard at
                            // the start of the method, a later change of perspective does not
                            // update this argument.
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
                            Value = new StringValueWrapper("Canceled"),
                        }
                        })
                    };
                    // Exactly one trigger is added, because this code runs only when the field was
                    // null.
                    canceledPerspectiveBoxLinkOnClickTriggers.Add(onClickTrigger);
                    ViewData["lnkCanceledPerspectiveBoxLink"] = _lnkCanceledPerspectiveBoxLink;
                    // The configuration key is CompanyFeedbackManagement.Folder.Canceled. It
                    // matches the Folder action and the folderName sent above.
                    GetServiceActionConfiguration(new List<string>() { "CompanyFeedbackManagement.Folder.Canceled" }, _lnkCanceledPerspectiveBoxLink);
                }
            }
        }
        #endregion Canceled perspective box links initializers
        #region Expired perspective box links initializers
        /// <summary>
        /// Builds the Expired link with the same steps as the Published and Canceled links, using
        /// Expired as the text, the folder name and the last part of the configuration key.
        /// </summary>
        public virtual void InitializeExpiredPerspectiveBoxLinkElement()
        {
            if (_lnkExpiredPerspectiveBoxLink == null)
            {
                StringValueWrapper lnkExpiredPerspectiveBoxLinkHelpText = new StringValueWrapper("Expired");
                StringValueWrapper lnkExpiredPerspectiveBoxLinkTitle = new StringValueWrapper("Expired");
                StringValueWrapper lnkExpiredPerspectiveBoxLinkText = new StringValueWrapper("Expired");
                _lnkExpiredPerspectiveBoxLink = new MVCViewLink("Community.Directory.CompanyFeedbackManagement.lnkExpiredPerspectiveBoxLink") { Controller = this, Id = "lnkExpiredPerspectiveBoxLink", HelpText = lnkExpiredPerspectiveBoxLinkHelpText, Title = lnkExpiredPerspectiveBoxLinkTitle, Text = lnkExpiredPerspectiveBoxLinkText, OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    // The delegate returns false on every read, so this link does not open a new
                    // window.
                    return false;
                }) };
                if (_lnkExpiredPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> expiredPerspectiveBoxLinkTextPatternList = new List<object>();
                    StringFormatValueWrapper expiredPerspectiveBoxLinkTextPattern = (_lnkExpiredPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> patternItem in expiredPerspectiveBoxLinkTextPattern.Values)
                    {
                        expiredPerspectiveBoxLinkTextPatternList.Add(new
                        {
                            Value = string.Empty,
                            Text = patternItem.HasValue ? patternItem.Value : string.Empty
                        });
                    }
                    // The attribute is written only inside the format-wrapper branch. Otherwise
                    // the link has no data-sentencevalues attribute from this method.
                    _lnkExpiredPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(expiredPerspectiveBoxLinkTextPatternList);
                }
                MVCViewElementTriggerCollection expiredPerspectiveBoxLinkOnClickTriggers = _lnkExpiredPerspectiveBoxLink.OnClick;
                {
                    MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "CompanyFeedbackManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
                        {
                            // The perspective and initAction strings are captured once here, when
                            // the link is first built.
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
                            Value = new StringValueWrapper("Expired"),
                        }
                        })
                    };
                    // The single click trigger is attached here, inside the block that only runs
                    // the first time.
                    expiredPerspectiveBoxLinkOnClickTriggers.Add(onClickTrigger);
                    ViewData["lnkExpiredPerspectiveBoxLink"] = _lnkExpiredPerspectiveBoxLink;
                    // The key CompanyFeedbackManagement.Folder.Expired is passed together with the
                    // finished link, after its trigger and ViewData entry are in place.
                    GetServiceActionConfiguration(new List<string>() { "CompanyFeedbackManagement.Folder.Expired" }, _lnkExpiredPerspectiveBoxLink);
                }
            }
        }
        #endregion Expired perspective box links initializers
        #endregion Folder elements initializers
        #endregion Main table elements initializers
        #region Main table elements initializers
        /// <summary>
        /// Creates the 2% wide separator cell of the boxes row only once. ParentElement takes the
        /// row field's value at this moment, so if the row is not created yet, the cell keeps a
        /// null parent even after the row exists.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
            }
        }
        /// <summary>
        /// Creates the 32% wide tools cell of the boxes row, then gives it a new child collection
        /// that holds the tools link box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
                // The cell field is assigned before the child initializer runs, because the child
                // reads that field for its ParentElement. Swapping these steps would give the link
                // box a null parent.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the link box already exists, its own null guard skips creation, and the
                // existing instance, with its original parent, is added on the next line.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        /// <summary>
        /// Creates the tools link box once, with this cell as its parent. The constructor string
        /// follows the same dotted naming pattern as the folder links.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                StringValueWrapper tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxToolsHelpText = new StringValueWrapper("");
                StringValueWrapper tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxToolsTitle = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxToolsHelpText,
                    Title = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxToolsTitle,
                };
                // The Title set in the object initializer is replaced here by a new wrapper
                // holding Tools. HelpText keeps the wrapper built above.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
        #endregion Main table elements initializers
        #region Elements initializer
        /// <summary>
        /// Runs base initialization first, then the main form, so that elements built by the form
        /// exist before the later steps change them.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            // DisplayAdvancedParams.Value is nullable. Only when it holds a value is the search
            // widget's ShowAdvancedSearch overwritten; otherwise the widget keeps its current
            // setting.
            if (Model.DisplayAdvancedParams.Value != null)
            {
                // The search widget field must be non-null at this point, or this assignment
                // throws a NullReferenceException.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state is set after the search flag and before AddExtraFolders.
            SetGridState();
            #region Extra code in InitializeElements() function
            AddExtraFolders();
            #endregion Extra code in InitializeElements() function
            // The after-initialize hook is called last, once all elements and extra folders exist.
            OnAfterInitializeElements();
        }
        #endregion Elements initializer
        #region Prespective Initializers
        /// <summary>
        /// Returns the text for a perspective placeholder and, when an element is given, sets the
        /// matching sentence code on it.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> placeholderValue = null;
            // Five perspectives are handled, and in each of them only the key GridTitle returns a
            // value. Any other key, or a perspective not listed here, returns null and leaves
            // element untouched.
            switch (Model.CurrentPerspective)
            {
                case CompanyFeedbackManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        // Example: with CurrentPerspective Published and key GridTitle, the result
                        // wraps PUBLISHED and the element gets the sentence code ending in
                        // Published_GridTitle.
                        placeholderValue = new StringValueWrapper("LAST MODIFIED");
                        // A null element is allowed. The text is still returned, and only the
                        // sentence code step is skipped.
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Directory.CompanyFeedbackManagement.LastModified_GridTitle");
                        }
                    }
                    break;
                case CompanyFeedbackManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        // Each case pairs an upper-case literal with a sentence code built from
                        // the controller prefix, the perspective name and _GridTitle.
                        placeholderValue = new StringValueWrapper("ALL COMPANY FEEDBACKS");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Directory.CompanyFeedbackManagement.All_GridTitle");
                        }
                    }
                    break;
                case CompanyFeedbackManagementPerspectiveEnum.Published:
                    if (key == "GridTitle")
                    {
                        placeholderValue = new StringValueWrapper("PUBLISHED");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Directory.CompanyFeedbackManagement.Published_GridTitle");
                        }
                    }
                    break;
                case CompanyFeedbackManagementPerspectiveEnum.Canceled:
                    if (key == "GridTitle")
                    {
                        placeholderValue = new StringValueWrapper("CANCELED");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Directory.CompanyFeedbackManagement.Canceled_GridTitle");
                        }
                    }
                    break;
                case CompanyFeedbackManagementPerspectiveEnum.Expired:
                    if (key == "GridTitle")
                    {
                        placeholderValue = new StringValueWrapper("EXPIRED");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Directory.CompanyFeedbackManagement.Expired_GridTitle");
                        }
                    }
                    break;
            }
            // Returns null when no case and key matched, so callers must handle a null wrapper.
            return placeholderValue;
        }
        /// <summary>
        /// Follows the same branches as the value method, but takes no element and sets no sentence
        /// code. For GridTitle in each handled perspective it returns a new wrapper around the
        /// empty literal, and for every other key or perspective it returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> placeholderHelpText = null;
            switch (Model.CurrentPerspective)
            {
                case CompanyFeedbackManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        placeholderHelpText = new StringValueWrapper("");
                    }
                    break;
                case CompanyFeedbackManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        placeholderHelpText = new StringValueWrapper("");
                    }
                    break;
                case CompanyFeedbackManagementPerspectiveEnum.Published:
                    if (key == "GridTitle")
                    {
                        placeholderHelpText = new StringValueWrapper("");
                    }
                    break;
                case CompanyFeedbackManagementPerspectiveEnum.Canceled:
                    if (key == "GridTitle")
                    {
                        placeholderHelpText = new StringValueWrapper("");
                    }
                    break;
                case CompanyFeedbackManagementPerspectiveEnum.Expired:
                    if (key == "GridTitle")
                    {
                        placeholderHelpText = new StringValueWrapper("");
                    }
                    break;
            }
            // The result is null unless the key was GridTitle and the perspective was one of the
            // five handled cases.
            return placeholderHelpText;
        }
        /// <summary>
        /// Has the same structure as the help-text method. It returns a new wrapper for GridTitle
        /// in each of the five handled perspectives and null in all other cases.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> placeholderToolTip = null;
            switch (Model.CurrentPerspective)
            {
                case CompanyFeedbackManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        placeholderToolTip = new StringValueWrapper("");
                    }
                    break;
                case CompanyFeedbackManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        placeholderToolTip = new StringValueWrapper("");
                    }
                    break;
                case CompanyFeedbackManagementPerspectiveEnum.Published:
                    if (key == "GridTitle")
                    {
                        placeholderToolTip = new StringValueWrapper("");
                    }
                    break;
                case CompanyFeedbackManagementPerspectiveEnum.Canceled:
                    if (key == "GridTitle")
                    {
                        placeholderToolTip = new StringValueWrapper("");
                    }
                    break;
                case CompanyFeedbackManagementPerspectiveEnum.Expired:
                    if (key == "GridTitle")
                    {
                        placeholderToolTip = new StringValueWrapper("");
                    }
                    break;
            }
            // A caller that passes an unrecognised key gets null, not a wrapper.
            return placeholderToolTip;
        }
        #endregion Prespective Initializers
    }
}
