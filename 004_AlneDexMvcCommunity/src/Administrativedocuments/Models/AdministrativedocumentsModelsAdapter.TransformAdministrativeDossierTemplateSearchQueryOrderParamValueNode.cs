/*
 * Converts between tree-model nodes used by MVC models and the service layer's
 * CustomListDataContract lists, with one overload per element type that the compiler picks from
 * the argument types. Each list-to-node overload builds a NodeBase whose children are value nodes
 * wrapping the list items. Each node-to-list overload walks the children and copies out the values
 * that are present. The paging flag travels both ways: HasMoreEntities maps to HasMoreChildNodes
 * and back. The element types are nullable value types, so a child without a value is dropped, not
 * copied as a default.
 */
#region

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

#endregion // Using Directives

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    public static partial class AdministrativedocumentsModelsAdapter
    {
        /// <summary>
        /// Turns a node of dossier-template order parameters into a contract list. A null or
        /// childless node gives the freshly constructed contract list, with Items and
        /// HasMoreEntities not set here. Example: three children, the second holding no value, give
        /// Items with two entries in child order and HasMoreEntities equal to
        /// node.HasMoreChildNodes.
        /// </summary>
        public static CustomListDataContract<AdministrativeDossierTemplateSearchQueryOrderParamDataContract> Transform(
            NodeBase<AdministrativeDossierTemplateSearchQueryOrderParamValueNode> node)
        {
            CustomListDataContract<AdministrativeDossierTemplateSearchQueryOrderParamDataContract> enumDcList =
                new CustomListDataContract<AdministrativeDossierTemplateSearchQueryOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                // A second list with its own Items replaces the instance created above, so Items
                // is assigned only when there are children to copy.
                enumDcList = new CustomListDataContract<AdministrativeDossierTemplateSearchQueryOrderParamDataContract>();
                enumDcList.Items = new CustomList<AdministrativeDossierTemplateSearchQueryOrderParamDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (AdministrativeDossierTemplateSearchQueryOrderParamValueNode childNode in node.ChildNodes)
                {
                    // Both the node's HasValue and the nullable item are tested. The underlying
                    // value is unwrapped with .Value.Value only when both hold, because reading
                    // Value on an empty nullable throws.
                    if (childNode.HasValue)
                    {
                        AdministrativeDossierTemplateSearchQueryOrderParamDataContract? item = childNode.Value;
                        if (item.HasValue)
                        {
                            enumDcList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return enumDcList;
        }

        /// <summary>
        /// Builds a node of document-template order parameters from a contract list. A null list
        /// argument becomes a new empty node, and that node is returned when enumDcList is null or
        /// its Count is zero. Otherwise the result is a brand-new node, and nothing the passed node
        /// held is carried over. Example: two items with HasMoreEntities true give a node with two
        /// child value nodes, in the same order, and HasMoreChildNodes true.
        /// </summary>
        public static NodeBase<AdministrativeDocumentTemplateSearchQueryOrderParamValueNode> Transform(NodeBase<AdministrativeDocumentTemplateSearchQueryOrderParamValueNode> list,
            CustomListDataContract<AdministrativeDocumentTemplateSearchQueryOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<AdministrativeDocumentTemplateSearchQueryOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<AdministrativeDocumentTemplateSearchQueryOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AdministrativeDocumentTemplateSearchQueryOrderParamDataContract state in enumDcList.Items)
                {
                    // Each item is wrapped in a new value node through its value constructor and
                    // appended, so child order follows the list order.
                    list.AddChildNode(new AdministrativeDocumentTemplateSearchQueryOrderParamValueNode(state));
                }
            }
            return list;
        }

        /// <summary>
        /// Reverse of the overload above. Children without a value are skipped, so a node whose
        /// children all lack values yields an empty Items list, while HasMoreEntities is still
        /// copied from HasMoreChildNodes.
        /// </summary>
        public static CustomListDataContract<AdministrativeDocumentTemplateSearchQueryOrderParamDataContract> Transform(
            NodeBase<AdministrativeDocumentTemplateSearchQueryOrderParamValueNode> node)
        {
            CustomListDataContract<AdministrativeDocumentTemplateSearchQueryOrderParamDataContract> enumDcList =
                new CustomListDataContract<AdministrativeDocumentTemplateSearchQueryOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<AdministrativeDocumentTemplateSearchQueryOrderParamDataContract>();
                enumDcList.Items = new CustomList<AdministrativeDocumentTemplateSearchQueryOrderParamDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (AdministrativeDocumentTemplateSearchQueryOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? item = childNode.Value;
                        if (item.HasValue)
                        {
                            enumDcList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return enumDcList;
        }

        /// <summary>
        /// The same list-to-node conversion for the search-search order parameter type. Items is
        /// walked in order, and AddChildNode appends one child value node per element.
        /// </summary>
        public static NodeBase<AdministrativeDocumentTemplateSearchSearchQueryOrderParamValueNode> Transform(NodeBase<AdministrativeDocumentTemplateSearchSearchQueryOrderParamValueNode> list,
            CustomListDataContract<AdministrativeDocumentTemplateSearchSearchQueryOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<AdministrativeDocumentTemplateSearchSearchQueryOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<AdministrativeDocumentTemplateSearchSearchQueryOrderParamValueNode>();
                // The paging flag is set before the children are added; the node-to-list direction
                // copies it back into HasMoreEntities.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AdministrativeDocumentTemplateSearchSearchQueryOrderParamDataContract state in enumDcList.Items)
                {
                    list.AddChildNode(new AdministrativeDocumentTemplateSearchSearchQueryOrderParamValueNode(state));
                }
            }
            return list;
        }

        /// <summary>
        /// Node-to-list counterpart for the search-search order parameter type. A null node and a
        /// node with zero children both give a newly constructed contract list, never null.
        /// </summary>
        public static CustomListDataContract<AdministrativeDocumentTemplateSearchSearchQueryOrderParamDataContract> Transform(
            NodeBase<AdministrativeDocumentTemplateSearchSearchQueryOrderParamValueNode> node)
        {
            CustomListDataContract<AdministrativeDocumentTemplateSearchSearchQueryOrderParamDataContract> enumDcList =
                new CustomListDataContract<AdministrativeDocumentTemplateSearchSearchQueryOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<AdministrativeDocumentTemplateSearchSearchQueryOrderParamDataContract>();
                enumDcList.Items = new CustomList<AdministrativeDocumentTemplateSearchSearchQueryOrderParamDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (AdministrativeDocumentTemplateSearchSearchQueryOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        AdministrativeDocumentTemplateSearchSearchQueryOrderParamDataContract? item = childNode.Value;
                        if (item.HasValue)
                        {
                            enumDcList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return enumDcList;
        }

        /// <summary>
        /// List-to-node conversion for time measurements. Null is allowed for list, and the result
        /// is never null: it is the passed node when enumDcList is null or empty, a new empty node
        /// when both are null or empty, or a newly filled node otherwise.
        /// </summary>
        public static NodeBase<TimeMeasurementValueNode> Transform(NodeBase<TimeMeasurementValueNode> list,
            CustomListDataContract<TimeMeasurementDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<TimeMeasurementValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<TimeMeasurementValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (TimeMeasurementDataContract state in enumDcList.Items)
                {
                    list.AddChildNode(new TimeMeasurementValueNode(state));
                }
            }
            return list;
        }

        /// <summary>
        /// Node-to-list conversion for time measurements. Example: a node with HasMoreChildNodes
        /// false and children holding A and B yields Items [A, B] and HasMoreEntities false. A
        /// child whose HasValue is false adds nothing.
        /// </summary>
        public static CustomListDataContract<TimeMeasurementDataContract> Transform(NodeBase<TimeMeasurementValueNode> node)
        {
            CustomListDataContract<TimeMeasurementDataContract> enumDcList =
                new CustomListDataContract<TimeMeasurementDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<TimeMeasurementDataContract>();
                enumDcList.Items = new CustomList<TimeMeasurementDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (TimeMeasurementValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        TimeMeasurementDataContract? item = childNode.Value;
                        if (item.HasValue)
                        {
                            enumDcList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return enumDcList;
        }

        /// <summary>
        /// List-to-node conversion for parameter types. A null or empty list returns the passed
        /// node, or a new empty node if none was passed.
        /// </summary>
        public static NodeBase<ParameterTypeValueNode> Transform(NodeBase<ParameterTypeValueNode> list,
            CustomListDataContract<ParameterTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ParameterTypeValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ParameterTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (ParameterTypeDataContract state in enumDcList.Items)
                {
                    list.AddChildNode(new ParameterTypeValueNode(state));
                }
            }
            return list;
        }

        /// <summary>
        /// Node-to-list conversion for parameter types. The returned list is a new instance, so
        /// adding to or removing from it leaves the node's children unchanged.
        /// </summary>
        public static CustomListDataContract<ParameterTypeDataContract> Transform(NodeBase<ParameterTypeValueNode> node)
        {
            CustomListDataContract<ParameterTypeDataContract> enumDcList =
                new CustomListDataContract<ParameterTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<ParameterTypeDataContract>();
                enumDcList.Items = new CustomList<ParameterTypeDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ParameterTypeValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        ParameterTypeDataContract? item = childNode.Value;
                        if (item.HasValue)
                        {
                            enumDcList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return enumDcList;
        }
        
        /// <summary>
        /// List-to-node conversion for nationalities. Each NationalityDataContract becomes one
        /// NationalityValueNode child, and HasMoreEntities is carried into HasMoreChildNodes so the
        /// paging state survives the conversion.
        /// </summary>
        public static NodeBase<NationalityValueNode> Transform(NodeBase<NationalityValueNode> list,
            CustomListDataContract<NationalityDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<NationalityValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<NationalityValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (NationalityDataContract state in enumDcList.Items)
                {
                    list.AddChildNode(new NationalityValueNode(state));
                }
            }
            return list;
        }

        /// <summary>
        /// Node-to-list conversion for nationalities. It never returns null and keeps only the
        /// children whose nullable value is set.
        /// </summary>
        public static CustomListDataContract<NationalityDataContract> Transform(NodeBase<NationalityValueNode> node)
        {
            CustomListDataContract<NationalityDataContract> enumDcList =
                new CustomListDataContract<NationalityDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<NationalityDataContract>();
                enumDcList.Items = new CustomList<NationalityDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (NationalityValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        NationalityDataContract? item = childNode.Value;
                        if (item.HasValue)
                        {
                            enumDcList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return enumDcList;
        }
    }
}
