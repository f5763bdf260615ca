/*
 * Builds the link elements for the administrative user search page's result grid. For each grid
 * row, two methods each create a new Edit or Detail link whose Id carries the row index and whose
 * URL carries that row's user id together with the current page's name and URL. A third method
 * creates one shared "Change paging style" link, only once, and stores it in a field. That link's
 * AJAX POST trigger sends the current paging and search state from the Model plus references to
 * the search form's input elements. Each link is passed to GetServiceActionConfiguration with the
 * key of the action it targets, once its main properties are set.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Linq;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Community.Users.Models;
    

    /// <summary>
    /// Generated methods from base class
    /// </summary>
    public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<MembershipAdministrativeUserManagementModel>
    {
        #region Initialization of ViewElement declarations

        /// <summary>
        /// Method to initialize ViewElement 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink'.
        /// </summary>
        /// <param name="editColColumn">Parent column <see cref="MVCViewElement"/> for element 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink'.</param>
        /// <param name="item">Element item instance. <see cref="MembershipAdministrativeUserSearchQueryResultSetModelValueNode"/> for element 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink'.</param>
        /// <returns><see cref="MVCViewLink"/> instance initialized with the 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink'.</returns>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, MembershipAdministrativeUserSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
			// One wrapper instance is shared by HelpText, Title and Text, so all three show the
			// same "Edit" string.
			var theTextSentence = new StringValueWrapper("Edit");
			
            // The element name is the same for every row and ends in "@", while the Id gets the
            // row index appended; for rowIdxResultList 3 the Id ends in "_lnkEditColLink_3", so
            // each row's link gets its own Id.
            var editColLink = new MVCViewLink("Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                ParentElement = editColColumn,
                HelpText = theTextSentence,
                Title = theTextSentence,
                Text = theTextSentence,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
			

			
				// Only when Text is a format wrapper does this block run; it then copies each
				// inner value into a list written to the data-sentencevalues attribute.
				if (editColLink.Text is StringFormatValueWrapper)
				{
					var editColLinkTextContextVariables = new List<object>();
					var sentence = editColLink.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> innerSentence in sentence.Values)
					{
						// Each entry has an empty key, and an inner value without a value becomes
						// an empty string. For example, inner values "Ann" and one with no value
						// serialize as two entries with values "Ann" and "".
						editColLinkTextContextVariables.Add(new { key = string.Empty, value = innerSentence.HasValue ? innerSentence.Value : string.Empty });
					}
					
					editColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(editColLinkTextContextVariables);
				}
			


            // The target action gets the row's user id as "id", plus the current page's name and
            // URL as prevCtxLbl and prevCtxUrl. item.Value must be non-null here, since Id is read
            // from it directly.
            MVCViewArgumentCollection actionArgsEditCol = new MVCViewArgumentCollection (new MVCViewArgument[] {
new MVCViewArgument() {
											Name = "id",
											Value = item.Value.Id
										},
new MVCViewArgument() {
											Name = "prevCtxLbl",
											Value = Model.CurrentPageName
										},
new MVCViewArgument() {
											Name = "prevCtxUrl",
											Value = Model.CurrentUrl
										}
});
            
			// Href is built once, from the Edit controller's Update action in this controller's
			// area and the arguments above.
			editColLink.Href = new StringValueWrapper ( MVCHelper.CreateUrl(null, AREA_NAME, "MembershipAdministrativeUserEdit", "Update", actionArgsEditCol, false, null));
			
			
                // The key passed here matches the controller and action used in Href. The call
                // runs after Text, attributes and Href are set, so it receives the finished link.
                GetServiceActionConfiguration(new string[]{"MembershipAdministrativeUserEdit.Update"}, editColLink);
			
            return editColLink;
        }

        /// <summary>
        /// Method to initialize ViewElement 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink'.
        /// </summary>
        /// <param name="detailColColumn">Parent column <see cref="MVCViewElement"/> for element 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink'.</param>
        /// <param name="item">Element item instance. <see cref="MembershipAdministrativeUserSearchQueryResultSetModelValueNode"/> for element 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink'.</param>
        /// <returns><see cref="MVCViewLink"/> instance initialized with the 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink'.</returns>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, MembershipAdministrativeUserSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
			// The Detail link repeats the Edit link's steps, with the text "Detail".
			var theTextSentence = new StringValueWrapper("Detail");
			
            // As with the Edit link, the Id ends in the row index, giving one distinct Id per row.
            var detailColLink = new MVCViewLink("Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = theTextSentence,
                Title = theTextSentence,
                Text = theTextSentence,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
			

			
				// The data-sentencevalues attribute is written only when Text is a format wrapper,
				// in the same way as for the Edit link.
				if (detailColLink.Text is StringFormatValueWrapper)
				{
					var detailColLinkTextContextVariables = new List<object>();
					var sentence = detailColLink.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> innerSentence in sentence.Values)
					{
						detailColLinkTextContextVariables.Add(new { key = string.Empty, value = innerSentence.HasValue ? innerSentence.Value : string.Empty });
					}
					
					detailColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(detailColLinkTextContextVariables);
				}
			


            // The arguments have the same three names and sources as the Edit link's arguments, so
            // both targets get the same id and page context.
            MVCViewArgumentCollection actionArgsDetailCol = new MVCViewArgumentCollection (new MVCViewArgument[] {
new MVCViewArgument() {
											Name = "id",
											Value = item.Value.Id
										},
new MVCViewArgument() {
											Name = "prevCtxLbl",
											Value = Model.CurrentPageName
										},
new MVCViewArgument() {
											Name = "prevCtxUrl",
											Value = Model.CurrentUrl
										}
});
            
			// Only the target differs from the Edit link: the Display controller's Index action.
			detailColLink.Href = new StringValueWrapper ( MVCHelper.CreateUrl(null, AREA_NAME, "MembershipAdministrativeUserDisplay", "Index", actionArgsDetailCol, false, null));
			
			
                // The configuration key again matches the controller and action in Href.
                GetServiceActionConfiguration(new string[]{"MembershipAdministrativeUserDisplay.Index"}, detailColLink);
			
            return detailColLink;
        }

        /// <summary>
        /// Method to initialize ViewElement 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle'.
        /// </summary>
        
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
			// The link is built only while the field is null, so repeated calls keep the first
			// instance and do not add a second OnClick trigger or configure it again.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				var theTextSentence = new StringValueWrapper("Change paging style");
				// There is one link per page, so it has a fixed Id with no row suffix.
				// ParentElement takes the result grid field's value at this moment, so that field
				// must already be set or the parent stays null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => true),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = theTextSentence,
					Title = theTextSentence,
					Text = theTextSentence,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				

				
					if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
					{
						var linkChangePagingStyleTextContextVariables = new List<object>();
						var sentence = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
						foreach(IValueWrapper<string> innerSentence in sentence.Values)
						{
							linkChangePagingStyleTextContextVariables.Add(new { key = string.Empty, value = innerSentence.HasValue ? innerSentence.Value : string.Empty });
						}
						
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(linkChangePagingStyleTextContextVariables);
					}
				


				// Clicking posts the arguments by AJAX to this controller's ChangePagingStyle
				// action, with BlockForm set on the trigger.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(
					new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = "MembershipAdministrativeUserManagement",
						ActionName = "ChangePagingStyle",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection( new MVCViewArgument[] {
new MVCViewArgument() {
															// Arguments built with StringValueWrapper store the
															// Model's values as strings now, so they reflect the
															// state when the link was built. Form-element
															// arguments hold lambdas that read the input fields
															// only when invoked. displayAdvancedParams is a
															// literal jQuery expression that tests whether the
															// '#trAdvancedSearchParams' element is visible,
															// flagged AvoidCommas and AvoidEncode.
															// Model.SearchCriteria and its Value must be
															// non-null, because OrderParam is read from them
															// right away.
															Name = "perspective",
															Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
														},
new MVCViewArgument() {
															Name = "initAction",
															Value = new StringValueWrapper(Model.InitAction.ToString())
														},
new MVCViewArgument() {
															Name = "allWords2Search",
															Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced }
														},
new MVCViewArgument() {
															Name = "pageNumber",
															Value = new StringValueWrapper(Model.PageNumber.ToString())
														},
new MVCViewArgument() {
															Name = "startIndex",
															Value = new StringValueWrapper(Model.StartIndex.ToString())
														},
new MVCViewArgument() {
															Name = "endIndex",
															Value = new StringValueWrapper(Model.EndIndex.ToString())
														},
new MVCViewArgument() {
															Name = "currentPagingStyle",
															Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
														},
new MVCViewArgument() {
															Name = "displayAdvancedParams",
															Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
															AvoidEncode = true
														},
new MVCViewArgument() {
															Name = "orderParam",
															Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
														},
new MVCViewArgument() {
															Name = "searchExecuted",
															Value = new StringValueWrapper(Model.SearchExecuted.ToString())
														},
new MVCViewArgument() {
															Name = "companyName",
															Value = new MVCViewFormElementArgumentValue() { Element = () => _txtCompanyName }
														},
new MVCViewArgument() {
															Name = "name",
															Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName }
														},
new MVCViewArgument() {
															Name = "administrativeUser",
															Value = new MVCViewFormElementArgumentValue() { Element = () => _rdbgAdministrativeUser }
														},
new MVCViewArgument() {
															Name = "dateFrom",
															Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbDateFrom }
														},
new MVCViewArgument() {
															Name = "dateTo",
															Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbDateTo }
														}})
					});
			

				// This call sits inside the null check, so the shared link is configured only when
				// it is first created.
				GetServiceActionConfiguration(new string[]{"MembershipAdministrativeUserManagement.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
        }
        #endregion
    }
}
