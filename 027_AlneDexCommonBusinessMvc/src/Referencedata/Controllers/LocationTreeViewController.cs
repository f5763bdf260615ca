/*
 * Backs a location picker rendered as a jsTree. IndexInternal chooses the heading and the
 * comma-separated list of root codes. The tree then asks GetNodeChildren for each level and
 * LocationTreeViewSearch for matches, and SelectTreeNodes or CancelInternal closes the modal.
 * Child and search requests read the code list that IndexInternal stored in
 * Model.LocationRefDataCodeListToDisplay, so Index has to run first for the tree to be restricted.
 * All location data comes from LocationRefDataCache.
 */
using AlneDex.CommonBusiness.Messaging.DataContracts.Referencedata;
using AlneDex.CommonBusiness.Mvc.Referencedata.Controllers.Generated;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.TextHelpers;

namespace AlneDex.CommonBusiness.Mvc.Referencedata.Controllers
{
    public partial class LocationTreeViewController : LocationTreeViewControllerGenerated
    {
        protected override System.Web.Mvc.ActionResult IndexInternal()
        {
            // These are the default scope and the generic label; both are replaced below when
            // RootCode is supplied.
            Model.LocationRefDataCodeListToDisplay.Value = IndexLocationRefDataCodeList;

            Model.LocationNameToDisplay.Value = Mvc.Helpers.CommonBusinessSentences.ReferenceDataMessages.World.Value;

            if (!string.IsNullOrEmpty(Model.RootCode.Value))
            {
                // A root code missing from the cache keeps the generic world label.
                var location = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.Get(Model.RootCode.Value);
                if (location != null)
                    Model.LocationNameToDisplay.Value = location.HtmlCode.Value;
                // This is set even when the cache lookup above failed, so the tree is rooted at
                // RootCode whether or not the cache knows it.
                Model.LocationRefDataCodeListToDisplay.Value = Model.RootCode.Value;
            }
            return base.IndexInternal();
        }

        protected override void OnAfterFillModel()
        {
            base.OnAfterFillModel();
        }

        public override void InitializeElements()
        {
            base.InitializeElements();

            // The first rule hides checkboxes on nodes rendered with rel="disabled", and the
            // second hides the expand icon where haschilds is False; the last rule sizes the
            // scrolling container.
            ViewData["CSS"] = @"<style> li[rel=""disabled""] > a > ins.jstree-checkbox { display:none; } li[haschilds=""False""] > a > ins.jstree-icon { display:none; } div.LocationScroll { height: 320px; width: 692px; overflow: auto; margin: 10px; border: 1px solid #666; padding: 8px; } </style>";
        }



        protected override IEnumerable<JsTreeNode> LocationTreeViewGetNodeChildrenInternal(string nodeId)
        {
            return GetNodeChildren(nodeId, Model.LocationRefDataCodeListToDisplay.Value);
        }



        protected override System.Collections.Generic.IEnumerable<string> LocationTreeViewSearchTreeNodesInternal(string searchText)
        {
            // An unset code list is passed as null rather than as an empty array.
            return LocationTreeViewSearch(searchText, Model.LocationRefDataCodeListToDisplay.HasValue ? Model.LocationRefDataCodeListToDisplay.Value.Split(',') : null);
        }

        private IEnumerable<string> LocationTreeViewSearch(string searchText, string[] countries)
        {
                var list = LocationRefDataCache.Instance.SearchTreeNodes(searchText);
            var locationList = new List<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>();
                if (list.Count > 0)
                {
                    foreach (var location in list)
                    {
                        locationList.Add(location);
                    }
                    // Each match becomes a "#"-prefixed id, so code "AB" gives "#AB", and
                    // duplicates are dropped; when nothing matches, the method returns null rather
                    // than an empty sequence.
                    return (locationList.ConvertAll((item => "#" + (string)item.Code))).Distinct();
                }
            return null;
        }

        private IEnumerable<JsTreeNode> GetNodeChildren(string nodeId, string LocationCodeList)
        {
            // A missing list is turned into "" so that the Split calls cannot fail; "".Split(',')
            // yields one empty entry.
            if (string.IsNullOrEmpty(LocationCodeList))
            {
                LocationCodeList = "";
            }

            // An empty nodeId falls through and returns null.
            if (!string.IsNullOrEmpty(nodeId))
            {

                List<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel> children = null;
                bool canNotSelectParents = true;
                // "0" is the id requested for the top level, whose roots come from the code list;
                // any other id is treated as a parent location code.
                if (nodeId == "0")
                {
                    children = LocationRefDataCache.Instance.GetLocationRoots(LocationCodeList.Split(',')).ToList();

                    // The flag turns false only when parent selection is explicitly off and
                    // RootCode occurs in the list, which is a substring test on the comma-joined
                    // string; that makes every root-level node unselectable below.
                    if (Model.CanSelectParentLevels != null && Model.CanSelectParentLevels.HasValue && Model.CanSelectParentLevels.Value == false && Model.RootCode.HasValue && !string.IsNullOrEmpty(Model.RootCode.Value) && LocationCodeList.Contains(Model.RootCode.Value))
                    {
                        canNotSelectParents = false;
                    }
                }
                else
                {
                    children = LocationRefDataCache.Instance.GetChildrenByParentLocation(nodeId).ToList();
                }

                if (children != null)
                {
                    List<JsTreeNode> result = new List<JsTreeNode>();
                    foreach (var child in children)
                    {
                        // A second cache lookup for each child decides whether the node is shown
                        // as expandable.
                        var grandChildren = LocationRefDataCache.Instance.GetChildrenByParentLocation(child.Code);
                        bool hasChildren = (grandChildren != null && grandChildren.Count() > 0);
                        // Nodes with children are always marked unselectable, and at root level
                        // with the flag cleared every node is; otherwise a leaf keeps whatever
                        // NotSelectable already held.
                        if (!canNotSelectParents || hasChildren)
                        {
                            child.NotSelectable.Value = true;
                        }

                        // The values are positional: localized description, code, "1" if
                        // selectable or "0" if not, "1" or "0" for children, then fixed "",
                        // "false" and "".
                        result.Add(new JsTreeNode
                        {
                            v = new List<string> { child.Description.GetValueFromCulture(CurrentUserContext.GetLanguageCode(), false), child.Code, child.NotSelectable.Value.Value ? "0" : "1", hasChildren ? "1" : "0", "", "false", "" }
                        });
                    }
                    return result.ToArray();
                }
            }
            return null;
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectTreeNodes(string checkedNodes, string checkedNodesSecondary)
        {
            // The selection is replaced, not merged: an empty checkedNodes leaves an empty set,
            // and each comma-separated entry becomes one node, duplicates included.
            Model.SelectedLocations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();

            if (!string.IsNullOrEmpty(checkedNodes))
            {
                foreach (var node in checkedNodes.Split(','))
                {
                    Model.SelectedLocations.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(node));
                }
            }

            return CloseModalAndCallOpenerCallBackAction();
        }



        protected override ActionResult CancelInternal()
        {
            // Unlike SelectTreeNodes, this leaves SelectedLocations as it was.
            return CloseModal();
        }
    }
}
