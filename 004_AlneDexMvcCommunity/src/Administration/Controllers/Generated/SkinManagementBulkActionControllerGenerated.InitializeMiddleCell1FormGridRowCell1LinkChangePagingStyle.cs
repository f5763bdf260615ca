/*
 * Lazily builds the hidden "Change paging style" link in a grid row cell of the skin management
 * bulk action page and caches it in a field. The link gets its label, fixed flags, parent cell and
 * a click trigger that posts to the ChangePagingStyle action over Ajax while blocking the form.
 * ParentElement takes whatever the parent cell field holds when this runs, so that cell should be
 * built first.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Logger;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Configuration;

using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.BusinessEntities;
using Fenlalio.ReferenceData.Services.Contracts.BusinessEntities;
using AlneDex.Services.Community.Contracts;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community;

using AlneDex.Mvc.Community.Administration.Controllers;
using Fenlalio.ReferenceData.Services.Client;



public abstract partial class SkinManagementBulkActionControllerGenerated : CommunityManagementControllerBase< SkinManagementBulkActionModel >
{

public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
{
	// The null check means only the first call builds the link, so repeated calls never add a
	// second click trigger or reapply the configuration.
	if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
	{
	// One wrapper instance supplies the help text, title and visible text, so all three show the
	// same label.
	var sharedProperty_196 = new StringValueWrapper("Change paging style");
		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
		{
			Controller = this,
			Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
			IsVisible = new DelegateValueWrapper<bool?>(
				() =>
				{
					// Visibility is a delegate that always returns false, so the link starts
					// hidden unless the property is replaced later.
					return false;
				}
			),
			ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
			HelpText = sharedProperty_196,
			Title = sharedProperty_196,
			Text = sharedProperty_196,
			OpenInNewWindow = new DelegateValueWrapper<bool>(
				() =>
				{
					return false;
				}
			),
		};

   		// This branch runs only when Text is a format wrapper. Each of its values becomes an entry
   		// with an empty TagName, and a value without HasValue becomes an empty string. The list is
   		// serialized into the data-sentencevalues attribute.
   		if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
           {
           List< Object > wrapper = new List< Object >();
           StringFormatValueWrapper wrapperText = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;

           foreach(IValueWrapper<string> tempValue in wrapperText.Values)
           {
           	wrapper.Add(new { TagName = "", Value=tempValue.HasValue?tempValue.Value:String.Empty});
           }

           ((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute< List< Object > >(wrapper);
           }

   	// The trigger is added inside the null guard, so OnClick holds a single ChangePagingStyle
   	// post.
   	MVCViewElementTriggerCollection triggerCollectionInitialization = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick;

		triggerCollectionInitialization.Add( new MVCViewElementCallActionTrigger()
		{
			AreaName = AREA_NAME,
			ControllerName = "SkinManagementBulkAction",
			ActionName = "ChangePagingStyle",
			UseAjax = true,
			BlockForm = true,
			Method = HttpVerbs.Post,

		}
		);

	// Called last, after the trigger is attached, with the action key and the finished link.
	GetServiceActionConfiguration(new String[]{ "SkinManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
	}
}

}
}
