/*
 * Converts between lists of enum value nodes and service list contracts for four enum types:
 * SupportDataSearchOrderParam in the node-to-contract direction only, and SupportDataType,
 * GetUnitOfMeasurementPackVCOrderParam and PaymentTermUnit in both directions. The one-argument
 * overloads copy each child's set enum value into Items and carry HasMoreChildNodes across as
 * HasMoreEntities. The two-argument overloads build a new NodeBase from Items and carry
 * HasMoreEntities back as HasMoreChildNodes. Overload resolution by parameter type selects the
 * conversion, so the node type and the contract type must match.
 */
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Base.Models;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter                                                                                       
   { 
    /// <summary>
    /// Items is assigned only when the node has at least one child; for a null or childless node,
    /// the contract constructed on the next line is returned as it was created.
    /// </summary>
    public static CustomListDataContract<SupportDataSearchOrderParamDataContract> Transform(NodeBase<SupportDataSearchOrderParamValueNode> node)
    {
        CustomListDataContract<SupportDataSearchOrderParamDataContract> enumDCList = new CustomListDataContract<SupportDataSearchOrderParamDataContract>();
        if (node != null && node.ChildNodesCount > 0)
        {
            // This replaces the contract created above, so the earlier instance matters only on
            // the empty path.
            enumDCList = new CustomListDataContract<SupportDataSearchOrderParamDataContract>();
            enumDCList.Items = new CustomList<SupportDataSearchOrderParamDataContract>();
            enumDCList.HasMoreEntities = node.HasMoreChildNodes;
            foreach (SupportDataSearchOrderParamValueNode childNode in node.ChildNodes)
            {
                // A child is copied only if it reports HasValue and its nullable Value holds an
                // enum. For example, three children with one unset give two Items, while
                // HasMoreEntities still mirrors the node's flag.
                if (childNode.HasValue && childNode.Value != null && childNode.Value.HasValue)
                {
                   enumDCList.Items.Add(childNode.Value.Value);
                }
            }
        }
        return enumDCList;
    }
      
/// <summary>
/// The passed list is never changed: if enumDcList has entries, a new NodeBase replaces it;
/// otherwise the caller's list, or a new empty one when the argument is null, is returned. Callers
/// must use the return value, because it may be a different instance from the argument.
/// </summary>
public static NodeBase<SupportDataTypeValueNode> Transform(NodeBase<SupportDataTypeValueNode> list,CustomListDataContract<SupportDataTypeDataContract> enumDcList)
    {
        if (list == null)
        {
            list = new NodeBase<SupportDataTypeValueNode>();
        }

        // The emptiness test uses Count, while the loop reads Items.
        if (enumDcList != null && enumDcList.Count > 0)
        {
            list = new NodeBase<SupportDataTypeValueNode>();
            list.HasMoreChildNodes = enumDcList.HasMoreEntities;
            foreach (SupportDataTypeDataContract val in enumDcList.Items)
            {
                // Each Items entry becomes its own node wrapping that value; unlike the
                // node-to-contract direction, no entry is filtered out.
                list.AddChildNode(new SupportDataTypeValueNode(val));
            }
        }

        return list;
    }
    /// <summary>
    /// Follows the same rules as the order-parameter overload above: Items is set only for a node
    /// with children, and unset children are skipped.
    /// </summary>
    public static CustomListDataContract<SupportDataTypeDataContract> Transform(NodeBase<SupportDataTypeValueNode> node)
    {
        CustomListDataContract<SupportDataTypeDataContract> enumDCList = new CustomListDataContract<SupportDataTypeDataContract>();
        if (node != null && node.ChildNodesCount > 0)
        {
            enumDCList = new CustomListDataContract<SupportDataTypeDataContract>();
            enumDCList.Items = new CustomList<SupportDataTypeDataContract>();
            enumDCList.HasMoreEntities = node.HasMoreChildNodes;
            foreach (SupportDataTypeValueNode childNode in node.ChildNodes)
            {
                if (childNode.HasValue && childNode.Value != null && childNode.Value.HasValue)
                {
                   enumDCList.Items.Add(childNode.Value.Value);
                }
            }
        }
        return enumDCList;
    }
      
/// <summary>
/// Follows the same rules as the SupportDataType list builder: a non-empty contract gives a new
/// NodeBase, and otherwise the argument or a new empty list is returned.
/// </summary>
public static NodeBase<GetUnitOfMeasurementPackVCOrderParamValueNode> Transform(NodeBase<GetUnitOfMeasurementPackVCOrderParamValueNode> list,CustomListDataContract<GetUnitOfMeasurementPackVCOrderParamDataContract> enumDcList)
    {
        if (list == null)
        {
            list = new NodeBase<GetUnitOfMeasurementPackVCOrderParamValueNode>();
        }

        if (enumDcList != null && enumDcList.Count > 0)
        {
            list = new NodeBase<GetUnitOfMeasurementPackVCOrderParamValueNode>();
            list.HasMoreChildNodes = enumDcList.HasMoreEntities;
            foreach (GetUnitOfMeasurementPackVCOrderParamDataContract val in enumDcList.Items)
            {
                list.AddChildNode(new GetUnitOfMeasurementPackVCOrderParamValueNode(val));
            }
        }

        return list;
    }
    /// <summary>
    /// Follows the same rules as the other node-to-contract overloads, for
    /// GetUnitOfMeasurementPackVCOrderParam.
    /// </summary>
    public static CustomListDataContract<GetUnitOfMeasurementPackVCOrderParamDataContract> Transform(NodeBase<GetUnitOfMeasurementPackVCOrderParamValueNode> node)
    {
        CustomListDataContract<GetUnitOfMeasurementPackVCOrderParamDataContract> enumDCList = new CustomListDataContract<GetUnitOfMeasurementPackVCOrderParamDataContract>();
        if (node != null && node.ChildNodesCount > 0)
        {
            enumDCList = new CustomListDataContract<GetUnitOfMeasurementPackVCOrderParamDataContract>();
            enumDCList.Items = new CustomList<GetUnitOfMeasurementPackVCOrderParamDataContract>();
            enumDCList.HasMoreEntities = node.HasMoreChildNodes;
            foreach (GetUnitOfMeasurementPackVCOrderParamValueNode childNode in node.ChildNodes)
            {
                if (childNode.HasValue && childNode.Value != null && childNode.Value.HasValue)
                {
                   enumDCList.Items.Add(childNode.Value.Value);
                }
            }
        }
        return enumDCList;
    }
      
/// <summary>
/// Follows the same rules as the other contract-to-node overloads, for PaymentTermUnit.
/// </summary>
public static NodeBase<PaymentTermUnitValueNode> Transform(NodeBase<PaymentTermUnitValueNode> list,CustomListDataContract<PaymentTermUnitDataContract> enumDcList)
    {
        if (list == null)
        {
            list = new NodeBase<PaymentTermUnitValueNode>();
        }

        if (enumDcList != null && enumDcList.Count > 0)
        {
            list = new NodeBase<PaymentTermUnitValueNode>();
            list.HasMoreChildNodes = enumDcList.HasMoreEntities;
            foreach (PaymentTermUnitDataContract val in enumDcList.Items)
            {
                list.AddChildNode(new PaymentTermUnitValueNode(val));
            }
        }

        return list;
    }
    /// <summary>
    /// Follows the same rules as the other node-to-contract overloads, for PaymentTermUnit.
    /// </summary>
    public static CustomListDataContract<PaymentTermUnitDataContract> Transform(NodeBase<PaymentTermUnitValueNode> node)
    {
        CustomListDataContract<PaymentTermUnitDataContract> enumDCList = new CustomListDataContract<PaymentTermUnitDataContract>();
        if (node != null && node.ChildNodesCount > 0)
        {
            enumDCList = new CustomListDataContract<PaymentTermUnitDataContract>();
            enumDCList.Items = new CustomList<PaymentTermUnitDataContract>();
            enumDCList.HasMoreEntities = node.HasMoreChildNodes;
            foreach (PaymentTermUnitValueNode childNode in node.ChildNodes)
            {
                if (childNode.HasValue && childNode.Value != null && childNode.Value.HasValue)
                {
                   enumDCList.Items.Add(childNode.Value.Value);
                }
            }
        }
        return enumDCList;
    }
      
    }
}
