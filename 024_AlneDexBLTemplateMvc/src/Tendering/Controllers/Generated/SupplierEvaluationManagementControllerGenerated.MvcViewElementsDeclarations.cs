/*
 * Builds, once, the "Change paging style" link that belongs to the supplier evaluation result
 * grid, and wires its click to an Ajax POST to the ChangePagingStyle action of
 * SupplierEvaluationManagement. The initializer stores the link in a field, attaches it to the
 * result grid element as its parent and uses one string wrapper for its text, title and help text.
 * It adds a data-sentencevalues attribute only when the text is a format wrapper. The click
 * trigger carries the current paging, ordering and search state together with the search form
 * fields, so the server can redraw the list in the other paging style. The link is then registered
 * with the "SupplierEvaluationManagement.ChangePagingStyle" service action configuration.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This is the generated class for the SupplierEvaluationManagement controller in the BusinessLine.Tendering area. CodeGenBuilderName:BusinessLineManagementGenerator
    /// SHOULD NEVER BE MODIFIED BY HAND. MODIFICATIONS WILL BE LOST WHEN CODE IS REGENERATED!
    /// </summary>
    public abstract partial class SupplierEvaluationManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementModel>
    {
		#region MVC ViewElements declarations
		
		/// <summary>
		/// MVCViewElement for the Link element named tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle. CodeGenServiceActionMappingsName:SupplierEvaluationManagement.ChangePagingStyle CodeGenLinkId:
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement(){
			// Lazy guard: only the first call builds and configures the link, and later calls
			// leave the existing element and its OnClick list untouched, so the trigger is not
			// added twice. ParentElement is read from the grid field at this moment, so the grid
			// element must be initialized first or the link gets a null parent.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null) {
				// Scalar value, using a simple string wrapper
				var scalarValue = new StringValueWrapper("Change paging style");
				// Element declaration.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => true), 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = scalarValue,
					Title = scalarValue,
					Text = scalarValue ,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// HTML Attributes processing.
				
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper) {
					// For format-wrapped text, each placeholder value becomes an object with an
					// empty Sentence, and a value that has none becomes an empty string. For
					// example, values "3" and none serialize to
					// [{Sentence:"",Value:"3"},{Sentence:"",Value:""}] in the data-sentencevalues
					// attribute. With the plain wrapper set above, this branch depends only on the
					// runtime type of Text.
					var fValueAttribute = new List<object>();
						// Cast to format wrapper
						var textFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
						// Iterate and get values. Avoid null values.
						foreach (var item in textFormatValueWrapper.Values)
							fValueAttribute.Add(new { Sentence = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
						// Add the values attribute
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = 
							Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(fValueAttribute);
				}
				
				
				// Create trigger and Action invocation.
				var del = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;
				// The arguments come in three kinds. Model values are turned into strings now,
				// while this method runs. Form element arguments hold lambdas, so the search
				// fields are looked up when the argument is resolved, not here, and those fields
				// may be set after this method. The displayAdvancedParams literal is a jQuery
				// expression that the browser evaluates to whether the advanced search row is
				// visible; it is flagged to skip encoding and comma handling so it passes through
				// as script.
				del.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "SupplierEvaluationManagement",
					ActionName = "ChangePagingStyle",
                    UseAjax = true,
					// Block the main form (the search form in the top on the page).
					BlockForm = true,					
					Arguments = new MVCViewArgumentCollection(
								new MVCViewArgument[]{
									new MVCViewArgument()
									{
										// Model, and Model.SearchCriteria.Value for orderParam
										// further down, must already be populated when the link is
										// first initialized. Otherwise these dereferences throw.
										// Because the values are captured as fixed strings, later
										// changes to the model are not reflected in the link's
										// arguments.
										Name = "perspective",
										Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
									},
									new MVCViewArgument()
									{
										Name = "initAction",
										Value = new StringValueWrapper(Model.InitAction.ToString())
									},
									new MVCViewArgument()
									{
										Name = "allWords2Search",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtAllWords2SearchAdvanced}
									},
									new MVCViewArgument()
									{
										Name = "pageNumber",
										Value = new StringValueWrapper(Model.PageNumber.ToString())
									},
									new MVCViewArgument()
									{
										Name = "startIndex",
										Value = new StringValueWrapper(Model.StartIndex.ToString())
									},
									new MVCViewArgument()
									{
										Name = "endIndex",
										Value = new StringValueWrapper(Model.EndIndex.ToString())
									},
									new MVCViewArgument()
									{
										Name = "currentPagingStyle",
										Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
									},
									new MVCViewArgument()
									{
										Name = "displayAdvancedParams",
										Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')"){ AvoidCommas = true},
										AvoidEncode = true
									},
									new MVCViewArgument()
									{
										Name = "orderParam",
										Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
									},
									new MVCViewArgument()
									{
										Name = "searchExecuted",
										Value = new StringValueWrapper(Model.SearchExecuted.ToString())
									},
									new MVCViewArgument()
									{
										Name = "uniqueIdentifier",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtUniqueIdentifier}
									},
									new MVCViewArgument()
									{
										Name = "reference",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtReference}
									},
									new MVCViewArgument()
									{
										Name = "evaluationLocation",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _selEvaluationLocation}
									},
									new MVCViewArgument()
									{
										Name = "requestName",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtRequestName}
									},
									new MVCViewArgument()
									{
										Name = "supplierCompany",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtSupplierCompany}
									},
									new MVCViewArgument()
									{
										Name = "documentUniqueIdentifier",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtDocumentUniqueIdentifier}
									},
									new MVCViewArgument()
									{
										Name = "createDateFrom",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _dtmbCreateDateFrom}
									},
									new MVCViewArgument()
									{
										Name = "createDateTo",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _dtmbCreateDateTo}
									},
								}
							),
					Method = HttpVerbs.Post
				});
				// Service Actions configuration.
				// List of service actions that are mapped to this control
				GetServiceActionConfiguration(new string[]{
						"SupplierEvaluationManagement.ChangePagingStyle"
				}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle
				);
			}
		}

		#endregion
    }
}
