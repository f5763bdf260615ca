/*
 * Builds and wires part of the view element tree for the evaluation matrix management screen, sets
 * model defaults and creates the model's search containers. The Initialize*Element methods share
 * one pattern: each fills a private element field only while it is null, links it to its parent
 * element field, and initializes and attaches its own children. CleanElements sets all of those
 * fields back to null so that the next round of calls rebuilds them. InitializeElements runs the
 * overall build, then applies model state to the search widget and runs the grid, folder and
 * after-initialization hooks. The perspective placeholder methods return grid title texts for the
 * LastModified perspective and null in every other case.
 */
#pragma warning disable

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationMatrixManagementControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementModel>
    {        
        #region Elements Initialization Methods

        #region _lnkLastModifiedPerspectiveBoxLink

        /// <summary>
        /// Builds the "Last Modified" folder link in the folders box and registers a click trigger
        /// that reloads the grid for that folder.
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            // The null check makes repeated calls return early, so the link and its click trigger
            // are built and added only once until CleanElements resets the field.
            if (_lnkLastModifiedPerspectiveBoxLink == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Last Modified" string.
                var helpTextandTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Modified");

                _lnkLastModifiedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("EvaluationManagement.Evaluation.EvaluationMatrixManagement.lnkLastModifiedPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkLastModifiedPerspectiveBoxLink",
                    HelpText = helpTextandTitle,
                    Title = helpTextandTitle,
                    Text = helpTextandTitle,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=>false)
                };


                // Runs only when Text holds a StringFormatValueWrapper. Each format value becomes
                // an object with an empty "before" part and the value, or an empty string when it
                // has none, and the list is written as JSON into the data-sentencevalues
                // attribute.
                if (_lnkLastModifiedPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var matches = new System.Collections.Generic.List<dynamic>();
                    var format = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_lnkLastModifiedPerspectiveBoxLink.Text);

                    foreach (var s in format.Values)
                    {
                        matches.Add(new {
                            before = string.Empty,
                            value = (s.HasValue) ? s.Value : string.Empty
                        });
                    }

                    _lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(matches);
                }

                // Triggers are added to the link's existing OnClick collection, so handlers
                // already attached to that collection stay in place.
                var evLastModifiedPerspectiveBoxLink  =  _lnkLastModifiedPerspectiveBoxLink.OnClick; 
                {
                    // The click posts by Ajax to the Folder action of this controller in AREA_NAME
                    // and blocks the form while the request runs. The perspective and initAction
                    // arguments are fixed strings taken from the model at build time, so a later
                    // change to the model does not change them until the link is rebuilt.
                    // folderName is always "LastModified".
                    var trigger  =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
	                { 
                      AreaName  =  AREA_NAME,
                      ControllerName = "EvaluationMatrixManagement",
                      ActionName = "Folder",
                      UseAjax = true,
                      BlockForm = true,
                      Method  = System.Web.Mvc.HttpVerbs.Post,
                      
                      Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                      
                      new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                              Name = "perspective",
                              Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
                          },
                      new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                              Name = "initAction",
                              Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
                          } ,
                      new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                              Name = "folderName",
                              Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("LastModified")
                          } )
                    }; 
                    evLastModifiedPerspectiveBoxLink.Add(trigger);
                    
                    // Publishes the built link in ViewData under its element id so a view can look
                    // it up by that key.
                    ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
                    
                    // Passes the service action key
                    // "EvaluationMatrixManagement.Folder.LastModified" together with the link, so
                    // any configuration for that key is applied to this element.
                    GetServiceActionConfiguration(new System.Collections.Generic.List<string>(){"EvaluationMatrixManagement.Folder.LastModified"}, _lnkLastModifiedPerspectiveBoxLink);
                }

            }
        }
        #endregion
        #region _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2

        /// <summary>
        /// Creates the narrow spacer cell (2% width) in the boxes row. It has no children and is
        /// built only while its field is null.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }
        #endregion
        #region _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell

        /// <summary>
        /// Creates the tools column cell (32% width) in the boxes row and fills it with the tools
        /// link box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                
                // The cell field is assigned before the child initializer runs because the child
                // reads this field as its ParentElement. The child is added only after its
                // initializer has set the field, since the field would still be null before that
                // call.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        #endregion
        #region _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools

        /// <summary>
        /// Builds the link box widget that sits inside the tools cell, keyed by its full element
        /// path.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                var helpTextandTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("EvaluationManagement.Evaluation.EvaluationMatrixManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = helpTextandTitle,
                    Title = helpTextandTitle
                };
                // Title replaces the shared empty wrapper with "Tools", while HelpText keeps the
                // empty wrapper assigned above.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Tools");
            }
        }
        #endregion
        /// <summary>
        /// The order matters. The base setup and the main form run first, because the later steps
        /// read element fields. SetGridState and AddExtraFolders come next, and
        /// OnAfterInitializeElements runs last so it sees the finished tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            // Applies the model's advanced-search flag only when it holds a value; otherwise the
            // widget keeps its own setting. For example, a stored true makes ShowAdvancedSearch
            // true. The search widget field must be non-null at this point, and nothing in this
            // method creates it, so it depends on the calls above.
            if (Model.DisplayAdvancedParams.Value.HasValue)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            SetGridState();

            AddExtraFolders();

            #region Hook for setting the right user context
            OnAfterInitializeElements();
            #endregion
        }

        /// <summary>
        /// Returns the value for a named placeholder in the current perspective. Only LastModified
        /// with the key "GridTitle" gives a result ("LAST MODIFIED"), and every other combination
        /// returns null, so callers must handle null. The key comparison uses string ==, which is
        /// ordinal and case-sensitive, so "gridtitle" returns null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueReturn = null;
            switch
                (Model.CurrentPerspective)
            {
                case AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        valueReturn = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("LAST MODIFIED");
                        if (element != null)
                        {
                            // When an element is supplied, it also gets the sentence code for this
                            // title. With a null element the text is still returned but no
                            // sentence code is set.
                            element.SetSentenceCode("EvaluationManagement.Evaluation.EvaluationMatrixManagement.LastModified_GridTitle");
                        }
                    }
                    break;
            }
             
            return valueReturn;
        }

        /// <summary>
        /// Same switch as the value method, but for LastModified/"GridTitle" it returns an
        /// empty-string wrapper rather than null. Callers can therefore tell "placeholder known, no
        /// help text" apart from "no placeholder".
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueReturn = null;
            switch
                (Model.CurrentPerspective)
            {
                case AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        valueReturn = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
            }
            
            return valueReturn;
        }

        /// <summary>
        /// Tooltip counterpart of the help text method, with the same result: an empty wrapper for
        /// LastModified/"GridTitle" and null for everything else.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueReturn = null;
            switch
                (Model.CurrentPerspective)
            {
                case AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        valueReturn = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
            }
            return valueReturn;
        }
        #endregion
        #region Clear Methods

        /// <summary>
        /// Sets each cached element field to null so the next Initialize*Element calls build fresh
        /// instances instead of returning early. Entries already placed in ViewData are not removed
        /// here.
        /// </summary>
        protected virtual void CleanElements()
        {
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
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtName = null;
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
            _lnkCreateBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkLastModifiedPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        #endregion
        #region Model Initialize Methods
        
        /// <summary>
        /// Fills only the model values that are still missing, so values that are already set are
        /// kept. A fresh model gets paging and search flags set to false or 0 and StartIndex set to
        /// 1.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.CustomSearchMode.HasValue)
                Model.CustomSearchMode.Value = false;

            if (!Model.CurrentPagingStyle.HasValue)
                Model.CurrentPagingStyle.Value = 0;

            if (!Model.SearchExecuted.HasValue)
                Model.SearchExecuted.Value = false;

            if (!Model.DisplayAdvancedParams.HasValue)
                Model.DisplayAdvancedParams.Value = false;

            if (!Model.StartIndex.HasValue)
                Model.StartIndex.Value = 1;

            // int.Parse throws if the DefaultGridPageSize app setting is absent or not numeric.
            // This happens only when EndIndex has no value yet. With the setting "20", a fresh
            // model gets StartIndex 1 and EndIndex 20.
            if (!Model.EndIndex.HasValue)
                Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!Model.PageNumber.HasValue)
                Model.PageNumber.Value = 0;

            // SearchCriteria.Value must already be non-null here, and InitializeModelAttributes is
            // the method in this code that sets it. The default sort order is looked up by the
            // current perspective's name.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());

        }
        
        /// <summary>
        /// Replaces the search criteria and both custom query trees every time it runs, with no
        /// HasValue check, so any existing values are overwritten.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationMatrixSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            // InitializeChildNodes is called on each new result and column root before the roots
            // are used elsewhere.
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        #endregion
    }
}
