/*
 * Runs a paged team search and a saved custom query through service clients, stores their results
 * in the model, and writes parts of a server-side control tree straight to the HTTP response.
 * PerformSearch builds its parameters with FillQueryParameters and calls the service only when
 * ValidateSearchParameters accepts them. The Refresh methods store the requested page, build the
 * form controls on first use, apply grid state and render just the grid. The other Write and
 * Render methods do not build controls themselves, so the control fields must already be set when
 * they run.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated{
public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated:AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementModel>{    
    /// <summary>
    /// Gives each of the four title spans a new parameterless wrapper, replacing whatever text they
    /// held before.
    /// </summary>
    public virtual void CleanUpTitleFields(){
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
    }
    public virtual void RenderTitleFields(){
        // Each call wraps the response output in its own writer, and disposing it at the end of
        // the using block flushes what was rendered.
        using(var writer=new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)){
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
        }
    }
    public virtual void PerformSearch(bool mantainPreviousValues){
        // This flag is set before validation, so it stays true even when validation fails and no
        // service call is made.
        this.Model.SearchExecuted.Value=true;
        using (var svc=new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient()){
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllQueryResultSetDataContract> queryResult=null;
            var requestMessage=new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            requestMessage.QueryParameters=new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllQueryParametersDataContract();
            FillQueryParameters(requestMessage.QueryParameters);
            // When validation fails, queryResult stays null and MatchingResult is left unchanged.
            if (this.ValidateSearchParameters(requestMessage.QueryParameters)){
                var responseMessage=svc.ProcedureTeamIndexedSearchAll(requestMessage);
                queryResult=responseMessage.QueryResult;
                // With false, the adapter is given a null target and its return value replaces
                // MatchingResult; with true, it is given the existing value and its return value
                // is discarded, so the merged result exists only in that existing object.
                if (!mantainPreviousValues){
                    this.Model.MatchingResult.Value=AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(null,queryResult);
                }
                else{
                    AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(this.Model.MatchingResult.Value,queryResult);
                }
            }
        }
    }
    
    protected virtual void PerformCustomSearch(){
        // SelectedFolder, its Query, StartIndex and EndIndex must all hold values here, because
        // each is read through Value and no defaults are applied, unlike in FillQueryParameters.
        this.Model.CustomQueryColumns.Value=this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
        using(var svc=new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient()){
            var requestMessage=new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
            requestMessage.Columns=Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
            requestMessage.QueryText=this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
            requestMessage.HasPagingLogic=true;
            requestMessage.StartIndex=this.Model.StartIndex.Value.Value;
            requestMessage.EndIndex=this.Model.EndIndex.Value.Value;
            var responseMessage=svc.ExecuteQuery(requestMessage);
            // The rows are transformed into the existing CustomQueryResult value rather than
            // assigned to it.
            Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value,responseMessage.QueryResult);
        }
    }
    protected virtual bool ValidateSearchModel(){
        // The check runs only when the minimum is above zero. With a minimum of 3, advanced mode
        // fails for "ab" but passes when no free text is given, while simple mode fails both for
        // "ab" and for missing text.
        if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters>0){
            if (this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length<Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters){
                return false;
            }
            else{
                if (!(this.Model.DisplayAdvancedParams.Value.GetValueOrDefault()) && (!(this.Model.SearchCriteria.Value.AllWords2Search.HasValue) || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length<Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)){
                    return false;
                }
            }
        }

        return true;
    }

    protected virtual void FillQueryParameters(AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllQueryParametersDataContract queryPrms){
        if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue){
            // Free text is sent trimmed and is not wrapped in percent signs.
            queryPrms.AllWords2Search=this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
        }
        // Name, description and reference filters apply only when a folder is selected or advanced
        // parameters are on. Each is trimmed and wrapped in percent signs, so " abc " becomes
        // "%abc%".
        if (this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value)){
            if (this.Model.SearchCriteria.Value.Name.HasValue){
                queryPrms.Name=string.Format("%{0}%",this.Model.SearchCriteria.Value.Name.Value.Trim());
            }
            if (this.Model.SearchCriteria.Value.Description.HasValue){
                queryPrms.Description=string.Format("%{0}%",this.Model.SearchCriteria.Value.Description.Value.Trim());
            }
            if (this.Model.SearchCriteria.Value.Reference.HasValue){
                queryPrms.Reference=string.Format("%{0}%",this.Model.SearchCriteria.Value.Reference.Value.Trim());
            }
            if (this.Model.SearchCriteria.Value.ProcedureUniqueName.HasValue){
                // The unique name is passed as given, with no trimming or wrapping.
                queryPrms.ProcedureUniqueName=this.Model.SearchCriteria.Value.ProcedureUniqueName.Value;
            }
        }



        queryPrms.OrderParam=this.Model.SearchCriteria.Value.OrderParam.Value;
        // Missing indices default to 1 and to the DefaultGridPageSize app setting. int.Parse
        // throws if that setting is absent or not a whole number.
        if (this.Model.StartIndex.HasValue){
            queryPrms.StartIdx=(long?)this.Model.StartIndex.Value;
        }
        else{
            queryPrms.StartIdx=1;
        }
        if (this.Model.EndIndex.HasValue){
            queryPrms.EndIdx=(long?)this.Model.EndIndex.Value;
        }
        else{
            queryPrms.EndIdx=int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }
    }
    /// <summary>
    /// The page number is stored before the controls are built and the grid state is set, so those
    /// steps read the requested page. Only the grid title and the result grid are rendered.
    /// </summary>
    public virtual void RefreshMatchingResultsGrid(int pageNumber){
        this.UpdateCurrentContextUrl();
        this.Model.PageNumber.Value=pageNumber;
        // The form is built only while its field is null, so later calls reuse the existing
        // controls.
        this.InitializeFieldsPartial();
        this.SetGridState();
        using(var writer=new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)){
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
        }
    }
    /// <summary>
    /// Follows the same order as RefreshMatchingResultsGrid but applies the custom-search grid
    /// state and renders only the custom query grid.
    /// </summary>
    public virtual void RefreshCustomSearchGrid(int pageNumber){
        this.UpdateCurrentContextUrl();
        this.Model.PageNumber.Value=pageNumber;
        this.InitializeFieldsPartial();
        this.SetCustomSearchGridState();
        using(var writer=new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)){
            _grdCustomQueryResultGrid.Render(writer);
        }
    }
	/// <summary>
	/// Applies the model's advanced-search flag to the widget, then renders the widget alone.
	/// </summary>
	public virtual void ResetSearchWidget(){
        UpdateSearchWidget();
        WriteSearchWidget();
	}
	public virtual void UpdateSearchWidget(){
	   // DisplayAdvancedParams must hold a value, since it is read through Value instead of
	   // GetValueOrDefault as in ValidateSearchModel.
	   _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch=this.Model.DisplayAdvancedParams.Value.Value;
	}
    protected virtual void InitializeFieldsPartial(){
        // Builds the form controls only when the form does not exist yet.
        if (this._tblMainTableTrRowMiddleTdCell1TblForm==null){
                InitializeMainTableRowMiddleCell1FormElement();
            }
    }
    /// <summary>
    /// Renders the whole form table, including title, widget and grid rows.
    /// </summary>
    public virtual void WriteFieldsPartial(){
 		using (var writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)){
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
    }
    public virtual void WriteSearchWidget(){
        using(var writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)){
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
        }
    }
	/// <summary>
	/// The constructor is protected and the class is abstract, so instances come only from derived
	/// controllers.
	/// </summary>
	protected ProcedureProfileAdminTeamManagementControllerGenerated(){
    }
    private ProcedureProfileAdminTeamManagementControllerGenerated.PerpectiveFoldersEnum? exe (){
        return GetPerpectiveFoldersSelectedItem();
    }
    private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> exf (string folderName, string folderLabel){
        return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper (folderLabel);
    }
}}
