#pragma warning restore 1591
using System;
using System.Web.Mvc;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    
    
    /// <summary>
    /// Controller class for Smarty Tip Management
    /// </summary>
    public abstract partial class SmartyTipManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementModel> {
        
/// <summary>
/// Given the key of an input, initialize a suggestion text based on the key and on the action name.
/// </summary>
protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
{
	Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnedValue = null;
	// Every perspective returns an empty text for "GridTitle". Any other key, or a perspective not
	// listed, returns null, and callers must handle that.
	switch (Model.CurrentPerspective)
	{
		case AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.LastModified:
		if(key == "GridTitle")
		{
			returnedValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		}
		break;
		case AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.All:
		if(key == "GridTitle")
		{
			returnedValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		}
		break;
		case AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.Active:
		if(key == "GridTitle")
		{
			returnedValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		}
		break;
		case AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.Inactive:
		if(key == "GridTitle")
		{
			returnedValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		}
		break;
	}
	return returnedValue;
}

/// <summary>
/// Given the key of an input, initialize the tooltip text based on the key and on the action name.
/// </summary>
protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
{
	Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnedValue = null;
	// Every perspective returns an empty tooltip for "GridTitle". Any other key, or a perspective
	// not listed, returns null.
	switch (Model.CurrentPerspective)
	{
		case AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.LastModified:
		if(key == "GridTitle")
		{
			returnedValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		}
		break;
		case AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.All:
		if(key == "GridTitle")
		{
			returnedValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		}
		break;
		case AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.Active:
		if(key == "GridTitle")
		{
			returnedValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		}
		break;
		case AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.Inactive:
		if(key == "GridTitle")
		{
			returnedValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		}
		break;
	}
	return returnedValue;
}
        
        /// <summary>
        /// Clean all declared elements references
        /// </summary>
#pragma warning disable 169
        protected virtual void CleanElements()
        {
            // Dropping these references releases the element objects built by InitializeElements.
            // They need to be built again before a view is rendered.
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
            _txtTitle = null;
            _hdnTipDescription = null;
            _txtLanguageCode = null;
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
            _lnkCreateBoxLink = null;
            _lnkActivateBoxLink = null;
            _lnkDeactivateBoxLink = null;
            _lnkDeleteBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkLastModifiedPerspectiveBoxLink = null;
            _lnkAllPerspectiveBoxLink = null;
            _lnkActivePerspectiveBoxLink = null;
            _lnkInactivePerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
#pragma warning restore 169

        /// <summary>
        /// Initialize the Model values for variables in the Smarty Tip Management screen that have a default
        /// value set.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            //ValueNodeBase<bool?, INode> to nullable type
			if((!Model.CustomSearchMode.HasValue)) 
			{
				// Parsing the constant "False" gives false. The same holds for the other boolean
				// defaults below.
				Model.CustomSearchMode.Value = Convert.ToBoolean("False");
			}
		
			if((!Model.CurrentPagingStyle.HasValue)) 
			{
				Model.CurrentPagingStyle.Value = Convert.ToInt32("0");
			}
		
			if((!Model.SearchExecuted.HasValue)) 
			{
				Model.SearchExecuted.Value = Convert.ToBoolean("False");
			}
		
			if((!Model.DisplayAdvancedParams.HasValue)) 
			{
				Model.DisplayAdvancedParams.Value = Convert.ToBoolean("False");
			}
		
			if((!Model.StartIndex.HasValue)) 
			{
				// StartIndex defaults to 1 while PageNumber defaults to 0, so the index base and
				// the page number base differ.
				Model.StartIndex.Value = Convert.ToInt32("1");
			}
		
			if((!Model.EndIndex.HasValue)) 
			{
				// The default page end comes from the "DefaultGridPageSize" app setting. int.Parse
				// throws if the setting is absent or not an integer, so that setting is required
				// whenever EndIndex arrives unset. For example, with a setting of 20 and
				// StartIndex defaulting to 1, the first page spans 1 to 20.
				Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		
			if((!Model.PageNumber.HasValue)) 
			{
				Model.PageNumber.Value = Convert.ToInt32("0");
			}
		
			// This reads through SearchCriteria.Value, so InitializeModelAttributes must have set
			// it first. The default order depends on the perspective name, so LastModified and All
			// can sort differently.
			if(!Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
			}
        }
        
        /// <summary>
        /// Initialize model attributes that are not being initialized if null but should be considered for
        /// the sake of the screen work.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // This always discards any previous SearchCriteria. Values must be applied after this
            // call, not before.
            Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Advertising.Models.SmartyTipIndexedSearchQueryParametersModel();
			// InitializeChildNodes is called right after each node is created, so the custom query
			// result and columns start as empty collections rather than without children.
			Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Initialize PrintPDF action for grid bound arguments.
        /// </summary>
        /// <remarks>
        /// This method should not be modified.
        /// </remarks>
        public System.Web.Mvc.ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData)
        {
            // Without model storage, a first request here builds the model before the posted form
            // values are applied to it.
            if(!ModelStorageEnabled && (this.Model == null))
            {
                InitializeModel();
            }
            // Posted form values go into the value nodes before the credit check, so a rejected
            // request still renders the submitted values.
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult returnedValue = new System.Web.Mvc.EmptyResult();
            // This follows the same credit and meta-action sequence as Index. The credit key here
            // is "SmartyTipManagement.PrintPDF", while the recorded view action is prefixed with
            // ScreenCode.
            if (this.HasCreditsToPerformAction("SmartyTipManagement.PrintPDF"))
            {
                if(ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    returnedValue = this.PrintPDFInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    if (this.IsActionSuccesful())
                    {
                        // This is recorded only on success, after ExecuteAfterActionMetaAction, so
                        // a failure in that step also leaves the credit unused.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SmartyTipManagement.PrintPDF", "SmartyTipManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // Ajax requests skip building the view and receive an EmptyResult with the
                    // failure message queued.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
	                    returnedValue = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnedValue = View(ViewName, this.Model);
                }
            }
            return returnedValue;
        }
        
        /// <summary>
        /// Handle the PrintPDF action bound argument logic and and returns the initialized view.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData)
        {
            // Elements are initialized right before the view is built, since the view reads them.
            this.InitializeElements();
            return View(ViewName, this.Model);
        }


        /// <summary>
        /// Updates the model from frmMainForm values that were returned from the render engine.
        /// </summary>
        /// <param name="frmData"> </param>
        /// <remarks>
        /// This method shouldn't be used outside of the RenderEngine.cs class.
        /// </remarks>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }

        /// <summary>
        /// Updates the relevant data from the model propagated from this form based on the current old version. 
        /// </summary>
        /// <remarks>
        /// This method shouldn't be used outside of the RenderEngine.cs class.
        /// </remarks>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Updates the extensible attributes of the model on MainForm from the current extensible attributes data.
        /// </summary>
        /// <remarks>
        /// This method shouldn't be used outside of the RenderEngine.cs class.
        /// </remarks>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        /// <summary>
        /// Instanciate Model static values.
        /// </summary>
        protected override AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementModel CreateModel()
        {
            // _currentPerspective must be set before this runs. Index sets it on every request.
            return new AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementModel(AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Initialize Index action for grid bound arguments.
        /// </summary>
        /// <param>
        /// perspective <see cref="AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum"/> The screen perspective.
        /// allWords2Search of type System.String. (Parameter at position 2 in Index action).
        /// pageNumber of type System.Int32. (Parameter at position 3 in Index action).
        /// startIdx of type System.Int64. (Parameter at position 4 in Index action).
        /// endIdx of type System.Int64. (Parameter at position 5 in Index action).
        /// currentPagingStyle of type System.Int32. (Parameter at position 6 in Index action).
        /// displayAdvancedParams of type System.Boolean. (Parameter at position 7 in Index action).
        /// orderParam of type AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract. (Parameter at position 8 in Index action).
        /// searchExecuted of type System.Boolean. (Parameter at position 9 in Index action).
        /// title of type System.String. (Parameter at position 10 in Index action).
        /// tipDescription of type System.String. (Parameter at position 11 in Index action).
        /// languageCode of type System.String. (Parameter at position 12 in Index action).
        /// state of type Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract. (Parameter at position 13 in Index action).
        /// </param>
        /// <remarks>
        /// This method shouldn't be modified.
        /// </remarks>
        [System.Web.Mvc.HttpGetAttribute()]
        public System.Web.Mvc.ActionResult Index(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string title, string tipDescription, string languageCode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
        {
            //Set the given perspective
			_currentPerspective = perspective;
			
			//Set the index parameters
			this._indexAllWords2Search = allWords2Search;
			// Bound arguments are kept in fields because they are applied later, inside
			// ProcessIndexBoundArguments. That method may run as a callback during model
			// initialization.
			this._indexPageNumber = pageNumber;
			this._indexStartIdx = startIdx;
			this._indexEndIdx = endIdx;
			this._indexCurrentPagingStyle = currentPagingStyle;
			this._indexDisplayAdvancedParams = displayAdvancedParams;
			this._indexOrderParam = orderParam;
			this._indexSearchExecuted = searchExecuted;
			this._indexTitle = title;
			this._indexTipDescription = tipDescription;
			this._indexLanguageCode = languageCode;
			this._indexState = state;
			
			if (ModelStorageEnabled) 
		    {
		        this.BeforeModelInstanciation();
		        // A request with no perspective builds the model for LastModified, matching the
		        // fallback on the non-storage path below.
		        this.Model =  new AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementModel(AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementInitActionEnum.Index, _currentPerspective.HasValue ? (AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum) _currentPerspective.Value : AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.LastModified);
		        this.AfterModelInstanciation();
	            // This replaces SearchCriteria with a new instance. It must run before
	            // ProcessIndexBoundArguments, which writes into SearchCriteria; otherwise those
	            // writes would be lost or hit a missing object.
	            this.InitializeModelAttributes();
	            this.ProcessIndexBoundArguments();
	            // Defaults run after the bound arguments, and each default fills only a value that
	            // is still unset. A value given in the query string therefore wins. Running this
	            // step first would let the arguments overwrite the defaults or leave them fixed.
	            this.SetModelDefaultValues();
	            this.UpdateCurrentContextUrl();
		    }
   
		    // Without model storage, the model is built only once per controller instance. An
		    // existing model keeps its state and the bound arguments are not applied again.
		    if(!ModelStorageEnabled && (this.Model == null))
		    {
		       // The perspective is resolved before InitializeModel because CreateModel reads
		       // _currentPerspective.
		       if (!_currentPerspective.HasValue)
			   {
			       _currentPerspective = AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.LastModified;
			   }
			    
			   // ProcessIndexBoundArguments is handed over as a callback, so the query arguments
			   // are applied inside model initialization rather than after it.
			   this.InitializeModel(true, this.ProcessIndexBoundArguments);
			   this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Smarty Tip Management"));
		    }
            System.Web.Mvc.ActionResult returnedValue = new System.Web.Mvc.EmptyResult();
            // The credit check happens before the action runs. On failure, a message is added and
            // a full view is returned only for non-Ajax requests. Ajax callers get an EmptyResult
            // and must read the message some other way.
            if (this.HasCreditsToPerformAction("SmartyTipManagement.Index"))
            {
                if(ExecuteBeforeActionMetaAction("Index"))
                {
                    returnedValue = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful())
                    {
                        // Credit use is recorded only after the after-action step and only when
                        // the action reports success. A failed action consumes no credit.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SmartyTipManagement.Index", "SmartyTipManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
	                    returnedValue = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnedValue = View(ViewName, this.Model);
                }
            }
            return returnedValue;
        }
        
        /// <summary>
        /// Initialize Index action without bound arguments.
        /// </summary>
        /// <remarks>
        /// This method shouldn't be modified.
        /// </remarks>
        public System.Web.Mvc.ActionResult Index()
        {
            // The parameterless overload always opens on LastModified with no search, paging or
            // order arguments. SetModelDefaultValues then supplies the defaults.
            return Index(AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.LastModified, default(string), default(System.Nullable<int>), default(System.Nullable<long>), default(System.Nullable<long>), default(System.Nullable<int>), default(System.Nullable<bool>), default(System.Nullable<AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract>), default(System.Nullable<bool>), default(string), default(string), default(string), default(System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>));
        }
        
        /// <summary>
        /// Process the Index action bound arguments.
        /// </summary>
        /// <remarks>
        /// This method can be overridden in the controller implementation class.
        /// </remarks>
        protected virtual void ProcessIndexBoundArguments()
        {
            // if the perspective has been previously given then it must be placed on the model
            if(_givenPerspective.HasValue)
            {
                // A perspective fixed earlier overrides the one the model was built with.
                this.Model.CurrentPerspective = _givenPerspective.Value;
            }

            // Every search field is assigned, including nulls. An argument that is not supplied
            // clears any value the model held for it.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._indexAllWords2Search;
			this.Model.PageNumber.Value = this._indexPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._indexStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._indexEndIdx;
			this.Model.CurrentPagingStyle.Value = this._indexCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._indexDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._indexOrderParam;
			this.Model.SearchExecuted.Value = this._indexSearchExecuted;
			this.Model.SearchCriteria.Value.Title.Value = this._indexTitle;
			this.Model.SearchCriteria.Value.TipDescription.Value = this._indexTipDescription;
			this.Model.SearchCriteria.Value.LanguageCode.Value = this._indexLanguageCode;
			this.Model.SearchCriteria.Value.State.Value = this._indexState;
        } 
    }
}
#pragma warning restore 1591
