/*
 * Converts between the MVC layer's tree-model nodes and the service layer's list data contracts.
 * Every method is an overload named Transform, and the compiler picks one by the generic types of
 * its arguments. Overloads taking a node and a contract list build a parent node whose children
 * wrap each contract item. Overloads taking only a node walk its children and collect their values
 * into a contract list. Both directions copy the has-more flag between HasMoreChildNodes and
 * HasMoreEntities, and the static methods keep no shared state, so call order does not matter.
 */
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.Mvc.Community.Companies.Models
{
  public static partial class CompaniesModelsAdapter
  {
        /// <summary>
        /// Collects the values held by node's children into a new contract list. For example, take
        /// three children: the first has no value, the second holds a Value whose own HasValue is
        /// false, and the third holds a full value. The result has one item, with HasMoreEntities
        /// copied from node.
        /// </summary>
        public static CustomListDataContract<CompanyGroupDetailFieldTypeDataContract> Transform(NodeBase<CompanyGroupDetailFieldTypeValueNode> node)
        {
            // A null node or a node with no children returns this instance, and this method never
            // assigns its Items, so callers should not count on an empty CustomList in that case.
            CustomListDataContract<CompanyGroupDetailFieldTypeDataContract> dcList = new CustomListDataContract<CompanyGroupDetailFieldTypeDataContract>();

              // ChildNodes is only enumerated once ChildNodesCount shows at least one child.
              if (node != null && node.ChildNodesCount > 0)
              {
                  // The instance created above is replaced here, so the non-empty path returns a
                  // contract whose Items and HasMoreEntities were both set below.
                  dcList = new CustomListDataContract<CompanyGroupDetailFieldTypeDataContract>();
                  // Items starts empty and grows only by children that pass both value checks, so
                  // its count can be lower than ChildNodesCount.
                  dcList.Items = new CustomList<CompanyGroupDetailFieldTypeDataContract>();
                  // The flag is copied as it stands, however many children end up being kept.
                  dcList.HasMoreEntities = node.HasMoreChildNodes;
                  // Kept values are appended in the order ChildNodes yields the children.
                  foreach (CompanyGroupDetailFieldTypeValueNode valueNode in node.ChildNodes)
                  {
                    // A child without a value is skipped rather than added as an empty entry.
                    if (valueNode.HasValue)
                    {
                        var vvalue = valueNode.Value;
                        // Both the node's HasValue and its Value's HasValue must be true before
                        // anything is added.
                        if (vvalue.HasValue)
                        {
                            // Adds the inner Value, read through valueNode.Value again rather than
                            // through the vvalue local.
                            dcList.Items.Add(valueNode.Value.Value);
                        }
                    }
                  }
              }

              return dcList;
        }

        /// <summary>
        /// Builds a node from a contract list, and never returns null. When enumDcList has entries,
        /// the result is a new node rather than the list argument. Passing a list with five
        /// children and a contract list of two items returns a node with exactly two children. The
        /// caller's list object keeps its five children, because only the local parameter is
        /// reassigned.
        /// </summary>
        public static NodeBase<NARPTypeValueNode> Transform(NodeBase<NARPTypeValueNode> list, CustomListDataContract<NARPTypeDataContract> enumDcList)
        {
            // Without this guard, a null list paired with a null or empty enumDcList would come
            // back as null.
            if (list == null)
                list = new NodeBase<NARPTypeValueNode>();

            // Emptiness is judged by Count, while the children below are taken from Items.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Starting from a new node keeps any children already in list out of the result.
                list = new NodeBase<NARPTypeValueNode>();
                // Copies the has-more flag, so the reverse Transform overload can carry it back
                // into a contract list.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // One child is added per contract item, in Items order, and each child wraps its
                // item through the value node's constructor.
                foreach (NARPTypeDataContract entityDc in enumDcList.Items)
                    list.AddChildNode(new NARPTypeValueNode(entityDc));
            }
            // A null or empty enumDcList returns list untouched, or the empty node created above.
            return list;
        }

        /// <summary>
        /// Filters NARP children the same way as the overload above. A node with two valued
        /// children and HasMoreChildNodes true yields two items and HasMoreEntities true.
        /// </summary>
        public static CustomListDataContract<NARPTypeDataContract> Transform(NodeBase<NARPTypeValueNode> node)
        {
            // Returned as is for a null or childless node, without Items assigned here.
            CustomListDataContract<NARPTypeDataContract> dcList = new CustomListDataContract<NARPTypeDataContract>();

              if (node != null && node.ChildNodesCount > 0)
              {
                  dcList = new CustomListDataContract<NARPTypeDataContract>();
                  dcList.Items = new CustomList<NARPTypeDataContract>();
                  // Set before the loop, so the flag holds even when every child is then skipped.
                  dcList.HasMoreEntities = node.HasMoreChildNodes;
                  foreach (NARPTypeValueNode valueNode in node.ChildNodes)
                  {
                    if (valueNode.HasValue)
                    {
                        var vvalue = valueNode.Value;
                        // Children failing this check leave no gap, and later values move up in
                        // Items.
                        if (vvalue.HasValue)
                        {
                            dcList.Items.Add(valueNode.Value.Value);
                        }
                    }
                  }
              }

              return dcList;
        }

        /// <summary>
        /// Builds CompanySizeType nodes. A null list and a one-item contract list with
        /// HasMoreEntities false give a new node with one CompanySizeTypeValueNode child and
        /// HasMoreChildNodes false.
        /// </summary>
        public static NodeBase<CompanySizeTypeValueNode> Transform(NodeBase<CompanySizeTypeValueNode> list, CustomListDataContract<CompanySizeTypeDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<CompanySizeTypeValueNode>();

            // For an empty contract list, a non-null list comes back as the same object with its
            // existing children and flag.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Replacing the node here means the result never mixes old children with new ones.
                list = new NodeBase<CompanySizeTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (CompanySizeTypeDataContract entityDc in enumDcList.Items)
                    list.AddChildNode(new CompanySizeTypeValueNode(entityDc));
            }
            return list;
        }

        /// <summary>
        /// Reverse of the overload above. Running a node through both overloads keeps only the
        /// children whose values pass both checks.
        /// </summary>
        public static CustomListDataContract<CompanySizeTypeDataContract> Transform(NodeBase<CompanySizeTypeValueNode> node)
        {
            CustomListDataContract<CompanySizeTypeDataContract> dcList = new CustomListDataContract<CompanySizeTypeDataContract>();

              if (node != null && node.ChildNodesCount > 0)
              {
                  dcList = new CustomListDataContract<CompanySizeTypeDataContract>();
                  dcList.Items = new CustomList<CompanySizeTypeDataContract>();
                  // The flag comes from the parent node, not from any child.
                  dcList.HasMoreEntities = node.HasMoreChildNodes;
                  foreach (CompanySizeTypeValueNode valueNode in node.ChildNodes)
                  {
                    if (valueNode.HasValue)
                    {
                        var vvalue = valueNode.Value;
                        if (vvalue.HasValue)
                        {
                            dcList.Items.Add(valueNode.Value.Value);
                        }
                    }
                  }
              }

              return dcList;
        }

        /// <summary>
        /// Node-building overload for CompanyTypeSearchOrderParam items, with the same null and
        /// empty handling: the result is never null.
        /// </summary>
        public static NodeBase<CompanyTypeSearchOrderParamValueNode> Transform(NodeBase<CompanyTypeSearchOrderParamValueNode> list, CustomListDataContract<CompanyTypeSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<CompanyTypeSearchOrderParamValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyTypeSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // The children keep the same order as Items.
                foreach (CompanyTypeSearchOrderParamDataContract entityDc in enumDcList.Items)
                    list.AddChildNode(new CompanyTypeSearchOrderParamValueNode(entityDc));
            }
            return list;
        }

        /// <summary>
        /// Collects CompanyTypeSearchOrderParam values, so a childless node returns the first
        /// instance with HasMoreEntities left unset by this method.
        /// </summary>
        public static CustomListDataContract<CompanyTypeSearchOrderParamDataContract> Transform(NodeBase<CompanyTypeSearchOrderParamValueNode> node)
        {
            CustomListDataContract<CompanyTypeSearchOrderParamDataContract> dcList = new CustomListDataContract<CompanyTypeSearchOrderParamDataContract>();

              if (node != null && node.ChildNodesCount > 0)
              {
                  dcList = new CustomListDataContract<CompanyTypeSearchOrderParamDataContract>();
                  dcList.Items = new CustomList<CompanyTypeSearchOrderParamDataContract>();
                  dcList.HasMoreEntities = node.HasMoreChildNodes;
                  foreach (CompanyTypeSearchOrderParamValueNode valueNode in node.ChildNodes)
                  {
                    if (valueNode.HasValue)
                    {
                        var vvalue = valueNode.Value;
                        // Only values passing both HasValue checks reach Items.
                        if (vvalue.HasValue)
                        {
                            dcList.Items.Add(valueNode.Value.Value);
                        }
                    }
                  }
              }

              return dcList;
        }

        /// <summary>
        /// Node-building overload for CompanyRegistryConfigSearchOrderParam items. Non-empty input
        /// always yields a new node.
        /// </summary>
        public static NodeBase<CompanyRegistryConfigSearchOrderParamValueNode> Transform(NodeBase<CompanyRegistryConfigSearchOrderParamValueNode> list, CustomListDataContract<CompanyRegistryConfigSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<CompanyRegistryConfigSearchOrderParamValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyRegistryConfigSearchOrderParamValueNode>();
                // HasMoreChildNodes mirrors HasMoreEntities whether the contract list has one item
                // or many.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (CompanyRegistryConfigSearchOrderParamDataContract entityDc in enumDcList.Items)
                    list.AddChildNode(new CompanyRegistryConfigSearchOrderParamValueNode(entityDc));
            }
            return list;
        }

        /// <summary>
        /// A node of four children with one valueless child yields three
        /// CompanyRegistryConfigSearchOrderParam items.
        /// </summary>
        public static CustomListDataContract<CompanyRegistryConfigSearchOrderParamDataContract> Transform(NodeBase<CompanyRegistryConfigSearchOrderParamValueNode> node)
        {
            CustomListDataContract<CompanyRegistryConfigSearchOrderParamDataContract> dcList = new CustomListDataContract<CompanyRegistryConfigSearchOrderParamDataContract>();

              if (node != null && node.ChildNodesCount > 0)
              {
                  dcList = new CustomListDataContract<CompanyRegistryConfigSearchOrderParamDataContract>();
                  dcList.Items = new CustomList<CompanyRegistryConfigSearchOrderParamDataContract>();
                  // The flag is copied before filtering, so skipped children do not change it.
                  dcList.HasMoreEntities = node.HasMoreChildNodes;
                  foreach (CompanyRegistryConfigSearchOrderParamValueNode valueNode in node.ChildNodes)
                  {
                    if (valueNode.HasValue)
                    {
                        var vvalue = valueNode.Value;
                        if (vvalue.HasValue)
                        {
                            dcList.Items.Add(valueNode.Value.Value);
                        }
                    }
                  }
              }

              return dcList;
        }

        /// <summary>
        /// Node-building overload for GetCompanyByTextforNewMembershipOrderParam items. An empty
        /// contract list returns list unchanged.
        /// </summary>
        public static NodeBase<GetCompanyByTextforNewMembershipOrderParamValueNode> Transform(NodeBase<GetCompanyByTextforNewMembershipOrderParamValueNode> list, CustomListDataContract<GetCompanyByTextforNewMembershipOrderParamDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<GetCompanyByTextforNewMembershipOrderParamValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<GetCompanyByTextforNewMembershipOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // Each child is created from one contract item.
                foreach (GetCompanyByTextforNewMembershipOrderParamDataContract entityDc in enumDcList.Items)
                    list.AddChildNode(new GetCompanyByTextforNewMembershipOrderParamValueNode(entityDc));
            }
            return list;
        }

        /// <summary>
        /// Collects GetCompanyByTextforNewMembershipOrderParam values. The null and childless cases
        /// return the first instance created.
        /// </summary>
        public static CustomListDataContract<GetCompanyByTextforNewMembershipOrderParamDataContract> Transform(NodeBase<GetCompanyByTextforNewMembershipOrderParamValueNode> node)
        {
            CustomListDataContract<GetCompanyByTextforNewMembershipOrderParamDataContract> dcList = new CustomListDataContract<GetCompanyByTextforNewMembershipOrderParamDataContract>();

              if (node != null && node.ChildNodesCount > 0)
              {
                  dcList = new CustomListDataContract<GetCompanyByTextforNewMembershipOrderParamDataContract>();
                  dcList.Items = new CustomList<GetCompanyByTextforNewMembershipOrderParamDataContract>();
                  dcList.HasMoreEntities = node.HasMoreChildNodes;
                  foreach (GetCompanyByTextforNewMembershipOrderParamValueNode valueNode in node.ChildNodes)
                  {
                    if (valueNode.HasValue)
                    {
                        var vvalue = valueNode.Value;
                        // A child passes only when both its node and its Value report HasValue.
                        if (vvalue.HasValue)
                        {
                            dcList.Items.Add(valueNode.Value.Value);
                        }
                    }
                  }
              }

              return dcList;
        }

        /// <summary>
        /// Node-building overload for WantToDO items. A null list with a null contract list returns
        /// a new empty node.
        /// </summary>
        public static NodeBase<WantToDOValueNode> Transform(NodeBase<WantToDOValueNode> list, CustomListDataContract<WantToDODataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<WantToDOValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<WantToDOValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // Adds children in Items order onto the node created just above.
                foreach (WantToDODataContract entityDc in enumDcList.Items)
                    list.AddChildNode(new WantToDOValueNode(entityDc));
            }
            return list;
        }

        /// <summary>
        /// Collects WantToDO values from the children, in order, keeping only values that pass both
        /// checks.
        /// </summary>
        public static CustomListDataContract<WantToDODataContract> Transform(NodeBase<WantToDOValueNode> node)
        {
            CustomListDataContract<WantToDODataContract> dcList = new CustomListDataContract<WantToDODataContract>();

              if (node != null && node.ChildNodesCount > 0)
              {
                  dcList = new CustomListDataContract<WantToDODataContract>();
                  dcList.Items = new CustomList<WantToDODataContract>();
                  // HasMoreEntities comes from node even if Items ends up empty.
                  dcList.HasMoreEntities = node.HasMoreChildNodes;
                  foreach (WantToDOValueNode valueNode in node.ChildNodes)
                  {
                    if (valueNode.HasValue)
                    {
                        var vvalue = valueNode.Value;
                        if (vvalue.HasValue)
                        {
                            dcList.Items.Add(valueNode.Value.Value);
                        }
                    }
                  }
              }

              return dcList;
        }

        /// <summary>
        /// Node-building overload for GetCompanyNameByResourcesOrderParam items, following the same
        /// rules as the other node-building overloads.
        /// </summary>
        public static NodeBase<GetCompanyNameByResourcesOrderParamValueNode> Transform(NodeBase<GetCompanyNameByResourcesOrderParamValueNode> list, CustomListDataContract<GetCompanyNameByResourcesOrderParamDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<GetCompanyNameByResourcesOrderParamValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Children already in the list argument are dropped from the result here.
                list = new NodeBase<GetCompanyNameByResourcesOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (GetCompanyNameByResourcesOrderParamDataContract entityDc in enumDcList.Items)
                    list.AddChildNode(new GetCompanyNameByResourcesOrderParamValueNode(entityDc));
            }
            return list;
        }

        /// <summary>
        /// Collects GetCompanyNameByResourcesOrderParam values. Three valued children give three
        /// items.
        /// </summary>
        public static CustomListDataContract<GetCompanyNameByResourcesOrderParamDataContract> Transform(NodeBase<GetCompanyNameByResourcesOrderParamValueNode> node)
        {
            CustomListDataContract<GetCompanyNameByResourcesOrderParamDataContract> dcList = new CustomListDataContract<GetCompanyNameByResourcesOrderParamDataContract>();

              if (node != null && node.ChildNodesCount > 0)
              {
                  dcList = new CustomListDataContract<GetCompanyNameByResourcesOrderParamDataContract>();
                  dcList.Items = new CustomList<GetCompanyNameByResourcesOrderParamDataContract>();
                  dcList.HasMoreEntities = node.HasMoreChildNodes;
                  foreach (GetCompanyNameByResourcesOrderParamValueNode valueNode in node.ChildNodes)
                  {
                    if (valueNode.HasValue)
                    {
                        var vvalue = valueNode.Value;
                        // Skips a child whose Value reports no value.
                        if (vvalue.HasValue)
                        {
                            dcList.Items.Add(valueNode.Value.Value);
                        }
                    }
                  }
              }

              return dcList;
        }

        /// <summary>
        /// Node-building overload for MainActivity items. A contract list of two items with
        /// HasMoreEntities true yields two children and HasMoreChildNodes true.
        /// </summary>
        public static NodeBase<MainActivityValueNode> Transform(NodeBase<MainActivityValueNode> list, CustomListDataContract<MainActivityDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<MainActivityValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<MainActivityValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // Each MainActivityValueNode wraps one contract item.
                foreach (MainActivityDataContract entityDc in enumDcList.Items)
                    list.AddChildNode(new MainActivityValueNode(entityDc));
            }
            return list;
        }

        /// <summary>
        /// Collects MainActivity values, dropping children that fail either HasValue check.
        /// </summary>
        public static CustomListDataContract<MainActivityDataContract> Transform(NodeBase<MainActivityValueNode> node)
        {
            CustomListDataContract<MainActivityDataContract> dcList = new CustomListDataContract<MainActivityDataContract>();

              if (node != null && node.ChildNodesCount > 0)
              {
                  dcList = new CustomListDataContract<MainActivityDataContract>();
                  dcList.Items = new CustomList<MainActivityDataContract>();
                  // The flag is copied unchanged from the parent node.
                  dcList.HasMoreEntities = node.HasMoreChildNodes;
                  foreach (MainActivityValueNode valueNode in node.ChildNodes)
                  {
                    if (valueNode.HasValue)
                    {
                        var vvalue = valueNode.Value;
                        if (vvalue.HasValue)
                        {
                            dcList.Items.Add(valueNode.Value.Value);
                        }
                    }
                  }
              }

              return dcList;
        }

        /// <summary>
        /// Node-building overload for CompanySearchAllCompaniesOrderParam items. A non-empty
        /// contract list yields a new node, and otherwise the given or newly created node is
        /// returned.
        /// </summary>
        public static NodeBase<CompanySearchAllCompaniesOrderParamValueNode> Transform(NodeBase<CompanySearchAllCompaniesOrderParamValueNode> list, CustomListDataContract<CompanySearchAllCompaniesOrderParamDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<CompanySearchAllCompaniesOrderParamValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanySearchAllCompaniesOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // One child is added per item, in Items order.
                foreach (CompanySearchAllCompaniesOrderParamDataContract entityDc in enumDcList.Items)
                    list.AddChildNode(new CompanySearchAllCompaniesOrderParamValueNode(entityDc));
            }
            // Never null, because the guard above covers a null list.
            return list;
        }
  }
}
