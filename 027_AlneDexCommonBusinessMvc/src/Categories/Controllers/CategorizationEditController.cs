/*
 * Edits a categorization, which is a set of category items shaped by a categorization system
 * config that is loaded from a cache, and serves the requests that update it. Most actions write
 * HTML fragments through CreateHtmlTextWriter and then return an EmptyResult. The Config property
 * is loaded lazily and shared by creation, category selection and the autocomplete lookup.
 * Selecting a category adds it to the current categorization, optionally saves it to a buyer
 * dossier through the tendering service, may warn about the annual plan, and then redraws the
 * table and init script. The autocomplete searches the category reference cache, filters the hits
 * by selection rule and renders a lookup.
 */
using AlneDex.CategorizationSystem.MetaModel;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.CommonLibrary.Collections;
using System;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Xml.Schema;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using Fenlalio.CommonLibrary.Common.Models;
using Category = AlneDex.Services.Community.Contracts.Categories.Category;
using CategoryDataRowData = AlneDex.Services.Community.Contracts.Categories.CategoryDataRowData;

namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers
{
	public partial class CategorizationEditController : CategorizationEditControllerGenerated
	{
		#region Properties

		/// <summary>
		/// Holds the config for the request; it stays null until Config is first read while the
		/// model carries a non-empty system unique name.
		/// </summary>
		private CategorizationSystemConfig _config;

		private CategorizationSystemConfig Config
		{
			get
			{
				// If the unique name is missing or empty, Config returns null, and the actions
				// below dereference it without checking, so they need that name to be set.
				if (_config == null && Model.CategorizationSystemUniqueName.HasValue && !string.IsNullOrEmpty(Model.CategorizationSystemUniqueName.Value))
				{
					_config = CategorizationSystemConfigCacheManager.Instance.Get(Model.CategorizationSystemUniqueName.Value);
				}
				return _config;
			}
		}

		/// <summary>
		/// Indica daca modelul a venit pentru o editare a unui grup de categ
		/// in acest caz hasAnalysisCategories nu mai au sens
		/// </summary>
		private bool FromCategoriesGroupEdit
		{
			get
			{
				return _fromCategoriesGroupEdit;
			}
			set
			{
				_fromCategoriesGroupEdit = value;
			}
		}

		#endregion

		#region Metode

		protected override ActionResult CreateInternal()
		{
			// Builds a fresh instance from the config and adapts it into a new CategorizationModel
			// before the base creation runs.
			Model.CurrentCat.Value = CategoriesModelsAdapter.Transform(new CategorizationModel(), Config.CreateInstance());
			return base.CreateInternal();
		}

		private bool _fromCategoriesGroupEdit;

		protected override ActionResult OnCategorySelectedInternal()
		{
			var identif = Model.CategorizationCatalogVersion;
			// The categorization is editable unless the perspective is View; the selection rule
			// and the categories found earlier decide what gets added.
			AddCategory(this, OnCategorySelectedPopupModelKey, Config, Model.CurrentCat.Value, Model.CurrentPerspective != CategorizationEditPerspectiveEnum.View, Model.CategorySelectionRule.Value.Value, Model.FoundCategories);

			// Each wrapper level is checked because the flag is a nullable value inside an
			// optional model value; the save runs only when it is explicitly true.
			if (Model.SaveCategoryBuyerDossier != null && Model.SaveCategoryBuyerDossier.HasValue && Model.SaveCategoryBuyerDossier.Value.HasValue && Model.SaveCategoryBuyerDossier.Value.Value)
			{
				using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
				{
					UpdateBuyerDossierCategoryRequestMessage updateBuyerDossierCategoryRequestMessage = new UpdateBuyerDossierCategoryRequestMessage(CurrentUserContext);
					UpdateBuyerDossierCategoryResponseMessage updateBuyerDossierCategoryResponseMessage = null;

					updateBuyerDossierCategoryRequestMessage.CategorizationToSave = CategoriesModelsAdapter.Transform(Model.CurrentCat.Value);
					// BuyerDossierId is read without a check, so callers that set the save flag
					// must also supply a dossier id.
					updateBuyerDossierCategoryRequestMessage.BuyerDossierId = Model.BuyerDossierId.Value.Value;

					updateBuyerDossierCategoryResponseMessage = tenderingServiceClient.UpdateBuyerDossierCategory(updateBuyerDossierCategoryRequestMessage);

					// Copies the categorization returned by the service back into the model, so
					// the table rendered below shows the saved state rather than the submitted
					// one.
					CategoriesModelsAdapter.Transform(Model.CurrentCat.Value, updateBuyerDossierCategoryResponseMessage.SavedCategorization);
				}
			}

			//-----// validari categorii raport anual --------------//
			try
			{
				// The warning applies only when all of these hold: the planned acquisition count
				// is positive, plan validation is on, the main category and alert codes are both
				// present, a dossier id is given, and the main code differs from
				// AlertMainCategoryCodeChanged.
				if (Model.PlanedAcquisitionCount.HasValue
					&& Model.PlanedAcquisitionCount.Value.HasValue
					&& Model.PlanedAcquisitionCount.Value.Value > 0
					&& Model.AnnualPurchasingPlanProcedureValidation.HasValue
					&& Model.AnnualPurchasingPlanProcedureValidation.Value.Value
					&& Model.CurrentCat.Value.GetMainCategory().CategoryRefDataCode.HasValue
					&& Model.AlertMainCategoryCodeChanged.HasValue
					&& Model.AlertMainCategoryCodeChanged.Value != ""
					&& Model.BuyerDossierId.HasValue
					&& Model.BuyerDossierId.Value.HasValue
					&& Model.CurrentCat.Value.GetMainCategory().CategoryRefDataCode.Value != Model.AlertMainCategoryCodeChanged.Value)
				{
					// Stays 0 when the response is null or has no rows, and that case also raises
					// the warning; for example, an empty QueryResult leads to the alert.
					int totalRows = 0;

					PlanedAcquisitionsTotalRowsQueryParametersDataContract pDC = new PlanedAcquisitionsTotalRowsQueryParametersDataContract();

					pDC.BuyerDossierId = Model.BuyerDossierId.Value.Value;
					pDC.CompanyCode = CurrentUserContext.CurrentCompanyCode;
					pDC.UserCode = CurrentUserContext.UserCode;
					pDC.CategoryCodes = new StringListDataRecord();

					// Only the current main category code is sent, so the count covers planned
					// acquisitions for that single code.
					pDC.CategoryCodes.Add(Model.CurrentCat.Value.GetMainCategory().CategoryRefDataCode.Value);

					using (var tsc = new TenderingServiceClient())
					{
						var requestMessge = new PlanedAcquisitionsTotalRowsRequestMessage(CurrentUserContext);
						requestMessge.QueryParameters = pDC;

						var responseMessage = tsc.PlanedAcquisitionsTotalRows(requestMessge);

						if (responseMessage != null && responseMessage.QueryResult != null && responseMessage.QueryResult.Count > 0)
						{
							totalRows = responseMessage.QueryResult.First().TotalRows;
						}

						if (totalRows == 0)
						{
							AddMessageToPanel(MessageType.Warning, CommonBusinessSentences.CategorizationMessages.AlertMessageMainCategoryChanged.Value);
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure in the check, including a failed service call, is shown as an error
				// message, and the action still goes on to render the table.
				AddMessageToPanel(MessageType.Error, ex.GetAllMessagesAndStackTrace());
			}
			//-----------------------------------------------------//

			InitializeComplexTableElement();
			// The table is written before the init script, so the script output follows the table
			// markup in the response.
			InitializeInitScriptElement();

			using (var writer = CreateHtmlTextWriter())
			{
				_tblComplexTable.Render(writer);
				_scrInitScript.Render(writer);
			}
			return new EmptyResult();
		}

		protected override ActionResult RefreshGridInternal()
		{
			Config.GetItemByIdentifier(Model.ItemInEdition.Value.Identifier.Value);
			Model.CurrentCat.Value.GetChildItemById(Model.ParentItemId.Value.Value);

			// Only the table is rebuilt and written here; unlike category selection, no init
			// script is emitted.
			InitializeComplexTableElement();
			using (var writer = CreateHtmlTextWriter())
			{			
				_tblComplexTable.Render(writer);
			}
			return new EmptyResult();
		}

		protected override ActionResult SelectUselectItemInternal()
		{
			// Toggles the selection flag of one child item in the model and writes nothing back.
			var tmp = Model.CurrentCat.Value.GetChildItemById(SelectUselectItemItemId.Value);
			tmp.IsSelected.Value = SelectUselectItemValue;
			return new EmptyResult();
		}

		protected override ActionResult GetCategoriesInternal()
		{
			var pLookupName = OnCategorySelectedPopupModelKey;
			var cfg = Config;
			var currCateg = Model.CurrentCat.Value;
			var currPersp = Model.CurrentPerspective;

			// Rule 1 drops hits that cannot be chosen as interests, and rule 2 drops hits that
			// cannot be the main category; any other value keeps every hit.
			var categorySelectionRule = Model.CategorySelectionRule.Value.Value;
			int before = 0;
			List<CategoryRefDataModel> categFound = null;

			// The search returns at most 10 hits, with distinct item codes.
			categFound = CategoryTreeViewSearch(
						GetCategoriesinputText,
						GetCategoriescategRefDataTypeCode,
						Model.CategorizationCatalogVersion.Value.ToString(),
						GetCategoriescategorizationRule.Value,
						10,
						true
						);

			if (categFound != null)
			{
				switch (categorySelectionRule)
				{
					case 1:
						{
							//analysis
							categFound.RemoveAll(inList => inList.NotSelectableForInterests.Value.Value);
							break;
						}
					case 2:
						{
							//main categ
							categFound.RemoveAll(inList => inList.NotSelectableForMainCategory.Value.Value);
							break;
						}
				}
			}

			var stringNode = new KeyValuePairModelValueNodeCollectionValueNode();
			stringNode.Value = new NodeBase<KeyValuePairModelValueNode>();

			// With no hits nothing is written, and the caller gets an empty response.
			if (categFound != null
					&& categFound.Count > 0)
			{
				foreach (var item in categFound)
				{
					var newKey = new KeyValuePairModel();

					newKey.Key.Value = item.Code;
					newKey.Value.Value = item.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode(), false);

					stringNode.Value.AddChildNode(new KeyValuePairModelValueNode(newKey));
				}

				// The direct cast throws if the identifier resolves to an item that is not a
				// CategorizationSimpleItem.
				var selSimpleNode = (CategorizationSimpleItem)Config.GetItemByIdentifier(GetCategoriescategorizationIdentifier);

				// The first hit is preselected; for code 03 with description Paper the label
				// becomes "03 - Paper", with the description taken in the user's language.
				var modelCatRefData = categFound.First();
				CategorizationItemModel itemmodel = new CategorizationItemModel();

				if (modelCatRefData != null)
				{
					itemmodel.CategoryTypeRefDataCode.Value = GetCategoriescategRefDataTypeCode;
					itemmodel.CategoryRefDataCode.Value = modelCatRefData.Code;
					itemmodel.CategoryRefDataNorm.Value = modelCatRefData.Norm;
					itemmodel.CategoryRefDataVersion.Value = modelCatRefData.Version;
					itemmodel.CategoryRefDataDescription.Value = modelCatRefData.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode(), false);
					itemmodel.ItemLabel.Value = string.Format("{0} - {1}", modelCatRefData.Code, modelCatRefData.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode(), false));
				}

				// The lookup gets the preselected item, the filtered suggestions, the config item
				// and the shared config; only its AutoComplete element is written.
				var lk = CreateLookup(this, true, new CategorizationItemModelValueNode(itemmodel), categorySelectionRule, stringNode, selSimpleNode, before, cfg);

				using (var writer = CreateHtmlTextWriter())
				{
					lk.AutoComplete.Render(writer);
				}
			}

			return new EmptyResult();
		}

		private List<CategoryRefDataModel> CategoryTreeViewSearch(string searchText, string categoryTypeCode, string catalogVersion, int categorizationRule, int maxElems = Int32.MaxValue, bool distinctCategItemCode = false)
		{
			// Searches the cached category tree by text, type code and catalog version, without
			// ancestor nodes, casting the integer rule to the contract enum.
			List<CategoryRefDataModel> categDataRows = CategoryRefDataCache.Instance.SearchTreeNodesWithoutAncestors(searchText,
																																							categoryTypeCode,
																																							catalogVersion,
																																							(CategorizationRulesDataContract)categorizationRule,
																																							maxElems,
																																							distinctCategItemCode);

			if (categDataRows != null && categDataRows.Count > 0)
			{
				return categDataRows;
			}

			// Returns null instead of an empty list when nothing matches, so callers only need to
			// test for null.
			return null;
		}

		#endregion
	}
}
