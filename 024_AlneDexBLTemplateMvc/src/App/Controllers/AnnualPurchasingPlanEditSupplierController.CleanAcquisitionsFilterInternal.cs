/*
 * These controller actions reset, replace or trim the category and text filters for the
 * acquisitions and needs lists held on the shared Model. Each one then re-initializes the affected
 * view elements, raises the matching search flag before the grid and header title are initialized,
 * and renders the refreshed elements through the writer from CreateHtmlTextWriter. Each path ends
 * in an EmptyResult, so the caller gets only the markup written through that writer. Category
 * selections are read from a popup CategoryTreeViewModel and resolved through
 * CategoryRefDataCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using AlneDex.CommonBusiness.Mvc.Categories.Models;

using Fenlalio.ReferenceData.Mvc.Core.Models;

using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;

using AlneDex.BLTemplate.Services.Contracts;


using AlneDex.ReferenceData.Mvc.Client.Helpers;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    /// <summary>
    /// AnnualPurchasingPlanEditSupplierController
    /// </summary>
    public partial class AnnualPurchasingPlanEditSupplierController : AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanEditSupplierControllerGenerated
    {
        /// <param name="frmData">FormCollection</param>
        protected override ActionResult CleanAcquisitionsFilterInternal(FormCollection frmData)
        {
            // The quick-search text is nulled and the category and procedure filters are set to
            // new empty node collections rather than null, so later code can enumerate them.
            Model.AcquisitionsQuickSearchText.Value = null;
            Model.CategoriesAcquisitionFilterList.Value = new NodeBase<CategoryRefDataModelValueNode>();
            Model.ProcedureSelectionEntities.Value = new NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode>();
            Model.ProcedureSelection.Value = new NodeBase<Int64ValueNode>();

            // The search box, category tag and type tag are rebuilt from the values just reset, so
            // they must come after the model changes.
            InitializeSearchAcquisitionElement();
            InitializeCategoryAcqFilterTagElement();
            InitializeTypeTagElement();

            // The flag is raised before the grid and header title are initialized, so those calls
            // see it already set.
            executeAcquisitionsSearch = true;

            InitializeTempAcqGridElement();

            InitializeGridAcquisitionsHeaderTitleSpanElement();

            // The order of these Render calls is the order of the markup they write; the
            // acquisitions reset writes five elements, including the type tag.
            using (System.Web.UI.HtmlTextWriter tw = CreateHtmlTextWriter())
            {
                _tagCategoryAcqFilterTag.Render(tw);
                _txtSearchAcquisition.Render(tw);
                _tagTypeTag.Render(tw);
                _grdTempAcqGrid.Render(tw);
                _spnGridAcquisitionsHeaderTitleSpan.Render(tw);
            }
            return new EmptyResult();
        }

        /// <param name="frmData">FormCollection</param>
        protected override ActionResult CleanNeedsFilterInternal(FormCollection frmData)
        {
            // The needs reset clears only the text and category filters; it has no procedure or
            // type state to reset.
            Model.NeedsQuickSearchText.Value = null;
            Model.CategoriesNeedFilterList.Value = new NodeBase<CategoryRefDataModelValueNode>();

            InitializeSearchNeedElement();
            InitializeCategoryNeedFilterTagElement();

            executeNeedsSearch = true;

            InitializeTempNeedsGridElement();

            InitializeGridNeedsHeaderTitleSpanElement();

            using (System.Web.UI.HtmlTextWriter tw = CreateHtmlTextWriter())
            {
                _tagCategoryNeedFilterTag.Render(tw);
                _txtSearchNeed.Render(tw);
                _grdTempNeedsGrid.Render(tw);
                _spnGridNeedsHeaderTitleSpan.Render(tw);
            }
            return new EmptyResult();
        }

        protected override ActionResult SelectCategoryAcqFilterInternal()
        {
            // A null list is replaced with an empty collection so the duplicate check and
            // AddChildNode below have a target.
            if (Model.CategoriesAcquisitionFilterList.Value == null)
            {
                Model.CategoriesAcquisitionFilterList.Value = new NodeBase<CategoryRefDataModelValueNode>();
            }
            else
            {
                // The acquisitions list is emptied before adding, so after this action it holds
                // only the categories chosen in the popup.
                Model.CategoriesAcquisitionFilterList.Value.ClearChildNodes();
            }

            // The popup's model is looked up by its key; if it has no selected categories, the
            // list stays empty and the grid is still refreshed.
            var model = GetModelInstance<CategoryTreeViewModel>(SelectCategoryAcqFilterPopupModelKey);
            if (model.SelectedCategories.HasValue
                && model.SelectedCategories.Value.ChildNodesCount > 0)
            {
                CategoryRefDataModel category;
                foreach (StringValueNode sc in model.SelectedCategories.Value.ChildNodes)
                {
                    // Each selected code is resolved through the cache together with the popup's
                    // extra callback argument.
                    category = CategoryRefDataCache.Instance.Get(sc.Value, model.ExtraCallBackArgument.Value);

                    var itemModel = new CategoryRefDataModelValueNode(category);

                    // Codes already in the list are skipped, so selecting A, B, A yields two
                    // entries, A and B.
                    if (Model.CategoriesAcquisitionFilterList.Value.Where(item => item.Value.Code.Value == itemModel.Value.Code.Value).Count() == 0)
                    {
                        // The tag text joins the code and the description in the user's language,
                        // so code 45 with description Tools shows as "45 - Tools"; the default
                        // language is then set to "en".
                        itemModel.Value.Description.Value = string.Format("{0} - {1}", category.Code, category.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode(), false));
                        itemModel.Value.DefaultLanguage.Value = "en";

                        Model.CategoriesAcquisitionFilterList.Value.AddChildNode(itemModel);
                    }
                }
            }

            InitializeCategoryAcqFilterTagElement();

            executeAcquisitionsSearch = true;

            InitializeTempAcqGridElement();

            InitializeGridAcquisitionsHeaderTitleSpanElement();

            using (System.Web.UI.HtmlTextWriter tw = CreateHtmlTextWriter())
            {
                _tagCategoryAcqFilterTag.Render(tw);
                _grdTempAcqGrid.Render(tw);
                _spnGridAcquisitionsHeaderTitleSpan.Render(tw);
            }

            return new EmptyResult();
        }

        protected override ActionResult DeleteCategoryAcqFilterTagInternal()
        {
            // With an empty selected code nothing is removed or rendered and the action returns an
            // empty result.
            if (DeleteCategoryAcqFilterTagSelected.Length > 0)
            {
                IEnumerable<CategoryRefDataModelValueNode> item = Model.CategoriesAcquisitionFilterList.Value
                    .Where(itemAcq => (string)itemAcq.Value.Code == DeleteCategoryAcqFilterTagSelected);
                
                // A code with no match in the list leaves it unchanged and writes no markup.
                if (item.Count() > 0)
                {
                    // Only the first entry whose code matches is removed; the duplicate check on
                    // selection keeps codes unique in the list.
                    Model.CategoriesAcquisitionFilterList.Value.RemoveChildNode(item.First());

                    InitializeCategoryAcqFilterTagElement();

                    executeAcquisitionsSearch = true;

                    InitializeTempAcqGridElement();

                    InitializeGridAcquisitionsHeaderTitleSpanElement();

                    using (System.Web.UI.HtmlTextWriter tw = CreateHtmlTextWriter())
                    {
                        _tagCategoryAcqFilterTag.Render(tw);
                        _grdTempAcqGrid.Render(tw);
                        _spnGridAcquisitionsHeaderTitleSpan.Render(tw);
                    }
                }
            }

            // Whether or not anything was removed, the action returns an empty result.
            return new EmptyResult();
        }

        #region Needs

        protected override ActionResult SelectCategoryNeedFilterInternal()
        {
            // Unlike the acquisitions action, this one does not clear an existing list, so new
            // selections are appended to the categories already chosen and only new codes are
            // added.
            if (Model.CategoriesNeedFilterList.Value == null)
            {
                Model.CategoriesNeedFilterList.Value = new NodeBase<CategoryRefDataModelValueNode>();
            }

            var model = GetModelInstance<CategoryTreeViewModel>(SelectCategoryNeedFilterPopupModelKey);
            if (model.SelectedCategories.HasValue
                && model.SelectedCategories.Value.ChildNodesCount > 0)
            {
                CategoryRefDataModel category;
                foreach (StringValueNode sc in model.SelectedCategories.Value.ChildNodes)
                {
                    category = CategoryRefDataCache.Instance.Get(sc.Value, model.ExtraCallBackArgument.Value);

                    var itemModel = new CategoryRefDataModelValueNode(category);
              
                    // The same code-based duplicate check applies, which is what stops re-selected
                    // categories from being added twice to the kept list.
                    if (Model.CategoriesNeedFilterList.Value.Where(item => item.Value.Code.Value == itemModel.Value.Code.Value).Count() == 0)
                    {
                        itemModel.Value.Description.Value = string.Format("{0} - {1}", category.Code, category.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode(), false));
                        itemModel.Value.DefaultLanguage.Value = "en";

                        Model.CategoriesNeedFilterList.Value.AddChildNode(itemModel);
                    }
                }
            }

            InitializeCategoryNeedFilterTagElement();

            executeNeedsSearch = true;

            InitializeTempNeedsGridElement();

            InitializeGridNeedsHeaderTitleSpanElement();

            // The needs grid and header are written after the tag, mirroring the acquisitions
            // category action.
            using (System.Web.UI.HtmlTextWriter tw = CreateHtmlTextWriter())
            {
                _tagCategoryNeedFilterTag.Render(tw);
                _grdTempNeedsGrid.Render(tw);
                _spnGridNeedsHeaderTitleSpan.Render(tw);
            }

            return new EmptyResult();
        }

        #endregion
    }
}
