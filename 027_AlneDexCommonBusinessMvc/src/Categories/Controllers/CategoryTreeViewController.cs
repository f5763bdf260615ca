/*
 * Drives a category picker that shows one or two lazily loaded category trees, each built from
 * cached reference data for one category type and catalog version. After the model is filled, it
 * turns the type codes into display names and can turn a category chosen in another type into a
 * filter: a service call maps that category to codes of the primary type, and those codes limit
 * which nodes appear. Node expansion, search and filter-toggle requests read the model state set
 * there, in particular IsFiltered and CodesFilter. The checked codes come back through
 * SelectTreeNodes, which stores them in the model and closes the modal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.UI;
using System.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Helpers.ViewElements;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using System.Web;
using System.IO;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Core;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;
using AlneDex.Services.Community.Contracts.Categories;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Helpers;
using AlneDex.CommonBusiness.Services.Contracts.Common;

namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers
{
    /// <summary>
    /// Class that represents the CategoryTreeView controller.
    /// </summary>
    /// <remarks>
    /// Check the comments of the base class <see cref="CategoryTreeViewControllerGenerated"/> to know more about this controller.
    /// </remarks>
    public class CategoryTreeViewController : CategoryTreeViewControllerGenerated
    {

        /// <summary>
        /// Method called after the dynamic model is constructed.
        /// </summary>
        protected override void OnAfterFillModel()
        {
            // The base call runs first so the model values read below are already filled in.
            base.OnAfterFillModel();

            #region Replacing Category Type Code with description

            // Each tree's type code is resolved to its cached name only when the code is set, so a
            // missing secondary tree leaves its name untouched.
            if (!String.IsNullOrEmpty(this.Model.CategoryTypeRefDataCodeToDisplay.Value))
            {
                this.Model.CategoryTypeRefDataNameToDisplay.Value =
                    CategoryTypeRefDataCache.Instance.Get(this.Model.CategoryTypeRefDataCodeToDisplay.Value).Name.Value;
            }

            if (!String.IsNullOrEmpty(this.Model.SecondaryCategoryTypeRefDataCodeToDisplay.Value))
            {
                this.Model.SecondaryCategoryTypeRefDataNameToDisplay.Value =
                    CategoryTypeRefDataCache.Instance.Get(this.Model.SecondaryCategoryTypeRefDataCodeToDisplay.Value).Name.Value;
            }
            #endregion

            #region Category filter

            // A filter is built only when both the filter type and the filter category code are
            // present; with either empty, IsFiltered keeps whatever value it already had.
            if (!string.IsNullOrEmpty(this.Model.FilterByCategoryTypeCode.Value)
                && !string.IsNullOrEmpty(this.Model.FilterByCategoryCode.Value))
            {
                var categoryType = CategoryTypeRefDataCache.Instance.Get(this.Model.FilterByCategoryTypeCode.Value);

                // The category is looked up by code, catalog version and type, so the same code
                // under another type or version does not match.
                var category = CategoryRefDataCache.Instance.Get(this.Model.FilterByCategoryCode.Value, this.Model.CategorizationCatalogVersion.Value.ToString(),
                    this.Model.FilterByCategoryTypeCode.Value);

                if (category != null)
                {
                    this.Model.IsFiltered.Value = true;
                    // The description joins the type name, the category code and the localized
                    // description, for example "Colors - C01 - Red".
                    this.Model.FilterByCategoryDescription.Value = String.Format("{0} - {1} - {2}",
                        categoryType.Name.GetValueFromCulture(CurrentUserContext.GetLanguageCode()),
                        category.Code,
                        category.Description.GetValueFromCulture(CurrentUserContext.GetLanguageCode())
                        );
                    // A fresh collection replaces any previous filter codes, so codes from an
                    // earlier request never build up.
                    this.Model.CodesFilter.Value = new NodeBase<StringValueNode>();

                    GetCategoryMappingsResponseMessage responseMessage = null;
                    CategoryRefDataDataContract origin = new CategoryRefDataDataContract();
                    origin.Code = this.Model.FilterByCategoryCode.Value;
                    origin.Norm = this.Model.FilterByCategoryTypeCode.Value;
                    using (CategoriesServiceClient categoriesServiceClient = new CategoriesServiceClient())
                    {
                        var request = new GetCategoryMappingsRequestMessage(CurrentUserContext);
                        request.CategoryRefDatas = new CustomListDataContract<CategoryRefDataDataContract>();
                        request.CategoryRefDatas.Add(origin);
                        // Mapping targets the primary displayed type, so the returned ToCode
                        // values can be compared directly with the codes in the primary tree.
                        request.ToNorm = this.Model.CategoryTypeRefDataCodeToDisplay.Value;

                        // The call is made inside the using block so the client is disposed as
                        // soon as the response is received.
                        responseMessage = categoriesServiceClient.GetCategoryMappings(request);
                    }

                    if (responseMessage != null && responseMessage.CategoryMapppings != null
                        && responseMessage.CategoryMapppings.Items != null
                        && responseMessage.CategoryMapppings.Items.Count > 0)
                    {
                        // Each mapped target code becomes one filter entry;
                        // GetNodesFromSubCategories later keeps only tree nodes whose code equals
                        // one of these values.
                        foreach (var cm in responseMessage.CategoryMapppings.Items)
                        {
                            this.Model.CodesFilter.Value.AddChildNode(new StringValueNode(cm.ToCode));
                        }
                    }
                    else
                    {
                        // With no mappings returned, the whole filter state is cleared so the tree
                        // shows unfiltered rather than empty.
                        this.Model.IsFiltered.Value = false;
                        this.Model.FilterByCategoryDescription.Value = "";
                        this.Model.FilterByCategoryCode.Value = "";
                        this.Model.FilterByCategoryTypeCode.Value = "";
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Various initialization.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            // The style block hides the checkbox of nodes whose rel attribute is "disabled" and
            // the icon of nodes whose haschilds attribute is "False", and sizes the scrolling
            // container that holds the tree.
            this.ViewData["CSS"] = "<style>"
    + @"li[rel=""disabled""] > a > ins.jstree-checkbox { display:none; } "
    + @"li[haschilds=""False""] > a > ins.jstree-icon { display:none; } "
    + @"div.CategoryScroll { height: 320px; width: 692px; overflow: auto; margin: 10px; border: 1px solid #666; padding: 8px; } "
    + @"</style>";
        }

        /// <summary>
        /// Internal implementation of CategoryTreeViewGetNodeChildren.
        /// </summary>
        /// <seealso cref="CategoryTreeViewGetNodeChildren"/>
        protected override IEnumerable<JsTreeNode> CategoryTreeViewGetNodeChildrenInternal(string nodeId)
        {
            // The primary tree always loads nodes of the primary display type, using the model's
            // catalog version when set and otherwise the resolver's current one.
            var catalogVersion = GetCatalogVersionToUse(this.Model.CategoryTypeRefDataCodeToDisplay.Value);

            return GetNodeChildren(nodeId, this.Model.CategoryTypeRefDataCodeToDisplay.Value, catalogVersion);
        }

        /// <summary>
        /// Internal implementation of CategoryTreeViewSecondaryGetNodeChildren.
        /// </summary>
        /// <seealso cref="CategoryTreeViewSecondaryGetNodeChildren"/>
        protected override IEnumerable<JsTreeNode> CategoryTreeViewSecondaryGetNodeChildrenInternal(string nodeId)
        {
            // Same as the primary tree, but driven by the secondary display type.
            var catalogVersion = GetCatalogVersionToUse(this.Model.SecondaryCategoryTypeRefDataCodeToDisplay.Value);

            return GetNodeChildren(nodeId, this.Model.SecondaryCategoryTypeRefDataCodeToDisplay.Value, catalogVersion);
        }

        /// <summary>
        /// Returns null for an empty or non-numeric nodeId, the roots of the type for a nodeId of
        /// "0", and the children of that category for any other number; for example "0" gives the
        /// roots, while "1500" gives the children of category "1500".
        /// </summary>
        private IEnumerable<JsTreeNode> GetNodeChildren(string nodeId, string categoryCode, string catalogVersion)
        {
            //Means first node so we return the catalog roots
            if (!String.IsNullOrEmpty(nodeId))
            {
                var roots = CategoryRefDataCache.Instance.GetRootsByCategoryTypeOwner(categoryCode, catalogVersion).ToList();

                long value;
                var success = Int64.TryParse(nodeId, out value);

                if(!success)
                    return null;

                // A nonzero id replaces the roots with the children of the category whose code is
                // the nodeId string itself.
                if (value != 0)
                {
                    //Means this is not the first node, it has a code associated, so we must present its children
                    roots = CategoryRefDataCache.Instance.GetChildrenByParentCategory(nodeId, categoryCode, catalogVersion).ToList();
                }


                return GetNodesFromSubCategories(roots, categoryCode, catalogVersion);
            }
            return null;
        }

        /// <summary>
        /// Turns categories into jsTree nodes whose v list holds, in order, the localized
        /// description, the code, a selectable flag, a has-children flag ("1" or "0") and an inline
        /// style; returns null when the input is null or no node is built.
        /// </summary>
        private IEnumerable<JsTreeNode> GetNodesFromSubCategories(List<CategoryRefDataModel> subCategories, string categoryCode, string catalogVersion)
        {
            if (subCategories != null)
            {
                List<JsTreeNode> treeNodeList = new List<JsTreeNode>();

                // Under a filter only categories whose code matches a filter code are kept; the
                // join yields one row per match, so a code listed twice in the filter yields that
                // category twice.
                if (this.Model.IsFiltered.Value.Value)
                {
                    subCategories = new List<CategoryRefDataModel>(from c in subCategories
                                                    join filterCode in this.Model.CodesFilter.Value.ChildNodes on c.Code.Value equals filterCode.Value
                                                    select c);
                }

                bool hasChildren = false;

                List<CategoryRefDataModel> childNodes = null;
                foreach (var subcategory in subCategories)
                {
                    // When filtered, the stored HasChilds flag is not used: the children are
                    // loaded from the cache, and the node counts as expandable only if at least
                    // one child's code is among the filter codes.
                    if (this.Model.IsFiltered.Value.Value)
                    {
                        childNodes = childNodes = CategoryRefDataCache.Instance.GetChildrenByParentCategory(subcategory.Code.Value, categoryCode, catalogVersion).
                            OrderBy(inList => inList.Code.Value).ToList();

                        if (childNodes != null && childNodes.Count() > 0)
                        {
                            // In this branch IsFiltered is true, so the result rests on the filter
                            // check; for example, with filter codes {"B2"} and children "B1" and
                            // "B2", hasChildren becomes true, while with children "B1" and "B3"
                            // alone it stays false.
                            if (!this.Model.IsFiltered.Value.Value || this.Model.CodesFilter.Value.ChildNodes.Any(p_categoryFilter => childNodes.FirstOrDefault(p_childNode => p_categoryFilter.Value == p_childNode.Code.Value) != null))
                            {
                                hasChildren = true;
                            }
                            else
                                hasChildren = false;
                        }
                        else
                            hasChildren = false;
                    }
                    else
                    {
                        // Here IsFiltered is false, so the condition reduces to the category's
                        // stored HasChilds flag.
                        if (subcategory.HasChilds.Value.Value && (!this.Model.IsFiltered.Value.Value || this.Model.CodesFilter.Value.ChildNodes.Any(p_categoryFilter => false)))
                        {
                            hasChildren = true;
                        }
                        else
                            hasChildren = false;
                    }
                    var node = new JsTreeNode();
                    var treeviewData = new List<string>();
                    treeviewData.Add(subcategory.Description.GetValueFromCulture(CurrentUserContext.GetLanguageCode()));


                    // The selection rule picks the selectable flag: under All it is left empty,
                    // while Interest and MainCategory give "0" when the category is marked not
                    // selectable for that rule and "1" otherwise.
                    switch (this.Model.CategorySelectionRuleToDisplay.Value.Value)
                    {
                        case (int)CategorizationRulesDataContract.All:
                            treeviewData.Add(subcategory.Code.Value);
                            treeviewData.Add("");
                            treeviewData.Add(hasChildren ? "1" : "0");
                            // A node is hidden only when VisibleNode holds an explicit false; a
                            // missing or null value keeps it visible.
                            treeviewData.Add(!subcategory.VisibleNode.HasValue || !subcategory.VisibleNode.Value.HasValue || subcategory.VisibleNode.Value.Value ? "" : "display: none");
                            break;
                        case (int)CategorizationRulesDataContract.Interest:
                            treeviewData.Add(subcategory.Code.Value);
                            treeviewData.Add(subcategory.NotSelectableForInterests.Value.Value ? "0" : "1");
                            treeviewData.Add(hasChildren ? "1" : "0");
                            treeviewData.Add(!subcategory.VisibleNode.HasValue || !subcategory.VisibleNode.Value.HasValue || subcategory.VisibleNode.Value.Value ? "" : "display: none");
                            break;
                        case (int)CategorizationRulesDataContract.MainCategory:
                            treeviewData.Add(subcategory.Code.Value);
                            treeviewData.Add(subcategory.NotSelectableForMainCategory.Value.Value ? "0" : "1");
                            treeviewData.Add(hasChildren ? "1" : "0");
                            treeviewData.Add(!subcategory.VisibleNode.HasValue || !subcategory.VisibleNode.Value.HasValue || subcategory.VisibleNode.Value.Value ? "" : "display: none");
                            break;
                    }

                    // If the selection rule matches none of the three cases, the node carries only
                    // its description.
                    node.v = treeviewData;
                    treeNodeList.Add(node);
                }
                if (treeNodeList.Count <= 0)
                    return null;
                // The list is copied to an array before it is returned.
                return treeNodeList.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Internal implementation of CategoryTreeViewSearchTreeNodes.
        /// </summary>
        /// <seealso cref="CategoryTreeViewSearchTreeNodes"/>
        protected override IEnumerable<string> CategoryTreeViewSearchTreeNodesInternal(string searchText)
        {
            // Search in the primary tree is scoped to the primary display type.
            return CategoryTreeViewSearch(searchText, this.Model.CategoryTypeRefDataCodeToDisplay.Value);
        }

        /// <summary>
        /// Internal implementation of CategoryTreeViewSecondarySearchTreeNodes.
        /// </summary>
        /// <seealso cref="CategoryTreeViewSecondarySearchTreeNodes"/>
        protected override IEnumerable<string> CategoryTreeViewSecondarySearchTreeNodesInternal(string searchText)
        {
            // Search in the secondary tree is scoped to the secondary display type.
            return CategoryTreeViewSearch(searchText, this.Model.SecondaryCategoryTypeRefDataCodeToDisplay.Value);
        }

        /// <summary>
        /// Search uses the same catalog version as node loading and passes the current selection
        /// rule to the cache.
        /// </summary>
        private IEnumerable<string> CategoryTreeViewSearch(string searchText, string categoryCode)
        {
            var catalogVersion = GetCatalogVersionToUse(categoryCode);

            var searchResults = CategoryRefDataCache.Instance.SearchTreeNodes(searchText, categoryCode, (CategorizationRulesDataContract)this.Model.CategorySelectionRuleToDisplay.Value.Value, catalogVersion);

            var list = new List<CategoryRefDataModel>();
            if (searchResults != null && searchResults.Count > 0)
            {
                foreach (var searchResult in searchResults)
                {
                    list.Add(searchResult);
                }

                // Each code becomes a "#" prefixed node id and duplicates are dropped, so results
                // "A1", "A1" and "B2" give "#A1" and "#B2"; with no results the method returns
                // null, not an empty sequence.
                return list.ConvertAll(item => "#" + item.Code.Value).Distinct();
            }
            return null;
        }

        /// <summary>
        /// An explicit catalog version on the model wins; without one, the current version is
        /// resolved for the given category type and user context.
        /// </summary>
        private string GetCatalogVersionToUse(string categoryTypeCode)
        {
            if (this.Model.CategorizationCatalogVersion != null && this.Model.CategorizationCatalogVersion.HasValue)
            {
                return this.Model.CategorizationCatalogVersion.Value.ToString();
            }
            else
            {
                return CurrentCategorizationCatalogVersionResolver.GetCurrentCatalogVersionAsString(CurrentUserContext, categoryTypeCode);
            }
        }

        /// <summary>
        /// Receives the checked codes of both trees as comma-separated strings, such as "A1,B2",
        /// which becomes two entries.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectTreeNodes(string checkedNodes, string checkedNodesSecondary)
        {
            // The primary selection is always replaced, so an empty checkedNodes leaves it as an
            // empty collection.
            this.Model.SelectedCategories.Value = new NodeBase<StringValueNode>();
            if (!String.IsNullOrEmpty(checkedNodes))
            {
                foreach (string code in checkedNodes.Split(','))
                {
                    this.Model.SelectedCategories.Value.AddChildNode(new StringValueNode(code));
                }
            }

            // The secondary selection is replaced only when codes were sent; otherwise its
            // previous value is kept.
            if (!String.IsNullOrEmpty(checkedNodesSecondary))
            {
                this.Model.SelectedSupplementaryCategories.Value = new NodeBase<StringValueNode>();
                foreach (string code in checkedNodesSecondary.Split(','))
                {
                    this.Model.SelectedSupplementaryCategories.Value.AddChildNode(new StringValueNode(code));
                }
            }

            // After the selection is stored, the modal is closed and the opener's callback is run.
            return CloseModalAndCallOpenerCallBackAction();
        }

        /// <summary>
        /// Builds the URL of an action for the current model, with the given argument set to the
        /// literal "[0]" so that client script can replace it with a real value later.
        /// </summary>
        private string getURL(String arg, String action)
        {
            StringBuilder writer = new StringBuilder();
            TextWriter sw = new StringWriter(writer);
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add(arg, "[0]");

            MVCHelper.WriteUrl(sw, this.ModelKey.Value, AreaName, ControllerName, action, dic);
            return sw.ToString();
        }

        protected override ActionResult IsIESubmitInternal()
        {
            // The value passed in the request is copied onto the model, and nothing is rendered
            // back.
            this.Model.IsIE.Value = IsIESubmitIsIEResultPlaceholder;
            return new EmptyResult();
        }

        protected override ActionResult HasMoreResultsSubmitInternal()
        {
            // The information div is set up before the new HasMoreResults value is stored, and is
            // then rendered straight to the response.
            InitializeInformationDivElement();

            this.Model.HasMoreResults.Value = HasMoreResultsSubmitHasMoreResultsResultPlaceholder;

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _divInformationDiv.Render(writer);
            }
            return new EmptyResult();
        }

        public override void InitializeSubmitJavascriptInitFormElement()
        {
            // The base script is built first and then overwritten by the script assembled here.
            base.InitializeSubmitJavascriptInitFormElement();

            var scriptSubmitJavascriptInitForm = new StringBuilder();

            scriptSubmitJavascriptInitForm.Append("$(document).ready(function() {");
            scriptSubmitJavascriptInitForm.Append(String.Format("window.isIEURL = {0};", getURL("IsIEResultPlaceholder", "IsIESubmit")));
            // On page load the browser reports whether it is Internet Explorer by calling the
            // IsIESubmit URL with "[0]" replaced by "true" or "false".
            scriptSubmitJavascriptInitForm.Append("getAction(window.isIEURL.replace('[0]', (detectIE() ? 'true':'false')));");
            scriptSubmitJavascriptInitForm.Append("});");

            scriptSubmitJavascriptInitForm.Append("$(function() {");
            // The HasMoreResultsSubmit URL is only stored on window, with its "[0]" left in place
            // for a later script to fill.
            scriptSubmitJavascriptInitForm.Append(String.Format("window.hasMoreResultsURL = {0};", getURL("HasMoreResultsResultPlaceholder",
                "HasMoreResultsSubmit")));
            scriptSubmitJavascriptInitForm.Append("});");

            this._scrSubmitJavascriptInitForm.Text = new StringValueWrapper(scriptSubmitJavascriptInitForm.ToString());
        }

        /// <summary>
        /// Implementation of ApplyFilter.
        /// </summary>
        /// <seealso cref="ApplyFilter"/>
        protected override ActionResult ApplyFilterInternal()
        {
            // The flag is set before the elements are re-initialized so that the filter cell and
            // the tree pick up the filtered state.
            this.Model.IsFiltered.Value = true;
            InitializeCellFilterElement();
            InitializeCategoryTreeViewElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The filter cell is written before the tree, and both go into one response.
                WriteCell(writer, this._tdCellFilter);

                this._tvCategoryTreeView.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Implementation of ClearFilter.
        /// </summary>
        /// <seealso cref="ClearFilter"/>
        protected override ActionResult ClearFilterInternal()
        {
            // Mirrors ApplyFilterInternal with the flag cleared, so the re-rendered tree no longer
            // limits nodes to the filter codes.
            this.Model.IsFiltered.Value = false;
            InitializeCellFilterElement();
            InitializeCategoryTreeViewElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteCell(writer, this._tdCellFilter);

                this._tvCategoryTreeView.Render(writer);
            }
            return new EmptyResult();
        }
    }
}
