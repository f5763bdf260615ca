/*
 * Backs a tree view for picking industrial classification codes. IndexInternal sets the code list
 * and the title, and OnAfterFillModel turns a comma-separated string of earlier picks into a node
 * list. Each expand request asks the shared cache for roots or for one parent's children and
 * builds JsTreeNode entries that flag whether a node has children and whether it was picked
 * before. Search returns "#"-prefixed codes. SelectTreeNodes stores the checked ids and closes
 * through the opener callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Referencedata;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.CommonBusiness.Mvc.Referencedata.Controllers.Generated;


namespace AlneDex.CommonBusiness.Mvc.Referencedata.Controllers
{
    public class IndustrialClassificationTreeViewController : IndustrialClassificationTreeViewControllerGenerated
    {
      protected override ActionResult IndexInternal()
        {
            // Both display values are assigned before the base Index logic runs.
            Model.IndustrialClassificationRefDataCodeListToDisplay.Value = IndexIndustrialClassificationRefDataCodeList;
            // And now the title
            Model.IndustrialClassificationNameToDisplay.Value = "CIIU";
            return base.IndexInternal();
        }

        protected override void OnAfterFillModel()
        {
            base.OnAfterFillModel();

            // A null or empty selection string skips parsing, so PreviouslySelectedCodesList keeps
            // whatever value it already had.
            if
                (Model.SelectedCodes != null && Model.SelectedCodes.Value != null &&
                 !string.IsNullOrEmpty(Model.SelectedCodes.Value))
            {
                // Split keeps spaces and empty pieces: "A01, B02" yields "A01" and " B02", and
                // "A01,,B02" adds an empty code.
                string[] checkedCodesArray = Model.SelectedCodes.Value.Split(',');
                Model.PreviouslySelectedCodesList.Value = new NodeBase<StringValueNode>();

                foreach (var checkedCode in checkedCodesArray)
                {
                    Model.PreviouslySelectedCodesList.Value.AddChildNode(new StringValueNode(checkedCode));
                }
            }
        }

      
        public override void InitializeElements()
        {
            base.InitializeElements();
          
            // The rules hide the checkbox on items whose rel is "disabled" and the icon on items
            // whose haschilds is "False", and they size the scroll container.
            ViewData["CSS"] =
                "<style> " +
                "li[rel=\"disabled\"] > a > ins.jstree-checkbox { display:none; } " +
                "li[haschilds=\"False\"] > a > ins.jstree-icon { display:none; } " +
                "div.IndustrialClassificationScroll { height: 320px; width: 692px; overflow: auto; margin: 10px; border: 1px solid #666; padding: 8px; }" +
                " </style>";
        }

        protected override IEnumerable<JsTreeNode> IndustrialClassificationTreeViewGetNodeChildrenInternal(string nodeId)
        {
            // Passes on the code list that IndexInternal set.
            return GetNodeChildren(nodeId, Model.IndustrialClassificationRefDataCodeListToDisplay.Value);
        }

        protected override IEnumerable<string> IndustrialClassificationTreeViewSearchTreeNodesInternal(string searchText)
        {
            return IndustrialClassificationTreeViewSearch(searchText);
        }

        private IEnumerable<string> IndustrialClassificationTreeViewSearch(string searchText)
        {
            // remove the endingsuffix from the search string
            searchText = searchText.Split('_')[0];
            var results = IndustrialClassificationRefDataCache.Instance.SearchTreeNodesWithoutAncestors(searchText);

            List<IndustrialClassificationRefDataModel> nodes = new List<IndustrialClassificationRefDataModel>();
            // No match returns null, not an empty sequence, so callers must handle null.
            if (results.Count > 0)
            {
                foreach (IndustrialClassificationRefDataModel industrialClassification in results)
                {
                    nodes.Add(industrialClassification);
                }
                // Each code gets a "#" prefix ("A01" becomes "#A01"), and Distinct drops repeats.
                return nodes.ConvertAll(item => "#" + (string)item.Code).Distinct();
            }
            return null;
        }

     

        private IEnumerable<JsTreeNode> GetNodeChildren(string nodeId, string IndustrialClassificationCodeList)
        {
            // Declared outside the loop, so it stays false for every node when there are no
            // earlier picks and is set again for each node otherwise.
            bool existsOnList = false;
            var hasPreviouslySelectedValues = Model.PreviouslySelectedCodesList != null 
                                              && Model.PreviouslySelectedCodesList.Value != null
                                                   && Model.PreviouslySelectedCodesList.Value.ChildNodes != null
                                                  &&
                                                  Model.PreviouslySelectedCodesList.Value.ChildNodesCount > 0;
            // A null or empty id returns null.
            if (!string.IsNullOrEmpty(nodeId))
            {
                List<IndustrialClassificationRefDataModel> IndustrialClassificationNodes = null;
                // The id "0" stands for the top level and loads the roots, and any other id loads
                // that code's children.
                if (nodeId != "0")
                {
                    IndustrialClassificationNodes = IndustrialClassificationRefDataCache.Instance.GetChildrenByParent(nodeId).ToList();
                }
                else
                {
                    IndustrialClassificationNodes = IndustrialClassificationRefDataCache.Instance.GetRoots().ToList();
                }

                if (IndustrialClassificationNodes != null)
                {
                    var res = new List<JsTreeNode>();
                    foreach (var IndustrialClassificationNode in IndustrialClassificationNodes)
                    {
                        if (hasPreviouslySelectedValues)
                        {
                            // The match is exact and case-sensitive, so " B02" from a "A01, B02"
                            // selection never matches "B02".
                            var result = Model.PreviouslySelectedCodesList.Value.ChildNodes.FirstOrDefault(o => o.Value.Equals((string)IndustrialClassificationNode.Code));

                            existsOnList = result != null;
                        }

                        // A second cache lookup per node decides whether it can expand.
                        var children = IndustrialClassificationRefDataCache.Instance.GetChildrenByParent((string)IndustrialClassificationNode.Code);
                        bool hasChilds = children != null && children.Count() > 0;

                        // The value list has seven slots in this order: description in the user's
                        // language, code, "1", child flag "1"/"0", empty, earlier-pick flag as
                        // "True"/"False", and empty.
                        res.Add(new JsTreeNode()
                        {
                            v = new List<string>() {
                            IndustrialClassificationNode.Description.GetValueFromCulture(this.CurrentUserContext.GetLanguageCode(), false),
                            (string)IndustrialClassificationNode.Code,
                            "1",
                            hasChilds?"1":"0",
                            "",
                            existsOnList.ToString(),
                            ""
                        }
                        });
                    }

                    return res.ToArray();
                }
            }
            return null;
        }


        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectTreeNodes(string checkedNodes, string checkedNodesSecondary)
        {
            // Each call replaces any earlier selection with a new list.
            Model.SelectedIndustrialClassifications.Value = new NodeBase<StringValueNode>();

            // An empty checkedNodes leaves the selection list empty, and the callback still runs.
            if (!string.IsNullOrEmpty(checkedNodes))
            {
                foreach (var itemid in checkedNodes.Split(','))
                {
                  
                    Model.SelectedIndustrialClassifications.Value.AddChildNode(new StringValueNode(itemid));
                }
            }

            return CloseAndCallOpenerCallBackAction();
        }

        protected override System.Web.Mvc.ActionResult CancelInternal()
        {
            // Cancel closes without touching the selection.
            return Close();
        }

    }
}
