#region Auto generated code

// Changes to this file may cause incorrect behavior and will be lost if
// the code is regenerated.
#endregion

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web;
using System.Configuration;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Applications;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// Controller definition for EventSubscriptionManagement
    /// </summary>
    public abstract partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementModel>
    { 
        #region Public method definitions
        /// <summary>
        ///  Initializes the MVCViewElement for the ExportData link
        /// </summary>
        public virtual void InitializeExportDataElement()
        {
            //create control with key EventSubscriptionManagement/lnkExportData
            if (_lnkExportData == null)
            {
                var l = new StringValueWrapper("Export Data");

                // Built only once per controller instance: the null check above skips construction
                // when the field already holds a link, and CleanElements sets the field back to
                // null so that the next call rebuilds it from scratch.
                _lnkExportData = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.lnkExportData")
                {
                    Controller = this,
                    Id = "lnkExportData",
                    HelpText = l,
                    Title = l,
                    Text = l,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        // OpenInNewWindow is a delegate wrapper, so its value is computed when it
                        // is read rather than fixed here; this delegate always yields false.
                        return false;
                    })
                }
                ;
                // This block runs only when the link text is a StringFormatValueWrapper. It copies
                // that wrapper's format values into the data-sentencevalues HTML attribute, so the
                // values travel with the rendered link.
                if ((_lnkExportData.Text as StringFormatValueWrapper) != null)
                {
                    var sentenceCodeValues = new List<Object>();
                    var sw = (_lnkExportData.Text as StringFormatValueWrapper);

                    foreach (var v in sw.Values)
                    {
                        // Each entry's key joins the value key and its translatable flag, so a
                        // value keyed "Count" with IsTranslatable true becomes "Count_True". A
                        // value that is not set is sent as an empty string instead of null.
                        sentenceCodeValues.Add(new
                        {
                            key = String.Format("{0}_{1}", v.Key, v.IsTranslatable),
                            value = v.HasValue ? v.Value : string.Empty
                        });
                    }

                    // The list of anonymous objects serializes to an array of {key, value}
                    // objects, which JsonHelper formats for use inside an HTML attribute.
                    _lnkExportData.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceCodeValues);
                }

                // Clicking the link opens a 600 by 300 popup for the Export action of
                // ImpExpExecute in the Importexport area, with scroll bars and resizing allowed.
                // The objectName argument passes "EventSubscription" to that action.
                _lnkExportData.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Importexport",
                    ControllerName = "ImpExpExecute",
                    ActionName = "Export",
                    PopupWidth = 600,
                    PopupHeight = 300,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>()
                    {
                        new MVCViewArgument(){
                            // This argument is the only one passed to the popup. Another object
                            // type would need a different value here.
                            Name = "objectName",
                            Value = new StringValueWrapper("EventSubscription")
                        }
                    }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "EventSubscriptionManagement", "ExportPostProcessing", false)
                });
                
                //add the element to the view
                ViewData["lnkExportData"] = _lnkExportData; 

                //Check actions
                base.GetServiceActionConfiguration(new string[]{
					"ImpExpExecute.Export"}, _lnkExportData);
            }
        }
        /// <summary>
        ///  Initializes the MVCViewElement for the ImportData link
        /// </summary>
        public virtual void InitializeImportDataElement()
        {
            //create control with key EventSubscriptionManagement/lnkImportData
            if (_lnkImportData == null)
            {
                // One wrapper instance serves as the help text, title and visible text, so all
                // three always show the same string.
                var l = new StringValueWrapper("Import Data");

                // Built the same way as the export link, and also rebuilt only after CleanElements
                // clears the field. The callback below is built from Model.ModelKey.Value, so
                // Model and its key must already be set when this method runs.
                _lnkImportData = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.lnkImportData")
                {
                    Controller = this,
                    Id = "lnkImportData",
                    HelpText = l,
                    Title = l,
                    Text = l,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        // The delegate always yields false, as it does for the export link.
                        return false;
                    })
                }
                ;
                // As with the export link, sentence values are attached only when the text is a
                // StringFormatValueWrapper.
                if ((_lnkImportData.Text as StringFormatValueWrapper) != null)
                {
                    var sentenceCodeValues = new List<Object>();
                    var sw = (_lnkImportData.Text as StringFormatValueWrapper);

                    foreach (var v in sw.Values)
                    {
                        // Entries follow the same "{Key}_{IsTranslatable}" key format, and values
                        // that are not set become an empty string.
                        sentenceCodeValues.Add(new
                        {
                            key = String.Format("{0}_{1}", v.Key, v.IsTranslatable),
                            value = v.HasValue ? v.Value : string.Empty
                        });
                    }

                    _lnkImportData.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceCodeValues);
                }

                // The popup has the same size and options as the export popup but targets the
                // Import action. Its callback URL points at ImportPostProcessing on this
                // controller instead of ExportPostProcessing.
                _lnkImportData.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Importexport",
                    ControllerName = "ImpExpExecute",
                    ActionName = "Import",
                    PopupWidth = 600,
                    PopupHeight = 300,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>()
                    {
                        new MVCViewArgument(){
                            // The object name matches the one the export link sends, so both tools
                            // act on the same object type.
                            Name = "objectName",
                            Value = new StringValueWrapper("EventSubscription")
                        }
                    }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "EventSubscriptionManagement", "ImportPostProcessing", false)
                });
                
                //add the element to the view
                ViewData["lnkImportData"] = _lnkImportData; 

                //Check actions
                base.GetServiceActionConfiguration(new string[]{
					"ImpExpExecute.Import"}, _lnkImportData);
            }
        }
        /// <summary>
        /// Function to initialize all elements of the controller
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are initialized first, so this controller's own elements are added
            // on top of them.
            base.InitializeElements();

            // This call must come before the advanced-search check below. That check reads the
            // search widget field directly, and a null field there would throw.
            InitializeMainFormElement();

            // DisplayAdvancedParams holds a nullable bool, so both the outer and inner Value are
            // needed. When the inner value is null, the widget keeps its current
            // ShowAdvancedSearch setting. SetModelDefaultValues normally fills in false.
            if (Model.DisplayAdvancedParams.Value != null)
            {
			    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            

            // The grid state is applied only after the main form and its search widget exist.
            SetGridState();

			// Extra folders are added after the standard elements are in place.
			AddExtraFolders();
			
            // This hook runs last, so overrides see the complete element set, including the grid
            // state and extra folders.
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Method used to assign custom values to PerspectivePlaceholders
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        {
            // The result stays null unless the current perspective is one of the four handled
            // below and the key is "GridTitle". Callers therefore get null for every other key.
            IValueWrapper<string> result = null;
            
            // Each perspective supplies its own grid title. An unhandled perspective value falls
            // through the switch and returns null.
            switch (Model.CurrentPerspective)
            {
                case AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.LastModified:
                {
                    if(key == "GridTitle")
                    {
                        // The literal text is the value returned. When an element is given, it is
                        // also tagged with a sentence code that combines the perspective and the
                        // key.
                        result = new StringValueWrapper("LAST MODIFIED EVENT SUBSCRIPTIONS");
                        // The element is optional. With null, only the text is returned and no
                        // sentence code is set.
                        if (element != null)
                        {
                            // The sentence code pattern is the view name, the perspective and the
                            // key, for example ".LastModified_GridTitle" for this case.
                            element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionManagement.LastModified_GridTitle");
                        }
                    }
                    break;
                }
                case AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.All:
                {
                    if(key == "GridTitle")
                    {
                        // For the All perspective the code ends in "All_GridTitle", following the
                        // same pattern.
                        result = new StringValueWrapper("ALL EVENT SUBSCRIPTIONS");
                        if (element != null)
                        {
                            element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionManagement.All_GridTitle");
                        }
                    }
                    break;
                }
                case AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.Active:
                {
                    if(key == "GridTitle")
                    {
                        // The Active perspective yields ".Active_GridTitle" as its sentence code
                        // suffix.
                        result = new StringValueWrapper("ACTIVE EVENT SUBSCRIPTIONS");
                        if (element != null)
                        {
                            element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionManagement.Active_GridTitle");
                        }
                    }
                    break;
                }
                case AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.Inactive:
                {
                    if(key == "GridTitle")
                    {
                        // The Inactive perspective yields ".Inactive_GridTitle" as its sentence
                        // code suffix.
                        result = new StringValueWrapper("INACTIVE EVENT SUBSCRIPTIONS");
                        if (element != null)
                        {
                            element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionManagement.Inactive_GridTitle");
                        }
                    }
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Method used to assign custom help text values
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
	        // Follows the same switch as InitializePerspectivePlaceholderValue. A non-null wrapper
	        // is returned only for "GridTitle" in one of the four perspectives, and null for any
	        // other key.
	        IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.LastModified:
                {
                    if(key == "GridTitle")
                    {
                        // Each perspective returns a new wrapper holding the same empty literal.
                        result = new StringValueWrapper("");
                    }
                    break;
                }
                case AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.All:
                {
                    if(key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                }
                case AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.Active:
                {
                    if(key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                }
                case AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.Inactive:
                {
                    if(key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                }
            }

	        return result;
        }

        /// <summary>
        /// Method used to assign custom tooltip values
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
	        // Mirrors the help text method but supplies tooltips. The same key and perspective
	        // checks decide between a wrapper and null.
	        IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.LastModified:
                {
                    if(key == "GridTitle")
                    {
                        // Each perspective returns a new wrapper holding the same empty literal,
                        // as for help text.
                        result = new StringValueWrapper("");
                    }
                    break;
                }
                case AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.All:
                {
                    if(key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                }
                case AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.Active:
                {
                    if(key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                }
                case AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.Inactive:
                {
                    if(key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                }
            }

	        return result;
        }

        /// <summary>
        /// Method that clean all the elements
        /// </summary>
        protected virtual void CleanElements()
        {
            // Clears every cached element field. Each Initialize method builds its element only
            // when its field is null, so a field left set here would keep returning the old
            // element on the next initialization.
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            // The search input fields are cleared along with the layout fields, so the search form
            // is rebuilt in full.
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtName = null;
            _txtEventName = null;
            _txtDescription = null;
            _selJobType = null;
            _dtmbBeginDate = null;
            _dtmbEndDate = null;
            _selState = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            // The option box links are reset here, along with their layout cells above.
            _lnkCreateBoxLink = null;
            _lnkActivateBoxLink = null;
            _lnkDeactivateBoxLink = null;
            _lnkDeleteBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            // The four perspective links match the four perspectives handled by the placeholder
            // methods.
            _lnkLastModifiedPerspectiveBoxLink = null;
            _lnkAllPerspectiveBoxLink = null;
            _lnkActivePerspectiveBoxLink = null;
            _lnkInactivePerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
            // The export and import link fields are the ones tested at the start of
            // InitializeExportDataElement and InitializeImportDataElement. Clearing them makes
            // those methods rebuild both links.
            _lnkExportData = null;
            _lnkImportData = null;
        }

        /// <summary>
        /// Method that sets the default values in the model
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            ///<summary>
            /// Default value for CustomSearchMode is False
            ///</summary>
            if (!Model.CustomSearchMode.HasValue)
            {
                // Each default below is written only when the property has no value, so values
                // that are already set are kept.
                Model.CustomSearchMode.Value = false;
            }

            ///<summary>
            /// Default value for CurrentPagingStyle is 0
            ///</summary>
            if (!Model.CurrentPagingStyle.HasValue)
            {
                // A value that is already set, including one from a prior request, is left
                // unchanged.
                Model.CurrentPagingStyle.Value = 0;
            }

            ///<summary>
            /// Default value for SearchExecuted is False
            ///</summary>
            if (!Model.SearchExecuted.HasValue)
            {
                // Starts false until a search sets it.
                Model.SearchExecuted.Value = false;
            }

            ///<summary>
            /// Default value for DisplayAdvancedParams is False
            ///</summary>
            if (!Model.DisplayAdvancedParams.HasValue)
            {
                // This is the value InitializeElements reads to decide whether the search widget
                // shows advanced search.
                Model.DisplayAdvancedParams.Value = false;
            }

            ///<summary>
            /// Default value for StartIndex is 1
            ///</summary>
            if (!Model.StartIndex.HasValue)
            {
                // StartIndex and EndIndex default to the first page. With DefaultGridPageSize set
                // to "20", rows 1 to 20 are requested.
                Model.StartIndex.Value = 1;
            }

            ///<summary>
            /// Default value for EndIndex is int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])
            ///</summary>
            if (!Model.EndIndex.HasValue)
            {
                // int.Parse throws if the DefaultGridPageSize app setting is missing or not a
                // number, and only when EndIndex has no value.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
			
			///<summary>
            /// Default value for PageNumber is 0
            ///</summary>
            if (!Model.PageNumber.HasValue)
            {
                // PageNumber defaults to 0, while StartIndex starts at 1.
                Model.PageNumber.Value = 0;
            }

            ///<summary>
            /// Default order param
            ///</summary>
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                // The default sort depends on the perspective name as text, for example "Active".
                // This line needs SearchCriteria.Value to be non-null, which
                // InitializeModelAttributes provides.
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }

        /// <summary>
        /// Method to initialize model attributes
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Replaces the search criteria with a new, empty parameters model. The OrderParam
            // default in SetModelDefaultValues depends on an instance being present here.
            Model.SearchCriteria.Value = new AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchQueryParametersModel();
            // Each result tree gets its child node collection initialized right after it is
            // created, so rows can be added without a null check.
            Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            // The column tree is set up the same way as the result tree, with its child collection
            // initialized at once.
            Model.CustomQueryColumns.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        #endregion
    }
}
