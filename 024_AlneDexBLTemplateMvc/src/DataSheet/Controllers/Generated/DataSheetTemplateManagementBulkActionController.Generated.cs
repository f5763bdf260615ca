/*
 * Builds view elements for the data sheet template management page: a detail link for each row of
 * the result grid, a link that changes the grid's paging style, and a separator row in the form
 * table. The paging link and the separator row are built once and cached in instance fields, and a
 * later call returns early when the field is already set. The detail link has no cache and is
 * built again for each row it is asked for. Both links put their text's format values into a
 * data-sentencevalues attribute when the text is a StringFormatValueWrapper. Each link is then
 * passed, with a "Controller.Action" key naming its target, to GetServiceActionConfiguration.
 */
using AlneDex.Mvc.Marketplace.DataSheet.ResourceTexts.BusinessProcesses;
using AlneDex.Mvc.Marketplace.DataSheet.ResourceTexts.BusinessProperties;
using AlneDex.Mvc.Marketplace.DataSheet.ResourceTexts.Enumerates;
using AlneDex.Mvc.Marketplace.DataSheet.ResourceTexts.Functionalities;
using AlneDex.Mvc.Marketplace.DataSheet.ResourceTexts.MetaProperties;
using AlneDex.Mvc.Marketplace.DataSheet.ResourceTexts.References;
using AlneDex.Mvc.Marketplace.DataSheet.ResourceTexts.Resources;
using AlneDex.Mvc.Marketplace.DataSheet.ResourceTexts.Tasks;
using AlneDex.Mvc.Marketplace.DataSheet.ResourceTexts.Texts;
using AlneDex.Mvc.Marketplace.DataSheet.ResourceTexts.ValidationMessages;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UxComponents;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Mvc.Marketplace.DataSheet.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
	/// <summary>A class representing the generated functionality of the DataSheetTemplateManagementBulkAction controller in the Area DataSheet.</summary>
	public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionModel>
	{
		/// <summary>Initializes and returns a value wrapper for the default value of the TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListDataSheetTemplateDisplayColDataSheetTemplateDisplayColLinkElement element.</summary>
		/// <param name="dataSheetTemplateDisplayColColumn">The DataSheetTemplateDisplayCol Column that this element is associated with.</param>
		/// <param name="item">The item that represents the current row from the result list.</param>
		/// <param name="rowIdxResultList">The current index of the result list.</param>
		/// <returns>The initialized element.</returns>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDataSheetTemplateDisplayColDataSheetTemplateDisplayColLinkElement(MVCViewElement dataSheetTemplateDisplayColColumn, DataSheetTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// The one wrapper is shared by help text, title and text, so the three always show the
			// same string.
			var locDataSheetTemplateDetailMessage = new StringValueWrapper("Detail");
			
			// Nothing caches this link, so each call returns a new element. The row index goes at
			// the end of the Id to keep it unique, so row 3 gives an Id ending in
			// "_lnkDataSheetTemplateDisplayColLink_3".
			MVCViewLink result = new MVCViewLink("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDataSheetTemplateDisplayCol_lnkDataSheetTemplateDisplayColLink")
			{
				Controller = this,
				Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDataSheetTemplateDisplayCol_lnkDataSheetTemplateDisplayColLink_{rowIdxResultList}",
				ParentElement = dataSheetTemplateDisplayColColumn,
				HelpText = locDataSheetTemplateDetailMessage,
				Title = locDataSheetTemplateDetailMessage,
				Text = locDataSheetTemplateDetailMessage,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),	
			};
			
			// Making the link have a sentence format as a json argument
			if(result.Text is StringFormatValueWrapper)
			{
				// Each format value becomes an object with an empty aliasName and its value. A
				// value with no content becomes an empty string instead of being dropped, so the
				// entries keep the order of the format values.
				List<object> sentenceValues = new List<object>();
				foreach (var val in (result.Text as StringFormatValueWrapper).Values)
				{
					// HasValue is checked before reading Value, so a value with no content is
					// written as string.Empty.
					sentenceValues.Add(new { aliasName = "", val = val.HasValue ? val.Value : string.Empty });
				}
				
				// The list is serialized into a form fit for an HTML attribute, so script on the
				// page can read the sentence values back from data-sentencevalues.
				result.Attributes.Add("data-sentencevalues", Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues));
			}
			
			// The link targets the Display action of DataSheetTemplateEdit in this area and passes
			// the row's Id. It also passes the current page name and URL as prevCtxLbl and
			// prevCtxUrl. item.Value must be a
			// DataSheetTemplateIndexedSearchQueryResultSetModelGenerated. Any other type makes the
			// cast throw InvalidCastException, and a null value throws NullReferenceException when
			// Id is read.
			result.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "DataSheetTemplateEdit", "Display", new MVCViewArgumentCollection(
				new MVCViewArgument
				{
					Name = "id",
					Value = ((DataSheetTemplateIndexedSearchQueryResultSetModelGenerated)item.Value).Id,
				}
			,new MVCViewArgument
				{
					Name = "prevCtxLbl",
					Value = Model.CurrentPageName,
				}
			,new MVCViewArgument
				{
					Name = "prevCtxUrl",
					Value = Model.CurrentUrl,
				}
			)));
			// The key names the same controller and action that the Href points to.
			GetServiceActionConfiguration(new List<string> { "DataSheetTemplateEdit.Display" }, result);
			
			return result;
		}
		
						
		/// <summary>Initializes the TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLinkChangePagingStyleElement element.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// The null check makes this method run its body only once. Later calls, including
			// calls made again while it is still running, leave the cached link as it is.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				var locChangePagingStyle = new StringValueWrapper("Change paging style");
				
				MVCViewLink result = new MVCViewLink("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => true),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = locChangePagingStyle,
					Title = locChangePagingStyle,
					Text = locChangePagingStyle,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),	
				};
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = result;	// This line should always be in place before the InitializeXXXXXX() part, since those methods may call this method as well, and recursion should be avoided
				
				
				// Making the link have a sentence format as a json argument
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					// This follows the same sentence-value steps as the row detail link, but it
					// reads Text from the cached field, which at this point holds the same object
					// as result.
					List<object> sentenceValues = new List<object>();
					foreach (var val in (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper).Values)
					{
						sentenceValues.Add(new { aliasName = "", val = val.HasValue ? val.Value : string.Empty });
					}
					
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes.Add("data-sentencevalues", Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues));
				}
				
				
				// A click sends an AJAX POST to ChangePagingStyle on this controller and blocks
				// the form while the request runs.
				var evtTrigger_404 = new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "DataSheetTemplateManagementBulkAction",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument[] 
					{
						new MVCViewArgument
						{
							// The Model values here are turned into strings once, when the trigger
							// is built, so a later change to the Model is not sent. The
							// form-element arguments hold lambdas that read their fields only when
							// the value is taken. displayAdvancedParams is a jQuery expression,
							// left unencoded, that the browser evaluates at click time.
							// Model.SearchCriteria.Value must be non-null here, or reading
							// OrderParam throws.
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
						}
					,new MVCViewArgument
						{
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString()),
						}
					,new MVCViewArgument
						{
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _txtAllWords2SearchAdvanced,
							},
						}
					,new MVCViewArgument
						{
							Name = "pageNumber",
							Value = new StringValueWrapper(Model.PageNumber.ToString()),
						}
					,new MVCViewArgument
						{
							Name = "startIndex",
							Value = new StringValueWrapper(Model.StartIndex.ToString()),
						}
					,new MVCViewArgument
						{
							Name = "endIndex",
							Value = new StringValueWrapper(Model.EndIndex.ToString()),
						}
					,new MVCViewArgument
						{
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
						}
					,new MVCViewArgument
						{
							Name = "displayAdvancedParams",
							AvoidEncode = true,
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas=true },
						}
					,new MVCViewArgument
						{
							Name = "orderParam",
							Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
						}
					,new MVCViewArgument
						{
							Name = "searchExecuted",
							Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
						}
					,new MVCViewArgument
						{
							Name = "name",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _txtName,
							},
						}
					,new MVCViewArgument
						{
							Name = "description",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _txtDescription,
							},
						}
					,new MVCViewArgument
						{
							Name = "type",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _selType,
							},
						}
					,new MVCViewArgument
						{
							Name = "createDateFrom",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _dtmbCreateDateFrom,
							},
						}
					,new MVCViewArgument
						{
							Name = "createDateTo",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _dtmbCreateDateTo,
							},
						}
					,new MVCViewArgument
						{
							Name = "divisionName",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _txtDivisionName,
							},
						}
					,new MVCViewArgument
						{
							Name = "state",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _selState,
							},
						}
					}
				)
				};result.OnClick.Add(evtTrigger_404);
				// This runs after the click trigger has been added. The key matches the controller
				// and action names of that trigger.
				GetServiceActionConfiguration(new List<string> { "DataSheetTemplateManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
		
						
		/// <summary>Initializes the TblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2Element element.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			// As with the paging link, the cached field makes this method build the row only once.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				// The row is given no constructor argument and belongs to the form table as its
				// parent element.
				MVCViewTableRow result = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = result;	// This line should always be in place before the InitializeXXXXXX() part, since those methods may call this method as well, and recursion should be avoided
				
				// The cell collection must exist before the Add below.
				result.Cells = new MVCViewTableCellCollection();
				// The child cell's initializer must run before its field is read. If it did not,
				// the Add below would put null into Cells.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				// The cell is read from its cached field, so calling this method again never adds
				// it a second time.
				result.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
	}
}
