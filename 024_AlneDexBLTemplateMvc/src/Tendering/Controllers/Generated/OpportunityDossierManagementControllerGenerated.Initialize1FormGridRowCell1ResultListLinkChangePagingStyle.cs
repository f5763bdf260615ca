/*
 * Builds, once per controller instance, the "Change paging style" link that sits in the search
 * result grid and wires its click to an Ajax POST of the ChangePagingStyle action. The link is
 * created lazily, stored in a controller field, attached under the grid element and given the
 * shared caption as text, title and help text. Its click trigger sends the model's paging and
 * search state together with the current values of the search form fields. The grid element field
 * should already be set when this runs, because the link reads it as its parent at creation time.
 */
using System;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierManagementControllerGenerated: BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementModel>
    {        
		/// <summary>
		/// Can be called repeatedly: only the first call, while the link field is still null,
		/// builds anything.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{                        
			// The null check makes later calls no-ops, so the link, its attributes and its click
			// trigger are set up exactly once and never duplicated.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				
				// A single wrapper instance is shared by the help text, title and text below, so
				// all three show the same caption.
				var txtChangePagingStyleText4Js = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");
				// frm is the same object as this; assigning through it sets this controller's own
				// field.
				var frm = this;

				// The constructor receives the dotted key, while the plain element path is set
				// separately as Id on the next lines.
				var el = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle");
				el.Controller = this;
				el.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle";
				// Visibility is a delegate that always returns true, so the link is shown in every
				// state.
				el.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Boolean?>(()=>true);
				// The grid field is read at this moment, not through a delegate; if it is still
				// null here the link gets no parent.
				el.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
				el.HelpText = txtChangePagingStyleText4Js;
				el.Title = txtChangePagingStyleText4Js;
				el.Text = txtChangePagingStyleText4Js;
				el.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Boolean>(()=>false);
				frm._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = el;
				// This branch runs only when the link text is a StringFormatValueWrapper;
				// otherwise no data-sentencevalues attribute is written.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					// Collects one anonymous {id, value} entry per format value, in the order the
					// wrapper lists them.
					var txtChangePagingStyleText4JsSentences = new List<object>();
					var sentence = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> value in sentence.Values)
					{
						txtChangePagingStyleText4JsSentences.Add(new
						{
							id = string.Empty,
							value = value.HasValue ? value.Value : String.Empty
						});
					}

					// The entry list is serialized into the link's data-sentencevalues HTML
					// attribute; with no format values this is an empty list.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(txtChangePagingStyleText4JsSentences);
				}
				
				// The existing OnClick collection is fetched and the trigger is added to it, so
				// any handlers already there are kept.
				var evt0 = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;
				// The trigger POSTs over Ajax to ChangePagingStyle and blocks the form while the
				// request runs. Model values such as perspective, pageNumber, startIndex,
				// endIndex, currentPagingStyle and searchExecuted are turned into strings now, at
				// creation, so later model changes do not reach this link. The form field
				// arguments instead use lambdas over the controller fields, resolved later, so
				// they carry whatever those elements hold then. displayAdvancedParams is a jQuery
				// expression sent literally and left unencoded. orderParam reads
				// SearchCriteria.Value, so SearchCriteria must already hold a value here.
				var tT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
				{
					AreaName= AREA_NAME,
					ControllerName= "OpportunityDossierManagement",
					ActionName= "ChangePagingStyle",
					UseAjax= true,
					BlockForm= true,
					Method= System.Web.Mvc.HttpVerbs.Post,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new [] {
						  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()) }
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()) }
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => _txtAllWords2SearchAdvanced}}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "pageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString()) }
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "startIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString()) }
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "endIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString()) }
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "currentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString()) }
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true}, AvoidEncode=true }
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "orderParam", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( Model.SearchCriteria.Value.OrderParam.ToString()) }
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "searchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString()) }
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "uniqueIdentifier", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => _txtUniqueIdentifier}}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "reference", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => _txtReference}}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "name", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => _txtName}}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "description", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => _txtDescription}}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "procedureProfileLabel", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => _txtProcedureProfileLabel}}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "managingAuthorityCompanyName", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => _txtManagingAuthorityCompanyName}}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "location", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => _txtLocation}}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "replySubmissionDeadlineFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => _dtmbReplySubmissionDeadlineFrom}}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "replySubmissionDeadlineTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => _dtmbReplySubmissionDeadlineTo}}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "createDateFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => _dtmbCreateDateFrom}}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "createDateTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => _dtmbCreateDateTo}}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "baseState", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => _selBaseState}}
					})
				};

				// Attaching the trigger after the arguments are built means the click sends
				// exactly the argument list assembled above.
				evt0.Add(tT);
				// Called only after the link is complete with its trigger, passing the action key
				// "OpportunityDossierManagement.ChangePagingStyle" together with the link itself.
				GetServiceActionConfiguration(new [] { "OpportunityDossierManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
    }
}
