/*
 * Builds the bottom-row "Tools" box cell of the management page, prepares perspective-dependent
 * grid-title text and handles the PrintPDF action. Element fields are created lazily: each
 * initializer builds its element only while its field is null. CleanElements resets those fields
 * so the next InitializeElements pass rebuilds the tree from scratch. Model defaults fill only
 * values that are still unset. InitializeModelAttributes must give SearchCriteria a value before
 * SetModelDefaultValues reads its OrderParam. PrintPDF checks credits, runs a before-action step
 * that can veto, and records credit use only after a successful action.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentManagementModel>
    {
        #region "Event handlers"
        /// <summary>
        /// Builds the tools cell only on the first call; later calls change nothing because the
        /// field is no longer null. The cell is 32% wide and its child collection starts empty, so
        /// the box built below is its only child.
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
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // This must run before the Add below. If it did not run, the box field could still
                // be null and the cell would receive a null child.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();

                // The box already names this cell as its ParentElement, but the cell only lists
                // the box as a child once this Add runs.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        
        /// <summary>
        /// Builds the tools link box lazily, under the same null check as the cell. Its
        /// ParentElement points at the tools cell field, so this is expected to run from the cell
        /// initializer after the cell is assigned; called alone, the parent would be null.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                // One empty wrapper instance is shared by HelpText and Title at construction.
                // Title is then replaced, so only HelpText keeps the empty wrapper.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper
                };

                // Setting the caption after the initializer leaves the box titled "Tools" while
                // HelpText stays empty.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
    
        /// <summary>
        /// The order matters: the base elements come first, then the main form, which creates the
        /// search widget that the advanced-search flag is applied to. Grid state and extra folders
        /// follow, and the after-initialize hook runs last so it sees the complete element tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

			InitializeMainFormElement();

            // The widget's ShowAdvancedSearch is changed only when the model holds a value. When
            // the value is null, the widget keeps whatever setting it was created with.
            if (Model.DisplayAdvancedParams.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value ?? false;
            }
            SetGridState();

            AddExtraFolders();

            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the display text for a placeholder key under the current perspective. Only the
        /// key "GridTitle" is matched, and only in the two listed perspectives; Default, any other
        /// perspective and any other key return null. For example, AllRequestAmendments with
        /// "GridTitle" returns "ALL AMENDMENTS" and also sets the element's sentence code to the
        /// matching _GridTitle code.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case RequestAmendmentManagementPerspectiveEnum.LastModifiedRequestAmendments:
                if (key == "GridTitle")
                {
                    	result = new StringValueWrapper("LAST MODIFIED AMENDMENTS");
                    	// The element is optional. Without one, the text is still returned but no
                    	// sentence code is recorded.
                    	if (element != null)
                        	element.SetSentenceCode("BusinessLine.Tendering.RequestAmendmentManagement.LastModifiedRequestAmendments_GridTitle");
                    }
                    break;
                case RequestAmendmentManagementPerspectiveEnum.AllRequestAmendments:
                if (key == "GridTitle")
                {
                    	result = new StringValueWrapper("ALL AMENDMENTS");
                    	if (element != null)
                        	element.SetSentenceCode("BusinessLine.Tendering.RequestAmendmentManagement.AllRequestAmendments_GridTitle");
                    }
                    break;
                case RequestAmendmentManagementPerspectiveEnum.Default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Uses the same key and perspective matching as the placeholder value. A match yields a
        /// wrapper around an empty string, not null, so a matched key can be told apart from an
        /// unmatched one.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case RequestAmendmentManagementPerspectiveEnum.LastModifiedRequestAmendments:
                if (key == "GridTitle")
                {
                    	result = new StringValueWrapper("");
                    }
                    break;
                case RequestAmendmentManagementPerspectiveEnum.AllRequestAmendments:
                if (key == "GridTitle")
                {
                    	result = new StringValueWrapper("");
                    }
                    break;
                case RequestAmendmentManagementPerspectiveEnum.Default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Mirrors the help-text lookup. "GridTitle" in the two named perspectives gives an
        /// empty-string wrapper; every other combination gives null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case RequestAmendmentManagementPerspectiveEnum.LastModifiedRequestAmendments:
                if (key == "GridTitle")
                {
                    	result = new StringValueWrapper("");
                    }
                    break;
                case RequestAmendmentManagementPerspectiveEnum.AllRequestAmendments:
                if (key == "GridTitle")
                {
                    	result = new StringValueWrapper("");
                    }
                    break;
                case RequestAmendmentManagementPerspectiveEnum.Default:
                    break;
            }
            return result;
        }

        #endregion
        
        #region "Protected functions"

        /// <summary>
        /// Sets every cached element field back to null. Because the initializers build only when a
        /// field is null, the next InitializeElements call creates new element objects instead of
        /// reusing the old tree.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm= null;
            _tblMainTable= null;
            _tblMainTableTrRowTop= null;
            _tblMainTableTrRowTopTdCell1= null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders= null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp= null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack= null;
            _tblMainTableTrRowMiddle= null;
            _tblMainTableTrRowMiddleTdCell1= null;
            _tblMainTableTrRowMiddleTdCell1TblForm= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget= null;
            _txtAllWords2Search= null;
            _txtAllWords2SearchAdvanced= null;
            _txtUniqueIdentifier= null;
            _txtProcedureRequestRef= null;
            _txtRequestTitle= null;
            _dtmbCreateDateFrom= null;
            _dtmbCreateDateTo= null;
            _selBaseState= null;
            _btnGoButton= null;
            _btnSearchButton= null;
            _lnkCollapseFields= null;
            _lnkAdvancedSearch= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2= null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1= null;
            _tblMainTableTrRowBottom= null;
            _tblMainTableTrRowBottomTdCell1= null;
            _tblMainTableTrRowBottomTdCell1TblForm= null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes= null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell= null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions= null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1= null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell= null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders= null;
            _lnkLastModifiedRequestAmendmentsPerspectiveBoxLink= null;
            _lnkAllRequestAmendmentsPerspectiveBoxLink= null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2= null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell= null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools= null;
        }

        /// <summary>
        /// Each block assigns a default only when the value has none, so values restored from
        /// storage or posted data survive. With an app setting of "20", an empty model ends up with
        /// StartIndex 1, EndIndex 20, PageNumber 0, paging style 0 and all flags false.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (Model.CustomSearchMode.HasValue == false)
            {
                Model.CustomSearchMode.Value = false;
            }
            
            if (Model.CurrentPagingStyle.HasValue == false)
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            
            if (Model.SearchExecuted.HasValue == false)
            {
                Model.SearchExecuted.Value = false;
            }
            
            if (Model.DisplayAdvancedParams.HasValue == false)
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            
            if (Model.StartIndex.HasValue == false)
            {
                Model.StartIndex.Value = 1;
            }
            
            if (Model.EndIndex.HasValue == false)
            {
                // Int32.Parse throws if the "DefaultGridPageSize" app setting is missing or not a
                // whole number. In that case nothing after this point in the method runs.
                Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            
            if (Model.PageNumber.HasValue == false)
            {
                Model.PageNumber.Value = 0;
            }
            // This dereferences SearchCriteria.Value, so InitializeModelAttributes or restored
            // state must already have set it. The default order comes from the perspective's enum
            // name, for example "AllRequestAmendments".
            if (Model.SearchCriteria.Value.OrderParam.HasValue == false)
            {
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }

        /// <summary>
        /// Replaces the search criteria and both custom query trees with new, empty instances,
        /// discarding any earlier contents. InitializeChildNodes is called right after each tree is
        /// created so its child collection exists before any rows or columns are added.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentIndexedSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode> ();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode> ();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        #endregion
        
        #region "Action methods"

        /// <summary>
        /// Returns an EmptyResult for AJAX requests that fail the credit check or the before-action
        /// step. Non-AJAX requests in those cases get the page view re-rendered with a message.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            //Ensure that the model has been initialized from a previous step if no model storage type has been defined 
            if (this.ModelStorageEnabled == false && this.Model == null)
            {
                // With model storage disabled, the model may not survive between requests, so an
                // absent model is created here before posted values are applied to it.
                InitializeModel();
            }
            
            //Update model values in the controller and model collections
            UpdateValueNodes(frmData);
            // Posted values are applied before any check runs, so the view re-rendered after a
            // refusal reflects what the user submitted.
            MainFormUpdateReferenceDataVersionNorm();
            
            // Stays the result only when a refused request is an AJAX call.
            ActionResult result = new EmptyResult();
            
            // Credits are checked against the key "RequestAmendmentManagement.PrintPDF". The use
            // recorded later is keyed with the ScreenCode prefix.
            bool actionPerformanceAllowed = HasCreditsToPerformAction("RequestAmendmentManagement.PrintPDF");
            
            if (actionPerformanceAllowed == true)//Check if the user has enough credits to perform this action
            {
            	// A false return from the before-action step skips PrintPDFInternal entirely, and
            	// the after-action step does not run either.
            	if(ExecuteBeforeActionMetaAction("PrintPDF") == true)
            	{
	                result = PrintPDFInternal(frmData);
	                
	                // The after-action step runs whenever the internal action returned, whether or
	                // not it succeeded. Credit use is recorded only when IsActionSuccesful is
	                // true.
	                ExecuteAfterActionMetaAction("PrintPDF");
	                
	                if(IsActionSuccesful())
	                {
	                	//Store credit action if the user has credits enabled
				    	Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestAmendmentManagement.PrintPDF", "RequestAmendmentManagement", "BusinessLine");
					}
				}
				else
				{
					// A message is added whether or not the request is AJAX, but the view is
					// rebuilt only for full-page requests.
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					
	                if (Request.IsAjaxRequest() == false)
	                {
	                    // Elements must be initialized before View, because the view renders the
	                    // element tree that this call builds.
	                    InitializeElements();
                    	result = View(this.ViewName, Model);
					}
				}
            }
            else
            {
            	// Same fallback as the refused before-action path: add a message, then re-render
            	// the page only for non-AJAX requests.
            	AddCreditsInsufficientMessage();
            	
                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The default version rebuilds the elements and renders the current view with the model.
        /// Overrides replace this to produce different output.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(this.ViewName, Model); 
        }


        #endregion

        /// <summary>
        /// Empty virtual hook. Overrides can copy posted form values into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        
        
        }


        /// <summary>
        /// Called by PrintPDF after the posted values are applied; its body is empty.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }    
        
        /// <summary>
        /// A newly created model always starts in the Index init action. It takes the perspective
        /// stored in _currentPerspective, which later drives the placeholder text and the default
        /// order.
        /// </summary>
        protected override RequestAmendmentManagementModel CreateModel()
        {
            return new RequestAmendmentManagementModel(RequestAmendmentManagementInitActionEnum.Index, _currentPerspective);
        }
    }
}
