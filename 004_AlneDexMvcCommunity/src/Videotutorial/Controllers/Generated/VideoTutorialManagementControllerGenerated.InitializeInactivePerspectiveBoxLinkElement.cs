/*
 * Builds the view elements of the video tutorial management page: the Inactive folder link, two
 * cells of the bottom boxes row, the Tools box and its single link. It also fills
 * perspective-dependent grid titles and sets model defaults. Each Initialize method creates its
 * element only when the backing field is null, fills it in, and publishes it through ViewData
 * under its Id. Parent methods call child methods before attaching the child to their collections.
 * InitializeElements drives the page build and ends with an after-initialization hook.
 * CleanElements nulls every shared backing field so the next Initialize calls build fresh elements
 * instead of reusing the old ones.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Bindings;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MetaModels;

using AlneDex.Services.Community.Contracts.Videotutorial;
using AlneDex.Mvc.Community.Videotutorial.Models;
using DataContracts = AlneDex.Services.Community.Contracts.Videotutorial;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    /// <summary>
    /// This class represents the VideoTutorialManagement controller for the area Videotutorial.
    /// This is the response for a received request, containing the Model (TreeModel) that contains all the data
    /// that is to be used in the interface.
    /// </summary>
    public abstract partial class VideoTutorialManagementControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementModel>
    {


        /// <summary>
        /// This method represents the initialization of the VideoTutorialManagement view inactivePerspectiveBox element.
        /// </summary>
        public virtual void InitializeInactivePerspectiveBoxLinkElement()
        {
            // The null check makes repeated calls harmless: a second call returns at once and
            // never adds a second click trigger or a second ViewData entry. Only CleanElements
            // sets the field back to null so that the link can be rebuilt.
            if (_lnkInactivePerspectiveBoxLink == null)
            {
                _lnkInactivePerspectiveBoxLink = new MVCViewLink("Community.Videotutorial.VideoTutorialManagement.lnkInactivePerspectiveBoxLink");

                // Setting Controller to this ties the element to the controller that owns it and
                // its Model.
                _lnkInactivePerspectiveBoxLink.Controller = this;
                _lnkInactivePerspectiveBoxLink.Id = "lnkInactivePerspectiveBoxLink";
                // The string converts to a StringValueWrapper here, and this one wrapper object is
                // assigned to HelpText, Title and Text alike.
                StringValueWrapper defaultValue = "Inactive";
                _lnkInactivePerspectiveBoxLink.HelpText = defaultValue;
                _lnkInactivePerspectiveBoxLink.Title = defaultValue;
                _lnkInactivePerspectiveBoxLink.Text = defaultValue;
                // OpenInNewWindow is a delegate wrapper that always yields false, so the link
                // opens in the same window.
                _lnkInactivePerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

                // This branch runs only when Text is a format wrapper. For each format value it
                // adds an object with an empty CodeHandler and the value as CodeValue, using an
                // empty string when the value is missing. For example, values "5" and one without
                // a value produce two entries with CodeValue "5" and "". The list is then
                // serialized into the data-sentencevalues HTML attribute. Because of the "is"
                // check, the "as" cast below cannot yield null.
                if (_lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValue = _lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> tempValueWrapper in formatValue.Values)
                    {
                        sentenceValues.Add(new { CodeHandler = string.Empty, CodeValue = (tempValueWrapper.HasValue)?tempValueWrapper.Value : string.Empty});
                    }
                    _lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The trigger is added to OnClick before its properties are set. The collection
                // holds the same object, so the assignments below still apply to the registered
                // trigger.
                MVCViewElementCallActionTrigger onClickCallActionTrigger = new MVCViewElementCallActionTrigger();
                _lnkInactivePerspectiveBoxLink.OnClick.Add(onClickCallActionTrigger);

                // The click calls the Folder action of this controller in the same area. It uses
                // an Ajax GET and blocks the form while the request runs.
                onClickCallActionTrigger.AreaName =  AREA_NAME;
                onClickCallActionTrigger.ControllerName = "VideoTutorialManagement";
                onClickCallActionTrigger.ActionName = "Folder";
                onClickCallActionTrigger.UseAjax = true;
                onClickCallActionTrigger.BlockForm = true;
                onClickCallActionTrigger.Method = HttpVerbs.Get;
                // The perspective and initAction values are converted to strings now, while the
                // element is built. The click therefore sends the model state from initialization
                // time, not from click time. folderName is fixed to "Inactive", which selects this
                // link's folder.
                onClickCallActionTrigger.Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("Inactive")
                    });

                // The ViewData key equals the element Id, so the view can find the element under
                // that name.
                ViewData["lnkInactivePerspectiveBoxLink"] = _lnkInactivePerspectiveBoxLink;
                // The service action key follows the pattern controller.action.folder and matches
                // the trigger above. A cast to MVCViewElement is needed to pass the link to
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration(new string []{"VideoTutorialManagement.Folder.Inactive"},(MVCViewElement)_lnkInactivePerspectiveBoxLink);

            }
        }
        /// <summary>
        /// This method represents the initialization of the VideoTutorialManagement view main_table_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2 element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            // The separator cell has no children and only reserves width between the box cells.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                // ParentElement reads the boxes row field as it is at this moment. If the row has
                // not been initialized yet, the cell gets a null parent, so the row must be built
                // first.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(){
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                        Width = new Unit("2%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                    };
            }
        }
        /// <summary>
        /// This method represents the initialization of the VideoTutorialManagement view main_table_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            // The tools cell must exist before its box is built, because the box reads this field
            // for its ParentElement.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                // ChildElements starts as an empty collection, so the Add below always has a
                // collection to add to.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(){
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                        Width = new Unit("32%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes, ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                // This call must come before the Add below. Otherwise the box field could still be
                // null and a null child would be added.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();

                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        /// <summary>
        /// This method represents the initialization of the VideoTutorialManagement view main_table_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            // The box is created with empty help text and title. The title is replaced with
            // "Tools" after its link has been initialized.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools"){
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                        ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell, HelpText = new StringValueWrapper(""), Title = new StringValueWrapper("")
                    };
                // The op1 link has to be built first, because the next lines put it into this
                // box's Fields.
                Initializeop1BoxLinkElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
                // The link is added only when the box is first created, so calling this method
                // again does not add the link twice.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Fields.Add(_lnkop1BoxLink);

            }
        }
        /// <summary>
        /// This method represents the initialization of the VideoTutorialManagement view main_table_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools_fieldop1BoxLink element.
        /// </summary>
        public virtual void Initializeop1BoxLinkElement()
        {
            // The same null check as the other Initialize methods: the link is built once until
            // CleanElements clears the field.
            if (_lnkop1BoxLink == null)
            {
                _lnkop1BoxLink = new MVCViewLink("Community.Videotutorial.VideoTutorialManagement.lnkop1BoxLink");

                _lnkop1BoxLink.Controller = this;
                _lnkop1BoxLink.Id = "lnkop1BoxLink";
                // One wrapper holding this caption is shared by HelpText, Title and Text.
                StringValueWrapper defaultValue = "Load Video Tutorials with File Upload";
                _lnkop1BoxLink.HelpText = defaultValue;
                _lnkop1BoxLink.Title = defaultValue;
                _lnkop1BoxLink.Text = defaultValue;
                _lnkop1BoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

                // The same sentence-value serialization as for the Inactive link, applied only
                // when Text is a format wrapper.
                if (_lnkop1BoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValue = _lnkop1BoxLink.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> tempValueWrapper in formatValue.Values)
                    {
                        sentenceValues.Add(new { CodeHandler = string.Empty, CodeValue = (tempValueWrapper.HasValue)?tempValueWrapper.Value : string.Empty});
                    }
                    _lnkop1BoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // This link has no click trigger. Instead it gets a fixed Href, built from the
                // area constant and the Create action of the VideoTutorialBatchCreation
                // controller, so a click navigates the page rather than making an Ajax call.
                _lnkop1BoxLink.Href = new StringValueWrapper(MVCHelper.CreateUrl((string)null, AREA_NAME, "VideoTutorialBatchCreation", "Create", false));

                ViewData["lnkop1BoxLink"] = _lnkop1BoxLink;
                // The service action key names the controller and action that the Href targets.
                GetServiceActionConfiguration(new string []{"VideoTutorialBatchCreation.Create"},(MVCViewElement)_lnkop1BoxLink);

            }
        }

        /// <summary>
        /// This method represents the initialization of the elements that are actually visible at the View.
        /// Each element is initialized here and passed to the view through the ViewData.
        /// The framework will do the rendering.
        /// </summary>
        public override void InitializeElements()
        {
            // Base initialization runs first, so elements it prepares are in place before this
            // page's element tree is built.
            base.InitializeElements();

            // The page element tree is expected to be built from here. The search widget field
            // used below is read without a null check, so it must already be set when the next
            // lines run.
            InitializeMainFormElement();

            // The widget's advanced-search flag is set only when the model holds an actual
            // boolean. Otherwise the widget keeps its own setting.
            if (Model.DisplayAdvancedParams.Value.HasValue)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state and extra folders are applied after the tree exists.
            // OnAfterInitializeElements runs last, so an override sees the finished elements.
            SetGridState();
            AddExtraFolders();

            OnAfterInitializeElements();
        }

        /// <summary>
        /// Picks a grid title by the model's current perspective, then by key. Only "GridTitle" is
        /// recognized, and only for the four listed perspectives. Any other key or perspective
        /// returns null and leaves the element untouched. For example, Active with "GridTitle"
        /// returns "ACTIVE VIDEO TUTORIALS". If an element is passed, its sentence code is also set
        /// to the Active_GridTitle code.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {

            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case VideoTutorialManagementPerspectiveEnum.LastModified:
                    switch (key)
                    {
                        case "GridTitle":
                            result = new StringValueWrapper("LAST MODIFIED VIDEO TUTORIALS");
                            // A null element is allowed. The caller then gets the text only, and
                            // no sentence code is set.
                            if (element != null)
                            {
                                element.SetSentenceCode("Community.Videotutorial.VideoTutorialManagement.LastModified_GridTitle");
                            }
                            break;
                    }
                    break;
                case VideoTutorialManagementPerspectiveEnum.All:
                    switch (key)
                    {
                        case "GridTitle":
                            result = new StringValueWrapper("ALL VIDEO TUTORIALS");
                            if (element != null)
                            {
                                element.SetSentenceCode("Community.Videotutorial.VideoTutorialManagement.All_GridTitle");
                            }
                            break;
                    }
                    break;
                case VideoTutorialManagementPerspectiveEnum.Active:
                    switch (key)
                    {
                        case "GridTitle":
                            result = new StringValueWrapper("ACTIVE VIDEO TUTORIALS");
                            if (element != null)
                            {
                                element.SetSentenceCode("Community.Videotutorial.VideoTutorialManagement.Active_GridTitle");
                            }
                            break;
                    }
                    break;
                case VideoTutorialManagementPerspectiveEnum.Inactive:
                    switch (key)
                    {
                        case "GridTitle":
                            result = new StringValueWrapper("INACTIVE VIDEO TUTORIALS");
                            if (element != null)
                            {
                                element.SetSentenceCode("Community.Videotutorial.VideoTutorialManagement.Inactive_GridTitle");
                            }
                            break;
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Uses the same perspective-then-key dispatch as InitializePerspectivePlaceholderValue.
        /// For "GridTitle" under any of the four perspectives it returns a wrapper with an empty
        /// string. For any other key or perspective it returns null, so callers can tell a known
        /// key from an unknown one.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {

            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case VideoTutorialManagementPerspectiveEnum.LastModified:
                    switch (key)
                    {
                        case "GridTitle":
                            result = new StringValueWrapper("");
                            break;
                    }
                    break;
                case VideoTutorialManagementPerspectiveEnum.All:
                    switch (key)
                    {
                        case "GridTitle":
                            result = new StringValueWrapper("");
                            break;
                    }
                    break;
                case VideoTutorialManagementPerspectiveEnum.Active:
                    switch (key)
                    {
                        case "GridTitle":
                            result = new StringValueWrapper("");
                            break;
                    }
                    break;
                case VideoTutorialManagementPerspectiveEnum.Inactive:
                    switch (key)
                    {
                        case "GridTitle":
                            result = new StringValueWrapper("");
                            break;
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Mirrors InitializePerspectivePlaceholderHelpText for tooltips: an empty-text wrapper for
        /// "GridTitle" in each of the four perspectives, and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {

            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case VideoTutorialManagementPerspectiveEnum.LastModified:
                    switch (key)
                    {
                        case "GridTitle":
                            result = new StringValueWrapper("");
                            break;
                    }
                    break;
                case VideoTutorialManagementPerspectiveEnum.All:
                    switch (key)
                    {
                        case "GridTitle":
                            result = new StringValueWrapper("");
                            break;
                    }
                    break;
                case VideoTutorialManagementPerspectiveEnum.Active:
                    switch (key)
                    {
                        case "GridTitle":
                            result = new StringValueWrapper("");
                            break;
                    }
                    break;
                case VideoTutorialManagementPerspectiveEnum.Inactive:
                    switch (key)
                    {
                        case "GridTitle":
                            result = new StringValueWrapper("");
                            break;
                    }
                    break;
            }
            return result;
        }
        /// <summary>
        /// Each Initialize method rebuilds its element only when its field is null, so nulling
        /// these fields forces a full rebuild on the next pass. Any new element field needs a line
        /// here, or it will keep its old instance. Only fields are cleared here; ViewData entries
        /// stay until the Initialize methods overwrite them.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm =null;
            _tblMainTable =null;
            _tblMainTableTrRowTop =null;
            _tblMainTableTrRowTopTdCell1 =null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders =null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton =null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp =null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack =null;
            _tblMainTableTrRowMiddle =null;
            _tblMainTableTrRowMiddleTdCell1 =null;
            _tblMainTableTrRowMiddleTdCell1TblForm =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget =null;
            _txtAllWords2Search =null;
            _txtAllWords2SearchAdvanced =null;
            _txtPageId =null;
            _txtMessage =null;
            _selState=null;
            _txtLanguage=null;
            _btnGoButton =null;
            _btnSearchButton =null;
            _lnkCollapseFields =null;
            _lnkAdvancedSearch =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 =null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 =null;
            _tblMainTableTrRowBottom =null;
            _tblMainTableTrRowBottomTdCell1 =null;
            _tblMainTableTrRowBottomTdCell1TblForm =null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes =null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell =null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions =null;
            _lnkCreateBoxLink =null;
            _lnkActivateBoxLink =null;
            _lnkDeactivateBoxLink =null;
            _lnkDeleteBoxLink =null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 =null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell =null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders =null;
            _lnkLastModifiedPerspectiveBoxLink =null;
            _lnkAllPerspectiveBoxLink =null;
            _lnkActivePerspectiveBoxLink =null;
            _lnkInactivePerspectiveBoxLink =null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 =null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell =null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools =null;
            _lnkop1BoxLink =null;
        }

        /// <summary>
        /// This method represents the initialization of the model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
		
            // Each default is applied only when the model property has no value, so values already
            // present are kept.
            if (!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = false;
            }

            if (!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            if (!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = false;
            }
		
        
            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }

            // Paging starts at index 1. The EndIndex default below is the configured page size, so
            // the first page covers indexes 1 to that size.
            if (!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;
            }

            if (!Model.EndIndex.HasValue)
            {
                // int.Parse throws when the DefaultGridPageSize app setting is missing or not an
                // integer. With a setting of "20", a new model gets StartIndex 1 and EndIndex 20.
                Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            }

            if (!Model.PageNumber.HasValue)
            {
                // PageNumber defaults to 0 even though StartIndex defaults to 1.
                Model.PageNumber.Value = 0;
            }

            // SearchCriteria.Value is dereferenced without a check, so it must already be non-null
            // here.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                // The default sort order depends on the current perspective, which is passed by
                // its string name.
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }

        }

    }
}
