/*
 * Lazily builds the "Change paging style" link in the result-list grid of the buyer dossier
 * management view, creating it only while its backing field is still null. The link's text, title
 * and help text share one string wrapper, and if that text is a format wrapper its values are also
 * written to a data attribute. A click posts an AJAX request to the ChangePagingStyle action
 * carrying the current perspective, paging state, ordering and every search field. Service-action
 * configuration for that action is then applied to the finished link.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Perspectives;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web;


using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;


using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
{

    #region InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement

    /// <summary>
    /// Initializes the ChangePagingStyle element.
    /// </summary>

    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
    {
        // The null check makes later calls do nothing, so the link, its attribute and its click
        // trigger are set up once per controller instance.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
        {
            // A single wrapper instance feeds HelpText, Title and Text, so all three always show
            // the same string.
            StringValueWrapper cd = new StringValueWrapper(@"Change paging style");
            // ParentElement is read from the grid field at this moment, so the grid should exist
            // before this runs or the link is created without a parent.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
            {

				Controller = this,

				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
				
				IsVisible = new DelegateValueWrapper<bool?>(() => true),
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,


				HelpText = (IValueWrapper<string>)cd,
				Title = (IValueWrapper<string>)cd,
                Text = (IValueWrapper<string>)cd,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)

			};



			// The branch depends on the runtime type of Text, and it runs only when the text is a
			// format wrapper with separate values.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
			{
				List<object> cdf = new List<object>();
				StringFormatValueWrapper fdf = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;

				foreach (IValueWrapper<string> ddf in fdf.Values)
				{
					// A value without content becomes an empty string rather than being dropped,
					// so the serialized list keeps one entry per format value, in order.
					cdf.Add(new { Suffix = string.Empty, Value = ddf.HasValue ? ddf.Value : string.Empty });
				}

				// The list is serialized in a form meant to sit inside an HTML attribute.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(cdf);
			}

			// The trigger is appended to the link's existing OnClick collection, so any triggers
			// already there stay in place.
			MVCViewElementTriggerCollection df = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;

			// Arguments built from Model values are turned into strings now, so they hold the
			// state at initialization, while the form-element arguments read their fields through
			// lambdas. The displayAdvancedParams value is a jQuery expression passed unencoded, so
			// the browser reports whether the advanced-search row is visible.
			// Model.SearchCriteria.Value is dereferenced here and must not be null.
			MVCViewElementCallActionTrigger gdf = new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "BuyerDossierManagement",
				ActionName = "ChangePagingStyle",
				

				UseAjax = true,
				BlockForm = true,
				
				Method = HttpVerbs.Post,


				Arguments = new MVCViewArgumentCollection( new []{new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}, new MVCViewArgument{Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(() => _txtAllWords2SearchAdvanced)}, new MVCViewArgument{Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())}, new MVCViewArgument{Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())}, new MVCViewArgument{Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())}, new MVCViewArgument{Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())}, new MVCViewArgument{Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true}, new MVCViewArgument{Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}, new MVCViewArgument{Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())}, new MVCViewArgument{Name = "reference", Value = new MVCViewFormElementArgumentValue(() => _txtReference)}, new MVCViewArgument{Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue(() => _txtUniqueIdentifier)}, new MVCViewArgument{Name = "name", Value = new MVCViewFormElementArgumentValue(() => _txtName)}, new MVCViewArgument{Name = "description", Value = new MVCViewFormElementArgumentValue(() => _txtDescription)}, new MVCViewArgument{Name = "businessOperationId", Value = new MVCViewFormElementArgumentValue(() => _hdnBusinessOperationIdHidden)}, new MVCViewArgument{Name = "businessOperationIdText", Value = new MVCViewFormElementArgumentValue(() => _txtBusinessOperationIdText)}, new MVCViewArgument{Name = "procedureProfileType", Value = new MVCViewFormElementArgumentValue(() => _selProcedureProfileType)}, new MVCViewArgument{Name = "totalReplies", Value = new MVCViewFormElementArgumentValue(() => _txtTotalReplies)}, new MVCViewArgument{Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue(() => _dtmbCreateDateFrom)}, new MVCViewArgument{Name = "createDateTo", Value = new MVCViewFormElementArgumentValue(() => _dtmbCreateDateTo)}, new MVCViewArgument{Name = "baseState", Value = new MVCViewFormElementArgumentValue(() => _selBaseState)}})
			};

			df.Add(gdf);

			// The service-action key combines the controller name with the ChangePagingStyle
			// action that the trigger calls.
			GetServiceActionConfiguration(new string[]{"BuyerDossierManagement.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
		}
    }
	#endregion
     }
}
