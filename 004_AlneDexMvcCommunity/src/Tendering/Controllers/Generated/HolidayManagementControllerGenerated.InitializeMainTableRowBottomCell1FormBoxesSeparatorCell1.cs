/*
 * Builds, on demand, the bottom "boxes" row of the holiday management page: two narrow spacer
 * cells, a cell with a "Views" link box holding two folder links, and a cell with an empty "Tools"
 * link box. Each initializer creates its element only while the backing field is null, so repeated
 * calls reuse the same object. Container initializers call their child initializers before adding
 * the children. Each folder link gets an AJAX GET trigger to the Folder action. InitializeElements
 * sequences page setup, and the perspective methods map a placeholder key to text for the model's
 * current perspective.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.Mvc.Community.Tendering.Models;
    public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<HolidayManagementModel>
    {
        /// <summary>
        /// Creates the first 2% spacer cell only once. ParentElement reads the boxes row field at
        /// call time, so if the row is not yet created the cell's parent stays null.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new Unit("2%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }
        /// <summary>
        /// Builds the 32% folders cell and fills it with the link box; a second call does nothing
        /// because the null check skips the whole block.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new Unit("32%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // The collection must exist before the Add below; without it the Add would throw
                // on a null collection.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs before the Add so the box field is populated; if the box already existed
                // this call is a no-op and the existing instance is added.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
        /// <summary>
        /// Creates the "Views" link box. One empty wrapper is shared by HelpText and Title, and
        /// Title is replaced further down. TranslatedTextFunction ignores the folder name and wraps
        /// the label as given, so a folder labelled "All" displays "All".
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                var emptyHelpText1 = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Tendering.HolidayManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell, HelpText = emptyHelpText1, Title = emptyHelpText1
                    ,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (string folderName, string folderLabel) => { return new StringValueWrapper(folderLabel); },
                };
                // Both link initializers must run before the Fields.Add calls, because those calls
                // add whatever the link fields hold at that moment. The All link is added first,
                // so it comes before Calendar in the box.
                InitializeAllPerspectiveBoxLinkElement();
                InitializeCalendarPerspectiveBoxLinkElement();
                // Overrides the empty title assigned in the initializer above.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkCalendarPerspectiveBoxLink);
            }
        }
        /// <summary>
        /// Builds the "All" folder link once, using the same wrapper for help text, title and text.
        /// OpenInNewWindow is a delegate that returns false.
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            if (_lnkAllPerspectiveBoxLink == null)
            {
                var defaultValue9 = new StringValueWrapper("All");
                _lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Tendering.HolidayManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllPerspectiveBoxLink",
                    HelpText = defaultValue9, Title = defaultValue9, Text = defaultValue9,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })
                };
                // Runs only when Text is a StringFormatValueWrapper. Each wrapped value becomes a
                // pair with an empty key, and unset values become empty strings. For example,
                // values "x" and an unset one serialize as two pairs ("", "x") and ("", ""),
                // stored in the data-sentencevalues attribute.
                if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                { 
                     var localSentenceValues = new List<object>();
                     var wrappersSource = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;

                     foreach (var w in wrappersSource.Values)
                         localSentenceValues.Add(new KeyValuePair<string, string>(string.Empty, w.HasValue ? w.Value : string.Empty));
                     _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(localSentenceValues);
                }
                // The click trigger calls HolidayManagement/Folder by GET over AJAX with BlockForm
                // set. The perspective and init action are turned into strings here, when the link
                // is built. Because the link is created only once, later changes to the model do
                // not reach these arguments.
                var mvcViewElementTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
 			        ControllerName = "HolidayManagement",
 			        ActionName="Folder",
 			        UseAjax = true,BlockForm = true, 
 			        Method = HttpVerbs.Get,
			        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
				        new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
				        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
				        new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("All") }
			        })
                 };
                // Attaches the trigger to the link's click; nothing calls the Folder action until
                // this is added.
                _lnkAllPerspectiveBoxLink.OnClick.Add(mvcViewElementTrigger);
                    // Exposes the link to the view under its own Id.
                    ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
                    // Passes the link to GetServiceActionConfiguration under the key
                    // "HolidayManagement.Folder.All".
                    GetServiceActionConfiguration(new string[] { "HolidayManagement.Folder.All", }, _lnkAllPerspectiveBoxLink);
            }
        }
        /// <summary>
        /// Counterpart of the All link; only the text, ids, folder name and configuration key
        /// differ.
        /// </summary>
        public virtual void InitializeCalendarPerspectiveBoxLinkElement()
        {
            if (_lnkCalendarPerspectiveBoxLink == null)
            {
                var defaultValue9 = new StringValueWrapper("Calendar");
                _lnkCalendarPerspectiveBoxLink = new MVCViewLink("Community.Tendering.HolidayManagement.lnkCalendarPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkCalendarPerspectiveBoxLink",
                    HelpText = defaultValue9, Title = defaultValue9, Text = defaultValue9,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })
                };
                // Same conversion as for the All link. It applies only if Text is a
                // StringFormatValueWrapper; each missing value becomes an empty string.
                if (_lnkCalendarPerspectiveBoxLink.Text is StringFormatValueWrapper)
                { 
                     var localSentenceValues = new List<object>();
                     var wrappersSource = _lnkCalendarPerspectiveBoxLink.Text as StringFormatValueWrapper;

                     foreach (var w in wrappersSource.Values)
                         localSentenceValues.Add(new KeyValuePair<string, string>(string.Empty, w.HasValue ? w.Value : string.Empty));
                     _lnkCalendarPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(localSentenceValues);
                }
                // The folderName argument "Calendar" is what distinguishes this request from the
                // All link's request. The perspective and init action are captured once, when the
                // link is built.
                var mvcViewElementTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
 			        ControllerName = "HolidayManagement",
 			        ActionName="Folder",
 			        UseAjax = true,BlockForm = true, 
 			        Method = HttpVerbs.Get,
			        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
				        new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
				        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
				        new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("Calendar") }
			        })
                 };
                _lnkCalendarPerspectiveBoxLink.OnClick.Add(mvcViewElementTrigger);
                    // Stores the link in ViewData under its Id, then hands it to service action
                    // configuration with the Calendar key.
                    ViewData["lnkCalendarPerspectiveBoxLink"] = _lnkCalendarPerspectiveBoxLink;
                    GetServiceActionConfiguration(new string[] { "HolidayManagement.Folder.Calendar", }, _lnkCalendarPerspectiveBoxLink);
            }
        }
        /// <summary>
        /// Second 2% spacer; like the first, it takes the boxes row as parent only if that field is
        /// already set.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new Unit("2%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }
        /// <summary>
        /// Mirrors the folders cell at the same 32% width. It prepares the child collection, builds
        /// the tools box, then adds it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new Unit("32%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        /// <summary>
        /// The tools box gets no fields and no translation function here, so it renders with only
        /// its "Tools" title unless fields are added elsewhere.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                var emptyHelpText1 = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Tendering.HolidayManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell, HelpText = emptyHelpText1, Title = emptyHelpText1
                    
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
        
        /// <summary>
        /// Order matters: base setup and the main form run first, then the advanced-search flag,
        /// grid state, extra folders, and finally the after-init hook, which therefore sees every
        /// earlier change.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            
            // Applies the model's advanced-search flag only when it has a value. When it has none,
            // the widget keeps whatever setting it already had. The search widget field must
            // already be non-null by this point.
            if (Model.DisplayAdvancedParams.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            
            SetGridState();
            AddExtraFolders();
            
            OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Returns the text for a placeholder key under the current perspective. Only "GridTitle"
        /// yields a value; any other key, or an unmatched perspective, returns null. For example,
        /// Calendar with "GridTitle" returns "Calendar" and sets the Calendar grid-title sentence
        /// code on the element.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> v = null;
            switch (Model.CurrentPerspective)
            {
                case HolidayManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        v = new StringValueWrapper("ALL Holidays");
                        // Element may be null; then only the text is returned and no sentence code
                        // is set.
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Tendering.HolidayManagement.All_GridTitle");
                        }
                    }
                    break;
                case HolidayManagementPerspectiveEnum.Calendar:
                    if (key == "GridTitle")
                    {
                        v = new StringValueWrapper("Calendar");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Tendering.HolidayManagement.Calendar_GridTitle");
                        }
                    }
                    break;
            }
            return v;
        }
        /// <summary>
        /// Gives an empty help text for "GridTitle" in both perspectives and null for anything
        /// else. A caller can therefore tell a known key (empty string) from an unknown one (null).
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> v = null;
            switch (Model.CurrentPerspective)
            {
                case HolidayManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        v = new StringValueWrapper("");
                    }
                    break;
                case HolidayManagementPerspectiveEnum.Calendar:
                    if (key == "GridTitle")
                    {
                        v = new StringValueWrapper("");
                    }
                    break;
            }
            return v;
        }
        /// <summary>
        /// Follows the same rule as the help-text method: an empty tooltip for "GridTitle" in
        /// either perspective, null for any other key or perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> v = null;
            switch (Model.CurrentPerspective)
            {
                case HolidayManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        v = new StringValueWrapper("");
                    }
                    break;
                case HolidayManagementPerspectiveEnum.Calendar:
                    if (key == "GridTitle")
                    {
                        v = new StringValueWrapper("");
                    }
                    break;
            }
            return v;
        }
    }
}
