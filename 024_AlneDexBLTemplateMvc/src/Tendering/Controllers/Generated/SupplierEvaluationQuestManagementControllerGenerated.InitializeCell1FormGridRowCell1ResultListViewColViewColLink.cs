/*
 * Builds two link elements for a search result grid. The first method is called once per result
 * row and returns a new "Detail" link that points to the View action of
 * SupplierEvaluationQuestEdit. That link carries the current page name and URL and the row item's
 * unique identifier. The second method builds a single "Change paging style" link only once, keeps
 * it in a field, and attaches a POST call to ChangePagingStyle that sends the paging state,
 * ordering and search form fields. Both links go through the same data-sentencevalues step and
 * then pass to GetServiceActionConfiguration under the key of the action they target.
 */
using System.Collections.Generic;


using System.Web.Mvc;

using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Helpers;


using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.Resources;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementModel>
	{
		// Function for initialize element tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListViewColViewColLinkElement
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(MVCViewElement viewColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// One wrapper instance is shared by HelpText, Title and Text, so all three show the
			// same caption.
			var literal_3 = new StringValueWrapper("Detail");
			var returnViewElement = new MVCViewLink
			(
				"BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink@"
			)
			{
						// The row index makes the id unique within the page, for example row 3
						// gives an id ending in "_lnkViewColLink_3".
						Controller = this, 
						Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink_{0}", rowIdxResultList), 
						ParentElement = viewColColumn, 
						HelpText = literal_3, 
						Title = literal_3, 
						Text = literal_3,
						OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
						{
							// The delegate always returns false, so the detail link opens in the
							// same window.
							return false;
						})
			};
			
			#region Manage sentence elements in Text
			// This runs only when Text is a StringFormatValueWrapper. Each format value becomes an
			// entry with an empty translator, and the list is serialized into the
			// data-sentencevalues attribute.
			if (returnViewElement.Text is StringFormatValueWrapper) {
				var list = new List<object>();
				var complexText = returnViewElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> valueResolver in complexText.Values)
				{
					// A resolver without a value gives an empty string, so the list keeps one
					// entry per format value.
					list.Add(new
					{
						translator = string.Empty,
						value = valueResolver.HasValue ? valueResolver.Value : string.Empty
					});
				}
				returnViewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
			}
			#endregion

			
			// prevCtxLbl and prevCtxUrl pass along where the user came from. docUniqueIdentifier
			// casts item.Value to the generated result set model, and that cast throws
			// InvalidCastException if Value holds another type.
			var viewArguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
			{ 
				new MVCViewArgument()
				{
					Name = "prevCtxLbl",
					Value = base.Model.CurrentPageName
				},
            	new MVCViewArgument()
				{
					Name = "prevCtxUrl",
					Value = base.Model.CurrentUrl
				},
				new MVCViewArgument()
				{
					Name = "docUniqueIdentifier",
					Value = 			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier
				}

			});

			// The Href is fixed when the element is built, with the arguments above encoded into
			// the URL for the View action.
			returnViewElement.Href = 
					new StringValueWrapper(
						MVCHelper.CreateUrl(	null, 	AREA_NAME, "SupplierEvaluationQuestEdit", "View", viewArguments));
			// The key follows the Controller.Action form of the href target, so the configuration
			// matches the link's destination.
			base.GetServiceActionConfiguration(new List<string> { "SupplierEvaluationQuestEdit.View" }, returnViewElement);
			return returnViewElement;
		}

		/// <summary>
		/// Nothing is built while the field is already set, so repeated calls never add a second
		/// OnClick trigger or configure the link twice.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				var literal = new StringValueWrapper("Change paging style");
				// ParentElement reads the grid field at this moment, so the grid must be created
				// before this call or the link gets a null parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink
				(
					"BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle"
				)
				{
						Controller = this, 
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", 
						IsVisible = new DelegateValueWrapper<bool?>(() =>
						{
							// The delegate always returns true, so the paging link is always
							// visible.
							return true;
						}), 
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, 
						HelpText = literal, 
						Title = literal, 
						Text = literal,
						OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
						{
							return false;
						})
				};
			
				#region Manage sentence elements in Text
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper) {
					var list = new List<object>();
					var complexText = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueResolver in complexText.Values)
					{
						list.Add(new
						{
							translator = string.Empty,
							value = valueResolver.HasValue ? valueResolver.Value : string.Empty
						});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}
				#endregion
			

				// The trigger posts by ajax and blocks the form while the call runs. Model values
				// are turned into strings here, so they reflect the model when the link is first
				// built. The form element arguments use lambdas, so their fields are read only
				// when the trigger is evaluated. orderParam casts SearchCriteria.Value to the
				// generated parameters model, which throws if Value holds another type.
				// displayAdvancedParams sends a jQuery expression, not a value, and is marked not
				// to be encoded.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add
				(
					new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME, 
						ControllerName = "SupplierEvaluationQuestManagement", 
						ActionName = "ChangePagingStyle", 
						UseAjax = true, 
						BlockForm = true, 
						Method = HttpVerbs.Post, 
						
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
						{ 
							new MVCViewArgument()
							{
								// perspective and initAction are sent back so the paging action
								// can rebuild the same page state.
								Name = "perspective",
								Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument()
							{
								Name = "initAction",
								Value = new StringValueWrapper(base.Model.InitAction.ToString())
							},

							new MVCViewArgument()
							{
								Name = "allWords2Search",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _txtAllWords2SearchAdvanced
								}
							},
				


							new MVCViewArgument()
							{
								Name = "pageNumber",
								Value = new StringValueWrapper(base.Model.PageNumber.ToString())
							},
							new MVCViewArgument()
							{
								Name = "startIndex",
								Value = new StringValueWrapper(base.Model.StartIndex.ToString())
							},
							new MVCViewArgument()
							{
								Name = "endIndex",
								Value = new StringValueWrapper(base.Model.EndIndex.ToString())
							},
							new MVCViewArgument()
							{
								Name = "currentPagingStyle",
								Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())
							}, 
							new MVCViewArgument()
							{
								Name = "displayAdvancedParams",
								Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, 
								AvoidEncode = true
							},
							new MVCViewArgument()
							{
								Name = "orderParam",
								Value = new StringValueWrapper(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).OrderParam.ToString())
							},
							new MVCViewArgument()
							{
								Name = "searchExecuted",
								Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())
							},
							new MVCViewArgument()
							{
								Name = "uniqueIdentifier",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _txtUniqueIdentifier
								}
							},
							new MVCViewArgument()
							{
								Name = "reference",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _txtReference
								}
							},
							new MVCViewArgument()
							{
								Name = "description",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _txtDescription
								}
							},
							new MVCViewArgument()
							{
								Name = "createDateFrom",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _dtmbCreateDateFrom
								}
							},
							new MVCViewArgument()
							{
								Name = "createDateTo",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _dtmbCreateDateTo
								}
							}
						})
					}
				);

			// This call sits inside the null check, so it runs only when the link is first
			// created.
			base.GetServiceActionConfiguration(new List<string> { "SupplierEvaluationQuestManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);

			}

			
		}
	}
}
