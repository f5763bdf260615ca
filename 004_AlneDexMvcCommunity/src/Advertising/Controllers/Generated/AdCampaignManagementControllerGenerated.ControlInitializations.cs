/*
 * Builds, once per controller instance, the link that lets a user switch the paging style of a
 * result grid, and wires its click to a POST of the current search state. The built element is
 * cached in a controller field that later calls reuse. The search and paging values come from the
 * controller's model and form fields. The finished link is handed to the base class's service
 * action configuration.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Messaging;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Client;

using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	#region ___ AdCampaignManagementControllerGenerated ___

	public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel>
	{

		#region Control variables
        #endregion
        #region Implementation MVCControllerBase

        #endregion

		#region Control initializations

        /// <summary>
        /// Does nothing when the link already exists, so it is safe to call repeatedly. On the
        /// first call the Model and its SearchCriteria value must already be set, because the
        /// trigger arguments read them immediately.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared by help text, title and link text, so all three
                // always show the same string.
                var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle_Text = new StringValueWrapper("Change paging style");
                // The first string is the element's resource key and Id is the DOM id. The link is
                // attached under the result list grid element, which must be initialized before
                // this method runs.
                var viewElement = new MVCViewLink("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle_Text,
                    Title = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle_Text,
                    Text = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle_Text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false)
                };
                // The field is set before the trigger and the service configuration are added, so
                // from here on later calls skip initialization.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = viewElement;

                // Sentence values are emitted only when the text is a format wrapper, which lets
                // the client fill the placeholders of a formatted string.
                if (viewElement.Text is StringFormatValueWrapper)
                {
                    var viewElement_Text_SentenceValues = new List<object>();
                    foreach (IValueWrapper<string> wrapper in ((StringFormatValueWrapper)viewElement.Text).Values)
                    {
                        // Each placeholder becomes an object whose display field is empty. A
                        // wrapper without a value gives an empty value, so two placeholders with
                        // values "5" and none give two entries, the second with an empty value.
                        viewElement_Text_SentenceValues.Add(new { display = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    // The list is serialized with the attribute-oriented JSON helper before it is
                    // stored in the data-sentencevalues attribute.
                    viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(viewElement_Text_SentenceValues);
                }
                // Model-based arguments call ToString when this method runs, so they hold the
                // model state from first initialization. Form-element arguments hold lambdas, so
                // the field is read only when the argument value is taken. displayAdvancedParams
                // passes a jQuery visibility test as an unencoded literal instead of a fixed
                // value. The request uses Ajax and blocks the form while it runs.
                viewElement.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdCampaignManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {new MVCViewArgument{ Name = "perspective",Value = new StringValueWrapper(((object)base.Model.CurrentPerspective).ToString())},
new MVCViewArgument{ Name = "initAction",Value = new StringValueWrapper(((object)base.Model.InitAction).ToString())},
new MVCViewArgument{ Name = "allWords2Search",Value = new MVCViewFormElementArgumentValue(){Element=()=>_txtAllWords2SearchAdvanced}},
new MVCViewArgument{ Name = "pageNumber",Value = new StringValueWrapper(((object)base.Model.PageNumber).ToString())},
new MVCViewArgument{ Name = "startIndex",Value = new StringValueWrapper(((object)base.Model.StartIndex).ToString())},
new MVCViewArgument{ Name = "endIndex",Value = new StringValueWrapper(((object)base.Model.EndIndex).ToString())},
new MVCViewArgument{ Name = "currentPagingStyle",Value = new StringValueWrapper(((object)base.Model.CurrentPagingStyle).ToString())},
new MVCViewArgument{ Name = "displayAdvancedParams",Value = new MVCViewLiteralArgumentValue((object)"$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true},AvoidEncode=true},
new MVCViewArgument{ Name = "orderParam",Value = new StringValueWrapper(((object)base.Model.SearchCriteria.Value.OrderParam).ToString())},
new MVCViewArgument{ Name = "searchExecuted",Value = new StringValueWrapper(((object)base.Model.SearchExecuted).ToString())},
new MVCViewArgument{ Name = "name",Value = new MVCViewFormElementArgumentValue(){Element=()=>_txtName}},
new MVCViewArgument{ Name = "ownerName",Value = new MVCViewFormElementArgumentValue(){Element=()=>_txtOwnerName}},
new MVCViewArgument{ Name = "target",Value = new MVCViewFormElementArgumentValue(){Element=()=>_selTarget}},
new MVCViewArgument{ Name = "startDateFrom",Value = new MVCViewFormElementArgumentValue(){Element=()=>_dtmbStartDateFrom}},
new MVCViewArgument{ Name = "startDateTo",Value = new MVCViewFormElementArgumentValue(){Element=()=>_dtmbStartDateTo}},
new MVCViewArgument{ Name = "endDateFrom",Value = new MVCViewFormElementArgumentValue(){Element=()=>_dtmbEndDateFrom}},
new MVCViewArgument{ Name = "endDateTo",Value = new MVCViewFormElementArgumentValue(){Element=()=>_dtmbEndDateTo}},
new MVCViewArgument{ Name = "state",Value = new MVCViewFormElementArgumentValue(){Element=()=>_selState}}
                    })
                });
                // Passes the AdCampaignManagement.ChangePagingStyle action key and the finished
                // link to the base controller's service action configuration.
                base.GetServiceActionConfiguration(new[] { "AdCampaignManagement.ChangePagingStyle" }, viewElement);
}
}
		#endregion
    }
	#endregion
}
