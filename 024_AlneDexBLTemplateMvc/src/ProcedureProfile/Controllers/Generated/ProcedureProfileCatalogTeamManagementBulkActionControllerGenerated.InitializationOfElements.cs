/*
 * Builds a cell of the search form's button row and the "Reset search" link inside it, as view
 * elements owned by this controller. Each initializer first checks its backing field and returns
 * when it is already set, so repeated calls keep the existing elements. The cell initializer calls
 * each child initializer before adding that child's field, so the field is set when it is added.
 * The reset link's click sends an AJAX GET to ResetSearchAjax with values read from the model when
 * the link is built.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementBulkActionModel>
	{
		#region Initialization of elements

		///<summary>
		/// Initialization of method InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement for element TdButtons with uid tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons 
		///</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
			// The null check makes initialization happen once, and keeps the cell and its children
			// in their first-built state.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
			{
				// ParentElement is read from the row field as it is at this moment, so it is null
				// if the row has not been initialized yet.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons =
					new MVCViewTableCell(null)
					{
						Controller = this,
						Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
						CssClass = @"Buttons",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
					};
				// A fresh collection replaces any existing one, so the cell's children are exactly
				// the two links added below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The reset link's initializer runs before the Add so that its field holds the
				// link rather than null; the links are added in the order reset, then save.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}

		///<summary>
		/// Initialization of method InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement for element LnkResetSearch with uid tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch 
		///</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
			{
				// One wrapper for the "Reset search" string serves as the link's help text, title
				// and visible text.
				var resourceKey = new StringValueWrapper(@"Reset search");
				// OpenInNewWindow is a delegate that always returns false, so the link opens in
				// the current window.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch =
					new MVCViewLink(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
					{
						Controller = this,
						Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
						HelpText = resourceKey,
						Title = resourceKey,
						Text = resourceKey,
						OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
					};
				// This branch runs only when Text is a StringFormatValueWrapper; otherwise no
				// data-sentencevalues attribute is set.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceProvider = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
					foreach (var value in sentenceProvider.Values)
					{
						// Each format value becomes an object with an empty t and, as v, the value
						// or an empty string when it has none; for example, values "A" and a
						// missing value give [{t:"",v:"A"},{t:"",v:""}].
						sentenceValues.Add(new
						{
							t = string.Empty,
							v = value.HasValue ? value.Value : string.Empty
						});
					}
					// The list is serialized to JSON for an HTML attribute and stored on the link
					// under data-sentencevalues.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// UseAjax and BlockForm are set, and the request uses GET.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(
					new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = @"ProcedureProfileCatalogTeamManagementBulkAction",
						ActionName = @"ResetSearchAjax",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection
						{
							new MVCViewArgument
							{
								// Perspective and initAction are turned into strings now, so later
								// changes to the model do not reach the request. Model and
								// Model.SearchCriteria.Value must be non-null here, or a
								// NullReferenceException is thrown.
								Name = @"perspective",
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument
							{
								Name = @"initAction",
								Value = new StringValueWrapper(Model.InitAction.ToString())
							},
							new MVCViewArgument
							{
							     Name = @"catalogName",
							     Value = Model.SearchCriteria.Value.CatalogName
							},
							new MVCViewArgument
							{
							     Name = @"catalogVersion",
							     Value = Model.SearchCriteria.Value.CatalogVersion
							}
						}
					}
				);
				// The key passed here names the same ResetSearchAjax action that the click trigger
				// calls, and the link itself is passed along with it.
				GetServiceActionConfiguration(new List<string> { @"ProcedureProfileCatalogTeamManagementBulkAction.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
			}
		}
		#endregion
	}
}
