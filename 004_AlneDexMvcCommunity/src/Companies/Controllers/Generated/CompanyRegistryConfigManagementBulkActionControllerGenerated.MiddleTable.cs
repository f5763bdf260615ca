/*
 * Lazily builds the hidden "Change paging style" link that sits in the first cell of the form's
 * grid row, inside the main table's middle row. It wires a click that posts by Ajax to the
 * ChangePagingStyle action. It then hands the link to the service action configuration for that
 * action.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel>
	{
		#region Middle Table
		
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
		{
			// The null check makes repeated calls reuse the first instance, so the link, its
			// attributes and its click trigger are set up only once.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var tRESOURCECOMMUNITYCOMPANIESCOMPANYREGISTRYCONFIGMANAGEMENTBULKACTIONTBLMAINTABLETRROWMIDDLETDCELL1TBLFORMTRGRIDROWTDCELL1LNKLINKCHANGEPAGINGSTYLETEXT = new StringValueWrapper("Change paging style")
				;
				
				// ParentElement takes whatever the cell field holds at this moment, so the cell
				// should be initialized before this method runs.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
				{
					Controller = this
					,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle"
					,ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1
					,IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// The delegate returns false on every evaluation, so the link stays hidden
						// whatever the model state.
						return false;
					})
					,HelpText = tRESOURCECOMMUNITYCOMPANIESCOMPANYREGISTRYCONFIGMANAGEMENTBULKACTIONTBLMAINTABLETRROWMIDDLETDCELL1TBLFORMTRGRIDROWTDCELL1LNKLINKCHANGEPAGINGSTYLETEXT
					,Title = tRESOURCECOMMUNITYCOMPANIESCOMPANYREGISTRYCONFIGMANAGEMENTBULKACTIONTBLMAINTABLETRROWMIDDLETDCELL1TBLFORMTRGRIDROWTDCELL1LNKLINKCHANGEPAGINGSTYLETEXT
					,Text = tRESOURCECOMMUNITYCOMPANIESCOMPANYREGISTRYCONFIGMANAGEMENTBULKACTIONTBLMAINTABLETRROWMIDDLETDCELL1TBLFORMTRGRIDROWTDCELL1LNKLINKCHANGEPAGINGSTYLETEXT
					,OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						return false;
					})
				};
				// This branch runs only when Text is a format wrapper; a plain string wrapper
				// carries no placeholder values to export.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					foreach(IValueWrapper<string> sentenceValue in (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper).Values)
					{
						// Each placeholder becomes an entry with an empty key, and its value falls
						// back to an empty string when the wrapper has no value.
						sentenceValues.Add(new  {
					       key = String.Empty
					       , value = sentenceValue.HasValue ? sentenceValue.Value : String.Empty
					      }
					      );
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// BlockForm together with UseAjax keeps the form blocked while the POST to
				// ChangePagingStyle is in flight.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME
						,ControllerName = "CompanyRegistryConfigManagementBulkAction"
						,ActionName = "ChangePagingStyle"
						,UseAjax = true
						,BlockForm = true
						,Method = HttpVerbs.Post
					});
				// This runs last, after the click trigger is added.
				GetServiceActionConfiguration(new String[] { "CompanyRegistryConfigManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
			}
		}
		
		#endregion
	}
}
