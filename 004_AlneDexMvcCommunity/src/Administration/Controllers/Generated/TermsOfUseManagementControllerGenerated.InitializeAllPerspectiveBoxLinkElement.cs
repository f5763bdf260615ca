/*
 * Builds and serves part of a terms-of-use management screen, where page elements are created
 * lazily and assembled into a tree. Each Initialize…Element method builds its element only while
 * the backing field is null, then links it to the controller and its parent, and builds children
 * before adding them. InitializeElements is the entry point: it runs the base setup, builds the
 * main form, applies the advanced-search flag, restores grid state and adds extra folders, then
 * calls the after-hook. CleanElements nulls the element fields so that the next initialization
 * pass rebuilds them. PrintPDF refreshes the model from posted form data, gates the action on
 * credits and a before-action check, charges credits only on success, and otherwise re-renders the
 * view for non-Ajax requests.
 */
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Administration;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Administration.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class TermsOfUseManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.TermsOfUseManagementModel>
    {
    
        /// <summary>
        /// Builds the "All" folder link once, caching it in its field. Clicking it sends an Ajax
        /// GET to the Folder action with the current perspective, the init action and the folder
        /// name "All". The perspective and init action are turned into strings here, at build time.
        /// If the model changes later, the link keeps the old values until CleanElements clears the
        /// field and this method runs again.
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            // Repeat calls do nothing while the link exists, so the trigger and ViewData entry are
            // added only once per build.
            if (object.ReferenceEquals(_lnkAllPerspectiveBoxLink, null))
            {
                // One wrapper instance is shared by the help text, title and text, so all three
                // show the same "All" string.
                StringValueWrapper valueWrapperContent = new StringValueWrapper("All");
                _lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Administration.TermsOfUseManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllPerspectiveBoxLink",
                    HelpText = valueWrapperContent,
                    Title = valueWrapperContent,
                    Text = valueWrapperContent,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })
                };
                
                // The sentence-values attribute is written only when the link text is a format
                // wrapper; the plain wrapper assigned above gets no such attribute.
                if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> wrapper in formatWrapper.Values)
                    {
                        // Every value gets an empty name, and an unset value becomes an empty
                        // string. The attribute therefore holds a JSON array of {name, value}
                        // pairs in the order of formatWrapper.Values.
                        sentenceValues.Add(new { name = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty});
                    }
                    _lnkAllPerspectiveBoxLink.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // BlockForm together with UseAjax makes the click an asynchronous call while the
                // form is blocked. Only this one trigger is added, because the null guard prevents
                // rebuilding.
                _lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = MVCControllerRouter.GetCurrentAreaName(this),
                    ControllerName = "TermsOfUseManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection
                    { 
                        new MVCViewArgument() 
                        {
                            // Argument values are fixed strings captured now, not wrappers re-read
                            // at click time.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        }
                        ,
                        new MVCViewArgument() 
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        }
                        ,
                        new MVCViewArgument() 
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("All")
                        }
                        ,
                    }
                });
                
                // The ViewData key equals the element Id, which lets the view look the link up by
                // the same name.
                ViewData[@"lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
                // Passes the action key "TermsOfUseManagement.Folder.All" together with the link
                // to the base configuration lookup.
                GetServiceActionConfiguration(
                    new List<string>()
                    {
                        "TermsOfUseManagement.Folder.All",
                    }
                    , _lnkAllPerspectiveBoxLink
                );
            }
        }
            
        /// <summary>
        /// Creates the 2%-wide spacer cell in the boxes row. ParentElement is read from the row
        /// field at this moment, so the row must be built first; otherwise the cell gets a null
        /// parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (object.ReferenceEquals(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2, null))
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }
            
        /// <summary>
        /// Creates the 32%-wide tools cell and its tools box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (object.ReferenceEquals(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell, null))
            {
                // The cell field must be assigned before the child initializer runs, because the
                // child copies this field into its own ParentElement.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // A fresh collection is created on each build, so the tools box is the only child
                // and is never added twice.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                // Adds the box that the previous call created or already had cached.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
            
        /// <summary>
        /// Creates the tools box widget. Both help text and title start as one shared empty
        /// wrapper.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (object.ReferenceEquals(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools, null))
            {
                StringValueWrapper valueWrapperContent = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Administration.TermsOfUseManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = valueWrapperContent,
                    Title = valueWrapperContent
                };
                // Only the title is replaced with "Tools"; the help text keeps the empty wrapper,
                // because assigning a new object does not change the shared one.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
            
        /// <summary>
        /// The order matters: the main form must exist before the search widget is configured, and
        /// grid state and extra folders are applied to elements that have already been built. The
        /// after-hook runs last and sees the complete tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            // The advanced-search visibility is overridden only when the nullable flag holds a
            // value; otherwise the widget keeps its default.
            if(Model.DisplayAdvancedParams.Value.HasValue)
            {
                    // The search widget field is used directly here, so it must have been built by
                    // the time this runs.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            SetGridState();
            
            #region ExtraCode
            AddExtraFolders();
            #endregion
            OnAfterInitializeElements();
        }
        /// <summary>
        /// Returns text only for the key "GridTitle" under the LastModified or All perspective; any
        /// other key or perspective yields null. For example, All with "GridTitle" gives "ALL TERMS
        /// &amp; CONDITIONS" and, when an element is passed, sets its sentence code to the matching
        /// All_GridTitle code. A null element is allowed and then only the text is returned.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> resultSinglePlaceholder = null;
            switch(Model.CurrentPerspective)
            
            {
                case TermsOfUseManagementPerspectiveEnum.LastModified :
                if(key == "GridTitle")
                {
                    resultSinglePlaceholder = new StringValueWrapper("LAST MODIFIED TERMS & CONDITIONS");
                    if(element != null)
                    {
                        element.SetSentenceCode("Community.Administration.TermsOfUseManagement.LastModified_GridTitle");
                    }
                    break;
                }
                break;
                case TermsOfUseManagementPerspectiveEnum.All :
                if(key == "GridTitle")
                {
                    resultSinglePlaceholder = new StringValueWrapper("ALL TERMS & CONDITIONS");
                    if(element != null)
                    {
                        element.SetSentenceCode("Community.Administration.TermsOfUseManagement.All_GridTitle");
                    }
                    break;
                }
                break;
            }
            return resultSinglePlaceholder;
        }
        /// <summary>
        /// Follows the same rule as the placeholder value: "GridTitle" under either perspective
        /// gives an empty help text, and anything else gives null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> resultSinglePlaceholder = null;
            switch(Model.CurrentPerspective)
            
            {
                case TermsOfUseManagementPerspectiveEnum.LastModified :
                if(key == "GridTitle")
                {
                    resultSinglePlaceholder = new StringValueWrapper("");
                    break;
                }
                break;
                case TermsOfUseManagementPerspectiveEnum.All :
                if(key == "GridTitle")
                {
                    resultSinglePlaceholder = new StringValueWrapper("");
                    break;
                }
                break;
            }
            return resultSinglePlaceholder;
        }
        
        /// <summary>
        /// The tooltip follows the same rule: an empty string for "GridTitle" under either known
        /// perspective, and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> resultSinglePlaceholder = null;
            switch(Model.CurrentPerspective)
            
            {
                case TermsOfUseManagementPerspectiveEnum.LastModified :
                if(key == "GridTitle")
                {
                    resultSinglePlaceholder = new StringValueWrapper("");
                    break;
                }
                break;
                case TermsOfUseManagementPerspectiveEnum.All :
                if(key == "GridTitle")
                {
                    resultSinglePlaceholder = new StringValueWrapper("");
                    break;
                }
                break;
            }
            return resultSinglePlaceholder;
        }
        /// <summary>
        /// Each initializer builds only while its field is null, so clearing these fields forces a
        /// full rebuild on the next InitializeElements call instead of reusing elements bound to
        /// stale model values.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm =  null;
            _tblMainTable =  null;
            _tblMainTableTrRowTop =  null;
            _tblMainTableTrRowTopTdCell1 =  null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders =  null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTermsOfUseTopButton =  null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp =  null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack =  null;
            _tblMainTableTrRowMiddle =  null;
            _tblMainTableTrRowMiddleTdCell1 =  null;
            _tblMainTableTrRowMiddleTdCell1TblForm =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget =  null;
            _txtAllWords2Search =  null;
            _txtAllWords2SearchAdvanced =  null;
            _txtName =  null;
            _selTarget =  null;
            _txtPublishedVersion =  null;
            _dtmbPublicationDateFrom =  null;
            _btnGoButton =  null;
            _btnSearchButton =  null;
            _lnkCollapseFields =  null;
            _lnkAdvancedSearch =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 =  null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 =  null;
            _tblMainTableTrRowBottom =  null;
            _tblMainTableTrRowBottomTdCell1 =  null;
            _tblMainTableTrRowBottomTdCell1TblForm =  null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes =  null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell =  null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions =  null;
            _lnkCreateTermsOfUseBoxLink =  null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 =  null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell =  null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders =  null;
            _lnkLastModifiedPerspectiveBoxLink =  null;
            _lnkAllPerspectiveBoxLink =  null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 =  null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell =  null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools =  null;
        }
        
        /// <summary>
        /// Fills only the model values that are still unset, so values restored from a request or
        /// storage are kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if(!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = false;
            }
            if(!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            if(!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = false;
            }
            if(!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            if(!Model.StartIndex.HasValue)
            {
                // Paging starts at index 1, and the end index comes from configuration. For
                // example, a setting of "20" makes EndIndex 20.
                Model.StartIndex.Value = 1;
            }
            if(!Model.EndIndex.HasValue)
            {
                // int.Parse throws if the DefaultGridPageSize app setting is missing or not a
                // whole number, so that setting is required whenever EndIndex is unset.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if(!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
            // This requires SearchCriteria.Value to be non-null, which InitializeModelAttributes
            // provides. The default sort order is chosen by the name of the current perspective.
            if(!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }
        /// <summary>
        /// Gives the model a new search-criteria object and empty result and column trees.
        /// InitializeChildNodes runs only after each tree is assigned to the model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Administration.Models.TermsOfUseSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
    
        /// <summary>
        /// Runs the print action in a fixed order. The model is loaded and updated from the posted
        /// form, then credits are checked, then the before-action step runs, the internal action
        /// runs, the after-action step runs, and credits are charged last.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // A model is created only when storage is disabled and none is present; otherwise the
            // existing model is reused.
            if (!this.ModelStorageEnabled && Model == null)
            {
                this.InitializeModel();
            }
            // Form data is applied before any check, so the messages and views below reflect the
            // posted values.
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // Stays an EmptyResult for Ajax requests that fail either check, so those requests get
            // only the added message.
            ActionResult actionResult = new EmptyResult();
            if(HasCreditsToPerformAction("TermsOfUseManagement.PrintPDF"))
            {
                if(ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    actionResult = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
                    if(IsActionSuccesful())
                    {
                        // Credits are charged only when the action is reported successful, after
                        // the after-action step has run.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TermsOfUseManagement.PrintPDF", "TermsOfUseManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if(!Request.IsAjaxRequest())
                    {
                        // On a non-Ajax failure, the elements are rebuilt so that the full view
                        // can render with the failure message.
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// By default this rebuilds the elements and returns the normal view with the current
        /// model; it is the overridable step that PrintPDF wraps with its credit and meta-action
        /// checks.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
                    
            InitializeElements();
            return View(this.ViewName, Model);
        }
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        
        }
        
        /// <summary>
        /// A new model starts with the Index init action and the perspective held in
        /// _currentPerspective.
        /// </summary>
        protected override TermsOfUseManagementModel CreateModel()
        {
            
            return new TermsOfUseManagementModel(TermsOfUseManagementInitActionEnum.Index, _currentPerspective);
        }
    }
}
