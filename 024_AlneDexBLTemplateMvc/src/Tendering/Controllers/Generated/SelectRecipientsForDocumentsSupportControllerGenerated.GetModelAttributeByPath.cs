/*
 * Resolves model attribute path strings to values on the buyer dossier work-area model, exposes
 * the search form input elements, and builds one result-grid row per company found by the
 * recipients search. GetModelAttributeByPath matches the whole path string against a fixed set of
 * cases and hands the model value back as an INode. CreateCompaniesMatchingResultsRow turns one
 * search result item and its row index into a row with quick preview triggers, a selection
 * checkbox, a hidden company code and a business card column. The checkbox state is read from the
 * model's selected recipients when the row is built, so that list must be filled first.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Linq;
	using System.Web;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcBase.Interfaces;
	using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
	using Fenlalio.CommonLibrary.MvcBase;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Community.Interests.Models;
	using AlneDex.Mvc.Community.Interests.Models.Generated;
	using AlneDex.Mvc.Marketplace.Models;
	
	/// <summary>
	/// Generated Controller that contains actions for presentation (views) for the
	/// Model type <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel"/>.
	/// </summary>
	public abstract partial class SelectRecipientsForDocumentsSupportControllerGenerated : BusinessLineSupportControllerBase<BuyerDossierWorkAreaModel>
	{

		/// <summary>
		/// Returns null for any path not listed, for a search criteria path when the criteria
		/// wrapper has no value, and for a found value that is not an INode, because of the final
		/// as-cast.
		/// </summary>
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			object result = null;

			switch (modelAttributePath)
			{
				// The five criteria cases share one pattern: the field is read through Value only
				// when HasValue is true, otherwise result stays null.
				case "Model_CompaniesMessageRecipientsSearchCriteria_AllWords2Search":
					if (Model.CompaniesMessageRecipientsSearchCriteria.HasValue)
					{
						result = Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search;
					}
					break;
				case "Model_CompaniesMessageRecipientsSearchCriteria_CompanyName":
					if (Model.CompaniesMessageRecipientsSearchCriteria.HasValue)
					{
						result = Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName;
					}
					break;
				case "Model_CompaniesMessageRecipientsSearchCriteria_VAT":
					if (Model.CompaniesMessageRecipientsSearchCriteria.HasValue)
					{
						result = Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT;
					}
					break;
				case "Model_CompaniesMessageRecipientsSearchCriteria_DUNS":
					if (Model.CompaniesMessageRecipientsSearchCriteria.HasValue)
					{
						result = Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS;
					}
					break;
				case "Model_CompaniesMessageRecipientsSearchCriteria_CountryCode":
					if (Model.CompaniesMessageRecipientsSearchCriteria.HasValue)
					{
						result = Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode;
					}
					break;
				// The search result and recipients entries return the model property itself, with
				// no HasValue check.
				case "Model_CompaniesMessageRecipientsSearchResult":
					result = Model.CompaniesMessageRecipientsSearchResult;
					break;
				case "Model_CompaniesMessageRecipients":
					result = Model.CompaniesMessageRecipients;
					break;
				default:
					break;
			}

			return result as INode;
		}
		
		#region Generated code
		#region Constructors
		
		protected SelectRecipientsForDocumentsSupportControllerGenerated(): base()
		{
		}
		#endregion
		
		#region Element accessors
		/// <summary>
		/// Each accessor returns the element field held on the controller, without creating or
		/// looking anything up.
		/// </summary>
		private MVCViewElement GetTxtAllWords2SearchElement()
		{
			return _txtAllWords2Search1Gen;
		}
		
		private MVCViewElement GetTxtCompanyNameElement()
		{
			return _txtCompanyName3Gen;
		}
		
		private MVCViewElement GetTxtVATElement()
		{
			return _txtVAT3Gen;
		}
		
		private MVCViewElement GetTxtDUNSElement()
		{
			return _txtDUNS3Gen;
		}
		
		private MVCViewElement GetSelCountryElement()
		{
			return _selCountry2FId;
		}		
		#endregion
		#endregion

		/// <summary>
		/// Builds a row for the grid at the given index, adds its columns in order (selection cell,
		/// then business card cell) and returns it; the row is not added to the grid's rows here.
		/// </summary>
		private MVCViewGridRow CreateCompaniesMatchingResultsRow(int rowIdxCompaniesSearchMatchingResults, CompanySearchWithInterestsQueryResultSetModelValueNode item)
		{
			var grdCompaniesMatchingResults_row = new MVCViewGridRow(_grdCompaniesMatchingResults, rowIdxCompaniesSearchMatchingResults);
			grdCompaniesMatchingResults_row.Controller = this;
			// Visibility is copied from the grid once, when the row is created, so a later change
			// to the grid's visibility does not reach rows already built.
			grdCompaniesMatchingResults_row.IsVisible =
					_grdCompaniesMatchingResults.IsVisible;
			// Click and mouse hover both target the CompanyQuickPreview Index action in the
			// Marketplace application's Companies area, passing the row's company code as the
			// "code" argument.
			grdCompaniesMatchingResults_row.OnClick.Add(new MVCViewQuickPreviewClickTrigger
			{
				Controller = this,
				ApplicationName = "Marketplace",
				ActionName = "Index",
				AreaName = "Companies",
				ControllerName = "CompanyQuickPreview",
				Arguments = new MVCViewArgumentCollection(new []
						{
							new MVCViewArgument
							{
								Name = "code",
								Value = item.Value.CompanyCode,
							}
						})
			});
			grdCompaniesMatchingResults_row.OnMouseHover.Add(new MVCViewQuickPreviewTrigger()
			{
				Controller = this,
				ApplicationName = "Marketplace",
				ActionName = "Index",
				AreaName = "Companies",
				ControllerName = "CompanyQuickPreview",
				Arguments = new MVCViewArgumentCollection(new []
						{
							new MVCViewArgument
							{
								Name = "code",
								Value = item.Value.CompanyCode,
							}
						})
			});
			var grdCompaniesMatchingResults_tdCheck = new MVCViewGridColumn(grdCompaniesMatchingResults_row);
			grdCompaniesMatchingResults_tdCheck.Id = "grdCompaniesMatchingResults_tdCheck";
			grdCompaniesMatchingResults_tdCheck.HeaderId = "grdCompaniesMatchingResults_thCheck";
			grdCompaniesMatchingResults_tdCheck.CssClass = "GridSelectionCell";
			grdCompaniesMatchingResults_row.Columns.Add(grdCompaniesMatchingResults_tdCheck);
			{
				var grdCompaniesMatchingResults_chkCheck = new MVCViewCheckBox();
				// The Id carries the row index while the Name is the same on every row, so row 3
				// gets Id "grdCompaniesMatchingResults_chkCheck_3" and Name
				// "grdCompaniesMatchingResults_chkCheck".
				grdCompaniesMatchingResults_chkCheck.Id = "grdCompaniesMatchingResults_chkCheck_" + rowIdxCompaniesSearchMatchingResults;
				grdCompaniesMatchingResults_chkCheck.IsVisible =
						BooleanValueWrapper.TRUE;
				grdCompaniesMatchingResults_chkCheck.Name = "grdCompaniesMatchingResults_chkCheck";
				// Checked only when the selected recipients wrapper has a value and one of its
				// entries equals this row's company code; with selected codes A and B, the row for
				// B is checked and the row for C is not.
				grdCompaniesMatchingResults_chkCheck.IsChecked =
						Model.SelectedCompaniesMessageRecipients.HasValue
						&& Model.SelectedCompaniesMessageRecipients.Value.Any(obj => obj.Value.Equals(item.Value.CompanyCode.Value));

				grdCompaniesMatchingResults_chkCheck.Controller = this;
				grdCompaniesMatchingResults_tdCheck.Elements.Add(grdCompaniesMatchingResults_chkCheck);
				{
					var grdCompaniesMatchingResults_hdfRowValue = new MVCViewHidden();
					// The hidden field holds the same company code that the checked state is
					// compared against, and its Id also includes the row index to keep it distinct
					// per row.
					grdCompaniesMatchingResults_hdfRowValue.Id = "grdCompaniesMatchingResults_tdCheck_" + rowIdxCompaniesSearchMatchingResults + "_chkCheck_hdfRowValue";
					grdCompaniesMatchingResults_hdfRowValue.Name = "grdCompaniesMatchingResults_hdfRowValue";
					grdCompaniesMatchingResults_hdfRowValue.Value = item.Value.CompanyCode;
					grdCompaniesMatchingResults_hdfRowValue.Controller = this;
					grdCompaniesMatchingResults_tdCheck.Elements.Add(grdCompaniesMatchingResults_hdfRowValue);
					var grdCompaniesMatchingResults_tdSBC = new MVCViewGridColumn(grdCompaniesMatchingResults_row);
					grdCompaniesMatchingResults_tdSBC.Id = "grdCompaniesMatchingResultstd_thSupplierBusinessCard";
					grdCompaniesMatchingResults_tdSBC.HeaderId = "grdCompaniesMatchingResults_thSupplierBusinessCard";
					grdCompaniesMatchingResults_row.Columns.Add(grdCompaniesMatchingResults_tdSBC);
					// The business card element is built by a separate initializer that receives
					// the column, the item and the row index, and is then added to that column.
					var grdCompaniesMatchingResults_tdSBC_aSBC = InitializeSupplierBusinessCardSupplierBusinessCardElement(grdCompaniesMatchingResults_tdSBC, item, rowIdxCompaniesSearchMatchingResults);
					grdCompaniesMatchingResults_tdSBC.Elements.Add(grdCompaniesMatchingResults_tdSBC_aSBC);
					// The row is returned only after both the selection column and the business
					// card column have been added.
					return grdCompaniesMatchingResults_row;
				}
			}
		}
	}
}
