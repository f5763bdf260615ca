/*
 * Builds two link elements for the result grid of the procedure profile catalog management page.
 * The first method makes a new link on every call, one per grid row, pointing to the team
 * management page for that row's catalog and visible only when the catalog state is Opened or
 * Destroyed. The second method creates the grid's paging-style link once and stores it in a field.
 * A click on that link posts through Ajax to ChangePagingStyle with the current paging values,
 * search values and form values. Both methods add data-sentencevalues when the link text is a
 * format wrapper, then pass the link and its target action name to GetServiceActionConfiguration.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Views;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using System.Web.Helpers;
using AlneDex.CommonBusiness.Mvc.Helpers;
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Class that represents a Controller
    /// Class generated automatically, do not alter
    /// Models ProcedureProfileCatalogManagementModel are used in this controller
    /// </summary>
   	public abstract partial class ProcedureProfileCatalogManagementControllerGenerated: BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementModel>
   	{
		#region Elements initializations
		#region ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTeamCol_lnkTeamColLink
		
		/// <summary>
		/// The row index keeps each row's Id unique; for example, row 3 yields an Id ending in
		/// lnkTeamColLink_3, while the element name is the same for all rows.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTeamColTeamColLinkElement(MVCViewElement teamColColumn, ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
        	// One wrapper instance serves as HelpText, Title and Text, so all three show "Teams".
        	var compBundle = new StringValueWrapper("Teams");
        	// IsVisible is a delegate, so the row's State is read whenever visibility is
        	// evaluated, not when the link is built; any state other than Opened or Destroyed
        	// hides the link.
        	var element = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTeamCol_lnkTeamColLink@"){ Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTeamCol_lnkTeamColLink_{0}", rowIdxResultList), IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(item.Value.State.Value, ProcedureProfileCatalogStateDataContract.Opened) || Equals(item.Value.State.Value, ProcedureProfileCatalogStateDataContract.Destroyed); } ), ParentElement = teamColColumn,HelpText = compBundle, Title = compBundle, Text = compBundle, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; } ) };
		    // This tests the runtime type of Text, so the block runs only when Text holds a
		    // StringFormatValueWrapper.
		    if(element.Text is StringFormatValueWrapper)
		    {
		    	// Generate data-sentencevalues
		  		var strValues = new List<object>();
		  		var stringFormatValuesWrapper = element.Text as StringFormatValueWrapper;
		  		foreach (var strWrapper in stringFormatValuesWrapper.Values)
		  		{
		  			// Each entry gets an empty type, and a wrapper without a value contributes an
		  			// empty string, so the list keeps one entry per format value in order.
		  			strValues.Add(new {type = string.Empty, value = strWrapper.HasValue ? strWrapper.Value : string.Empty});
		  		}
		    	// Assigning by key replaces any earlier data-sentencevalues attribute on this
		    	// element.
		    	element.Attributes["data-sentencevalues"] = strValues.SerializeToHtmlAttribute();
		    }
		    // The current page name and URL are passed together with the row's UniqueName and
		    // CatalogVersion, so each row's link carries its own catalog's name and version.
		    var argumentsCollection = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument(){ Name = "prevCtxLbl", Value = Model.CurrentPageName }, new MVCViewArgument(){ Name = "prevCtxUrl", Value = Model.CurrentUrl }, new MVCViewArgument() { Name = "catalogName", Value = item.Value.UniqueName}, new MVCViewArgument() { Name = "catalogVersion", Value = item.Value.CatalogVersion}});
        	// The link targets the Index action of ProcedureProfileCatalogTeamManagement in the
        	// ProcedureProfile area, and null is passed as the first argument.
        	element.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, "ProcedureProfile", "ProcedureProfileCatalogTeamManagement", "Index", argumentsCollection));
        	// This runs after Href is set and receives the same action the link points to.
        	GetServiceActionConfiguration(new List<string>(new [] {"ProcedureProfileCatalogTeamManagement.Index"}), element);
        	return element;
        }
        #endregion
        #region ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle
		
		/// <summary>
		/// Returns nothing because the link lives in a field; the grid field used as its parent is
		/// read here, so the grid should be initialized first.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
		    // The guard makes every later call do nothing, which keeps the click trigger below
		    // from being added twice.
		    if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle != null) { return; }
		    var compBundle = new StringValueWrapper("Change paging style");
		    // This link has a single instance, so its Id is fixed and has no row index.
		    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle"){ Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => { return true; } ), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,HelpText = compBundle, Title = compBundle, Text = compBundle, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; } )};
		    if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
		    {
		    	// Generate data-sentencevalues
		  		var strValues = new List<object>();
		  		var stringFormatValuesWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
		  		foreach (var strWrapper in stringFormatValuesWrapper.Values)
		  		{
		  			strValues.Add(new {type = string.Empty, value = strWrapper.HasValue ? strWrapper.Value : string.Empty});
		  		}
		    	this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = strValues.SerializeToHtmlAttribute();
		    }
		    // Triggers are appended to the link's existing OnClick collection rather than
		    // replacing it.
		    var onClickTriggers = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;
		    // Model values are turned into strings now and fixed for this link, while form
		    // arguments hold lambdas that read fields such as _txtName and _selState only when
		    // evaluated, so those fields may be set after this call. displayAdvancedParams is a
		    // browser-side jQuery expression sent without encoding. The orderParam cast throws if
		    // SearchCriteria.Value is not the generated parameters model.
		    onClickTriggers.Add(new MVCViewElementCallActionTrigger() { AreaName="ProcedureProfile", ControllerName = "ProcedureProfileCatalogManagement", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() { Name = "perspective", Value=new StringValueWrapper(Model.CurrentPerspective.ToString())},new MVCViewArgument() { Name = "initAction", Value=new StringValueWrapper(Model.InitAction.ToString())},new MVCViewArgument() { Name = "allWords2Search", Value=new MVCViewFormElementArgumentValue(){ Element = () => { return _txtAllWords2SearchAdvanced; }}},new MVCViewArgument() { Name = "pageNumber", Value=new StringValueWrapper(Model.PageNumber.ToString())},new MVCViewArgument() { Name = "startIndex", Value=new StringValueWrapper(Model.StartIndex.ToString())},new MVCViewArgument() { Name = "endIndex", Value=new StringValueWrapper(Model.EndIndex.ToString())},new MVCViewArgument() { Name = "currentPagingStyle", Value=new StringValueWrapper(Model.CurrentPagingStyle.ToString())},new MVCViewArgument() { Name = "displayAdvancedParams", Value=new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas=true}, AvoidEncode=true},new MVCViewArgument() { Name = "orderParam", Value=new StringValueWrapper(((ProcedureProfileCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString())},new MVCViewArgument() { Name = "searchExecuted", Value=new StringValueWrapper(Model.SearchExecuted.ToString())},new MVCViewArgument() { Name = "name", Value=new MVCViewFormElementArgumentValue(){ Element = () => { return _txtName; }}},new MVCViewArgument() { Name = "state", Value=new MVCViewFormElementArgumentValue(){ Element = () => { return _selState; }}},new MVCViewArgument() { Name = "catalogVersion", Value=new MVCViewFormElementArgumentValue(){ Element = () => { return _txtCatalogVersion; }}},new MVCViewArgument() { Name = "documentsCatalogVersion", Value=new MVCViewFormElementArgumentValue(){ Element = () => { return _txtDocumentsCatalogVersion; }}},new MVCViewArgument() { Name = "createDateFrom", Value=new MVCViewFormElementArgumentValue(){ Element = () => { return _dtmbCreateDateFrom; }}},new MVCViewArgument() { Name = "createDateTo", Value=new MVCViewFormElementArgumentValue(){ Element = () => { return _dtmbCreateDateTo; }}}})});
		    // The action name given here matches the ChangePagingStyle action the trigger calls.
		    GetServiceActionConfiguration(new List<string>(new [] {"ProcedureProfileCatalogManagement.ChangePagingStyle"}), this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
		}
	#endregion
		#endregion
	}
}
