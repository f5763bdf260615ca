/*
 * Builds the "Change paging style" link in the result list grid of the recognized certificate
 * search form once, caches it in a field, and wires its click to an Ajax POST to the
 * ChangePagingStyle action. The posted arguments combine model values read when the link is built,
 * form fields resolved through lambdas, and a browser-side check of whether the advanced search
 * row is visible. Service action configuration is applied last, to the finished link.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Client;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Data;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementModel>
    {
		/// <summary>
		/// Later calls do nothing once the field holds a link, so the link and its click trigger
		/// are added only once.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // The same text is used for help text, title and visible text.
                var LocalizedStringForChangePagingStyle = "Change paging style";
                // The parent is read from the result list grid field at this moment, so that grid
                // field needs to be set before this method runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", 
					IsVisible = new BooleanValueWrapper(true),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = new StringValueWrapper(LocalizedStringForChangePagingStyle),
                    Title = new StringValueWrapper(LocalizedStringForChangePagingStyle),
                    Text = new StringValueWrapper(LocalizedStringForChangePagingStyle),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

				// Runs only if Text is a StringFormatValueWrapper. Each format value then goes
				// into the data-sentencevalues attribute as a pair with an empty key. A value with
				// no content is written as an empty string, so two format values, one of them
				// empty, give two entries.
				var stringValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text;
				if(stringValueWrapper is StringFormatValueWrapper)
				{
					List<object> dynamicTextValuesToJson = new List<object>();
					StringFormatValueWrapper svw = stringValueWrapper as StringFormatValueWrapper;
					foreach (IValueWrapper<string> formatValue in svw.Values)
					{
						dynamicTextValuesToJson.Add(new
						{
							Key = string.Empty,
							Value = formatValue.HasValue ? formatValue.Value : string.Empty
						});
					}
		
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dynamicTextValuesToJson);
				}

				// The new trigger is added to the link's existing OnClick collection, so any
				// handlers already there are kept.
				var onClickAction = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;

				// Perspective, init action, paging indexes, paging style, order parameter and
				// search flag are turned into strings now, so the click sends their values from
				// build time. Model.SearchCriteria.Value must be available here. The form-field
				// arguments hold lambdas, so the field is looked up only when the arguments are
				// used. displayAdvancedParams is a jQuery expression sent without encoding, so it
				// is worked out in the browser.
				var callAction = new MVCViewElementCallActionTrigger()
                {
                    AreaName=AREA_NAME,
                    ControllerName= "RecognizedCertificateManagement",
                    ActionName="ChangePagingStyle",
                    UseAjax=true,
                    BlockForm=true,
			Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(){ 
				new MVCViewArgument(){ Name="perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },new MVCViewArgument(){ Name="initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },new MVCViewArgument(){ Name="allWords2Search", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtAllWords2SearchAdvanced } },new MVCViewArgument(){ Name="pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },new MVCViewArgument(){ Name="startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },new MVCViewArgument(){ Name="endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },new MVCViewArgument(){ Name="currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },new MVCViewArgument(){ Name="displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true}, AvoidEncode=true },new MVCViewArgument(){ Name="orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },new MVCViewArgument(){ Name="searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },new MVCViewArgument(){ Name="reference", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtReference } },new MVCViewArgument(){ Name="name", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtName } },new MVCViewArgument(){ Name="certificateType", Value = new MVCViewFormElementArgumentValue(){ Element = () => _selCertificateType } },new MVCViewArgument(){ Name="registerCompany", Value = new MVCViewFormElementArgumentValue(){ Element = () => _selRegisterCompany } },new MVCViewArgument(){ Name="registerUser", Value = new MVCViewFormElementArgumentValue(){ Element = () => _selRegisterUser } },new MVCViewArgument(){ Name="authenticateUser", Value = new MVCViewFormElementArgumentValue(){ Element = () => _selAuthenticateUser } },new MVCViewArgument(){ Name="signDocuments", Value = new MVCViewFormElementArgumentValue(){ Element = () => _selSignDocuments } },new MVCViewArgument(){ Name="signDocumentsWithRepresentation", Value = new MVCViewFormElementArgumentValue(){ Element = () => _selSignDocumentsWithRepresentation } },new MVCViewArgument(){ Name="dataEncryption", Value = new MVCViewFormElementArgumentValue(){ Element = () => _selDataEncryption } },new MVCViewArgument(){ Name="lastChangeDateFrom", Value = new MVCViewFormElementArgumentValue(){ Element = () => _dtmbLastChangeDateFrom } },new MVCViewArgument(){ Name="lastChangeDateTo", Value = new MVCViewFormElementArgumentValue(){ Element = () => _dtmbLastChangeDateTo } },new MVCViewArgument(){ Name="state", Value = new MVCViewFormElementArgumentValue(){ Element = () => _selState } },
                    }
                  };
                // Without this line the link would show but clicking it would not call
                // ChangePagingStyle.
                onClickAction.Add(callAction);
                
				// Configuration is looked up by the
				// "RecognizedCertificateManagement.ChangePagingStyle" key and applied to the link
				// after its trigger is in place, and only on the first build.
				GetServiceActionConfiguration(new string[] { "RecognizedCertificateManagement.ChangePagingStyle" , }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
    }
}
