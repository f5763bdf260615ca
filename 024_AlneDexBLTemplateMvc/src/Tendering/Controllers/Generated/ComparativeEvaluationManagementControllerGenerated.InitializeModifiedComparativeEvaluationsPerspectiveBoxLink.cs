/*
 * Builds the bottom box row of the comparative evaluation management page: two perspective links,
 * a separator cell, and a tools cell that holds a link box titled "Tools". Each Initialize method
 * first checks its backing field for null, so later calls reuse the element already built until
 * CleanElements sets the fields back to null. InitializeElements runs the base setup and the main
 * form setup, then applies advanced-search visibility, grid state, extra folders and the
 * after-init hook, in that order. The three placeholder methods map the current perspective and a
 * key to the grid title, its help text or its tooltip. They return null for any other key and for
 * the Default perspective.
 */
#region generated
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using System.Web.UI;
    using Newtonsoft.Json.Linq;

    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.ModelBuilders;
    using Fenlalio.CommonLibrary.MvcBase.ModelBuilders.DynamicIncludes;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;        

    using Fenlalio.CommonLibrary.MvcLib.Controllers;        
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.Globalization;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.SummaryRowDefinition;
    using Fenlalio.CommonLibrary.MvcLib.Services.CommunicationObjects;
    using Fenlalio.CommonLibrary.MvcLib.Services.CommunicationObjects.Params;    
    using Fenlalio.CommonLibrary.MvcLib.Services.CommunicationObjects.Explorer;        

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Engine.ActionSteps;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Logger;
    using Fenlalio.CommonLibrary.MetaModels.Sharepoint.List;
    using Fenlalio.CommonLibrary.MetaModels.Sharepoint.List.Params;
    using Fenlalio.CommonLibrary.Security.Sharepoint;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Security.Contracts;
    using Fenlalio.CommonLibrary.Exceptions;   

    using AlneDex.Mvc.Community;
    using AlneDex.BLTemplate.Mvc.Tendering.ViewElements.Widgets;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.CommunicationObjects;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.CommunicationObjects.Erp;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.CommunicationObjects.Erp.Dynamics;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.CommunicationObjects.Erp.Jasa;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.CommunicationObjects.Params;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.CommunicationObjects.ProductManagement;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements.Factories;

    using AlneDex.Services.Marketplace.Contracts.DocumentModels;
    using AlneDex.Services.Marketplace.Contracts.CommunicationObjects;
    using AlneDex.Services.Community.Contracts.DocumentModels;
    using AlneDex.Services.Community.Contracts.CommunicationObjects;

    using AlneDex.DataSheetManager;
    using AlneDex.BusinessItemLibrary.MVC.Services;
    using AlneDex.CommonBusinessManager.Mvc;
    using AlneDex.CommonBusinessManager.WebService.Client;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.ReferenceData.Mvc.ViewElements.Widgets;
    using AlneDex.CommonBusinessManager.Mvc.Models;
    using AlneDex.ReferenceDataManager.Mvc.MvcBase.Controllers;
    using AlneDex.ReferenceDataManager.Mvc.DocumentZone.Helpers;
    using AlneDex.ReferenceDataManager.Client.ValueObjects;
    using AlneDex.CommonBusinessManager.Services.Contracts;
    using AlneDex.CommonBusinessManager.Services.Common;
    using AlneDex.Translator.WebService.Client.Services;
    using AlneDex.Translator.Services.Contracts.CommunicationObjects;
    using AlneDex.CommonBusinessManager.Mvc.ViewElements.Widgets;
    using AlneDex.CommonBusinessManager.Services.Contracts.Collaboration.CommunicationObjects;
    using AlneDex.BusinessItemLibrary.MVC;
    using AlneDex.BusinessItemLibrary.MVC.Extensions;
    using AlneDex.MarketPlace.CPVDataSheets.Mvc;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Engine.Tendering.Advanced;
    using AlneDex.CommonBusinessManager.MetaModels.Models;
    using Fenlalio.BI.MvcLib.Components;

    /// <summary>
    /// Abstract class ComparativeEvaluationManagementControllerGenerated. Generated class for all perspectives on ComparativeEvaluationManagement
    /// </summary>
    public abstract partial class ComparativeEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeEvaluationManagementModel>
    {
        /// <summary>
        /// Creates the "Last Modified Evaluation" perspective link only on the first call, while
        /// its field is still null. Clicking the link sends an Ajax GET to the Folder action with
        /// folderName "LastModifiedComparativeEvaluations". The link is then published in ViewData
        /// and passed to GetServiceActionConfiguration under a matching action key.
        /// </summary>
        public virtual void InitializeLastModifiedComparativeEvaluationsPerspectiveBoxLinkElement()
        {
            if (_lnkLastModifiedComparativeEvaluationsPerspectiveBoxLink == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same literal.
                StringValueWrapper _nullText = new StringValueWrapper("Last Modified Evaluation");
                _lnkLastModifiedComparativeEvaluationsPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ComparativeEvaluationManagement.lnkLastModifiedComparativeEvaluationsPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkLastModifiedComparativeEvaluationsPerspectiveBoxLink",
                    HelpText = _nullText,
                    Title = _nullText,
                    Text = _nullText
                    ,OpenInNewWindow = Expression.WrapDelegate(() => false)
                };
                // This branch runs only when Text is a StringFormatValueWrapper. Each value in
                // that wrapper becomes an entry with an empty code and the wrapper's value, or an
                // empty string when HasValue is false. The list is serialized into the
                // data-sentencevalues attribute. For example, two values "A" and an unset one give
                // entries with the values "A" and "".
                if (_lnkLastModifiedComparativeEvaluationsPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = (_lnkLastModifiedComparativeEvaluationsPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new { code = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    _lnkLastModifiedComparativeEvaluationsPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The perspective and initAction arguments are turned into strings now, not when
                // the link is clicked. A link built under one perspective keeps those values until
                // CleanElements drops it and the link is built again.
                _lnkLastModifiedComparativeEvaluationsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ComparativeEvaluationManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection()
                        { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }
                        ,new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
                        ,new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("LastModifiedComparativeEvaluations") }}                    
                });
                // The ViewData key is the same as the link's Id, so the view can look the element
                // up by that string.
                ViewData["lnkLastModifiedComparativeEvaluationsPerspectiveBoxLink"] = _lnkLastModifiedComparativeEvaluationsPerspectiveBoxLink;
                // Called after the click trigger has been added, so the link passed in already has
                // its trigger. The single key follows the pattern controller.action.folder.
                GetServiceActionConfiguration(new string[]
                    {
                        
                        "ComparativeEvaluationManagement.Folder.LastModifiedComparativeEvaluations"
                    }, _lnkLastModifiedComparativeEvaluationsPerspectiveBoxLink);
            }
        }
        /// <summary>
        /// Same steps as the last-modified link. Only the text "All Evaluation", the Id, the
        /// ViewData key, the folderName "AllComparativeEvaluations" and the action configuration
        /// key differ. The perspective and initAction arguments are also read from the Model at
        /// build time.
        /// </summary>
        public virtual void InitializeAllComparativeEvaluationsPerspectiveBoxLinkElement()
        {
            if (_lnkAllComparativeEvaluationsPerspectiveBoxLink == null)
            {
                StringValueWrapper _nullText = new StringValueWrapper("All Evaluation");
                _lnkAllComparativeEvaluationsPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ComparativeEvaluationManagement.lnkAllComparativeEvaluationsPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllComparativeEvaluationsPerspectiveBoxLink",
                    HelpText = _nullText,
                    Title = _nullText,
                    Text = _nullText
                    ,OpenInNewWindow = Expression.WrapDelegate(() => false)
                };
                if (_lnkAllComparativeEvaluationsPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = (_lnkAllComparativeEvaluationsPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new { code = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    _lnkAllComparativeEvaluationsPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _lnkAllComparativeEvaluationsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ComparativeEvaluationManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection()
                        { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }
                        ,new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
                        ,new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("AllComparativeEvaluations") }}                    
                });
                ViewData["lnkAllComparativeEvaluationsPerspectiveBoxLink"] = _lnkAllComparativeEvaluationsPerspectiveBoxLink;
                GetServiceActionConfiguration(new string[]
                    {
                        
                        "ComparativeEvaluationManagement.Folder.AllComparativeEvaluations"
                    }, _lnkAllComparativeEvaluationsPerspectiveBoxLink);
            }
        }
        /// <summary>
        /// Creates the 2%-wide separator cell once and points its ParentElement at the boxes row
        /// field. This method only sets that reference; whether the cell is also listed among the
        /// row's children is decided outside this method. If the row field is still null at this
        /// point, the parent reference stays null.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }
        /// <summary>
        /// Creates the 32%-wide tools cell once, with the boxes row as its parent, then gives it a
        /// fresh child collection holding the tools link box. The cell field must be assigned
        /// before the child setup runs, because the child reads that field as its own
        /// ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // The collection must exist before Add below, otherwise the Add call would fail on
                // null.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the tools widget field is already set, this call returns at once and the
                // existing widget is added to the new collection. The widget then keeps whatever
                // ParentElement it was given when it was first built.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        /// <summary>
        /// Creates the tools link box widget once, as a child of the tools cell field read at this
        /// moment. If that field is null here, the widget's parent is null too.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                // The empty wrapper gives the widget blank HelpText, and a blank Title until the
                // next statement replaces it.
                StringValueWrapper _nullText = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = _nullText,
                    Title = _nullText
                };

                // Only Title is replaced with "Tools"; HelpText keeps the empty wrapper set in the
                // initializer.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
        
        /// <summary>
        /// Generated perspective method for all elements grouping. 
        /// </summary>
        public override void InitializeElements()
        {
            // Base setup runs first, so anything it builds exists before this class's elements are
            // created.
            base.InitializeElements();
            
            // The main form is set up before the search widget is used below. The search widget
            // field is dereferenced next, so it must be non-null by then.
            InitializeMainFormElement();

            // DisplayAdvancedParams.Value holds a nullable flag. ShowAdvancedSearch is overwritten
            // only when the flag is set; otherwise the widget keeps its current setting.
            if (Model.DisplayAdvancedParams.Value != null)
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

            // Grid state, extra folders and the after-init hook run only after all elements exist
            // and the advanced-search flag has been applied.
            SetGridState();
            AddExtraFolders();
            OnAfterInitializeElements();
        }
        /// <summary>
        /// Chooses the grid title text for the current perspective. For AllComparativeEvaluations
        /// with key "GridTitle", it returns "ALL Evaluation" and, when element is not null, also
        /// sets that element's sentence code to the AllComparativeEvaluations_GridTitle code. Any
        /// other key, and the Default perspective, return null and leave element untouched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> retVal = null;
            switch (Model.CurrentPerspective)
            {
                case ComparativeEvaluationManagementPerspectiveEnum.LastModifiedComparativeEvaluations:
                    switch(key)
                    {
                        case "GridTitle":
                            retVal = new StringValueWrapper("LAST MODIFIED Evaluation");
                            // A null element is allowed; the title text is still returned, but no
                            // sentence code is set.
                            if (element != null) element.SetSentenceCode("BusinessLine.Tendering.ComparativeEvaluationManagement.LastModifiedComparativeEvaluations_GridTitle");;
                            break;
                    }
                    break;
                case ComparativeEvaluationManagementPerspectiveEnum.AllComparativeEvaluations:
                    switch(key)
                    {
                        case "GridTitle":
                            retVal = new StringValueWrapper("ALL Evaluation");
                            if (element != null) element.SetSentenceCode("BusinessLine.Tendering.ComparativeEvaluationManagement.AllComparativeEvaluations_GridTitle");;
                            break;
                    }
                    break;
                case ComparativeEvaluationManagementPerspectiveEnum.Default:
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Returns an empty-string wrapper, not null, for "GridTitle" under either list
        /// perspective. Callers can therefore tell "no help text" (empty) apart from "key not
        /// handled" (null).
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> retVal = null;
            switch (Model.CurrentPerspective)
            {
                case ComparativeEvaluationManagementPerspectiveEnum.LastModifiedComparativeEvaluations:
                    switch(key)
                    {
                        case "GridTitle":
                            retVal = new StringValueWrapper("");
                            break;
                    }
                    break;
                case ComparativeEvaluationManagementPerspectiveEnum.AllComparativeEvaluations:
                    switch(key)
                    {
                        case "GridTitle":
                            retVal = new StringValueWrapper("");
                            break;
                    }
                    break;
                case ComparativeEvaluationManagementPerspectiveEnum.Default:
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Same mapping as the help text method: an empty wrapper for "GridTitle" under the two
        /// list perspectives, and null for other keys or for the Default perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> retVal = null;
            switch (Model.CurrentPerspective)
            {
                case ComparativeEvaluationManagementPerspectiveEnum.LastModifiedComparativeEvaluations:
                    switch(key)
                    {
                        case "GridTitle":
                            retVal = new StringValueWrapper("");
                            break;
                    }
                    break;
                case ComparativeEvaluationManagementPerspectiveEnum.AllComparativeEvaluations:
                    switch(key)
                    {
                        case "GridTitle":
                            retVal = new StringValueWrapper("");
                            break;
                    }
                    break;
                case ComparativeEvaluationManagementPerspectiveEnum.Default:
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Sets each element field listed here back to null, so the next call to each Initialize
        /// method builds a fresh element instead of returning early. Entries already stored in
        /// ViewData and the parent and child links inside old elements are not touched here.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtUniqueIdentifier = null;
            _txtName = null;

            // The date range filters and the search buttons and links are reset together with the
            // text filters above them.
            _dtmbCreateDateFrom = null;
            _dtmbCreateDateTo = null;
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
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            // After this reset, the perspective links are built again on the next initialization.
            // Their Folder arguments then pick up the Model's current perspective and init action.
            _lnkLastModifiedComparativeEvaluationsPerspectiveBoxLink = null;
            _lnkAllComparativeEvaluationsPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            // The tools widget is cleared with its cell. The next
            // InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement call then builds both
            // again, and the widget points at the new cell.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
    }
}
#endregion
