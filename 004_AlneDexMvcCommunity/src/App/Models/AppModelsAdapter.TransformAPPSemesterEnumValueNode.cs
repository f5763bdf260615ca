/*
 * Converts enum value lists between the tree-model nodes used by the MVC models and the
 * CustomListDataContract lists exchanged with the community services, with one overload per enum
 * type. Each to-node Transform adds one value node per contract item, and each to-contract
 * Transform walks the node's children and keeps only the values that are set. Both directions
 * carry the paging flag across, HasMoreEntities to HasMoreChildNodes and back. Null or empty input
 * yields an empty result, not null. The period enum's value node is also defined here, and it can
 * be compared with == and != against an enum member name given as a string.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using AlneDex.CommonBusiness.Mvc.Models.DataContractExceptionModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.AbstractClasses;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Criterias;
using AlneDex.CommonBusiness.Services.Contracts.Configuration;
using AlneDex.CommonBusiness.Services.Contracts.Configuration.Criterias;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.App.Models
{
    using App = AlneDex.Services.Community.Contracts.App;

    public static partial class AppModelsAdapter
    {

        /// <summary>
        /// Builds a contract list from a node's children and only reads the node. Example: a node
        /// with three children, one of which holds no value, and HasMoreChildNodes true gives a
        /// list of two items with HasMoreEntities true.
        /// </summary>
        public static CustomListDataContract<App.APPSemesterEnumDataContract> Transform(NodeBase< APPSemesterEnumValueNode> node)
        {
            // Default result for a null node or a node without children, so callers never get null
            // back. In that case Items and HasMoreEntities stay as the contract's constructor
            // leaves them.
            CustomListDataContract<App.APPSemesterEnumDataContract> enumDcList = new CustomListDataContract<App.APPSemesterEnumDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                // In the filled branch the result is rebuilt and Items is assigned before the
                // loop, so the Add at the end of the loop has a list to append to.
                enumDcList = new CustomListDataContract<App.APPSemesterEnumDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<App.APPSemesterEnumDataContract>();
                // The flag is copied as is, and skipping unset children below does not change it.
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (APPSemesterEnumValueNode child in node.ChildNodes)
                {
                    // Both the node's HasValue and the held nullable enum's HasValue are checked.
                    // A child failing either check is dropped without notice, so the item count
                    // can be lower than ChildNodesCount.
                    if (child.HasValue)
                    {
                        if (child.Value.HasValue)
                        {
                            // Value.Value unwraps the nullable enum into the non-nullable item
                            // type the list holds, and it is reached only after both checks pass.
                            enumDcList.Items.Add(child.Value.Value);
                        }
                    }
                }
            }

            return enumDcList;
        }


        /// <summary>
        /// Builds a node from a contract list for the supplier search enum. When enumDcList has
        /// items, a new node is returned and the list argument is not used. Otherwise the argument
        /// is returned, or a new empty node if the argument is null.
        /// </summary>
        public static NodeBase< SupplierSearchForValueNode> Transform(NodeBase< SupplierSearchForValueNode> list, CustomListDataContract<App.SupplierSearchForDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<SupplierSearchForValueNode>();
            }
            // Example: a contract with two items and HasMoreEntities false gives a new node with
            // two value nodes, in Items order, and HasMoreChildNodes false.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase< SupplierSearchForValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (App.SupplierSearchForDataContract enumDataContract in enumDcList.Items)
                {
                    // Each contract value is wrapped in its own value node, and values are not
                    // deduplicated, so a value listed twice gives two children.
                    list.AddChildNode(new SupplierSearchForValueNode(enumDataContract));
                }
            }

            return list;

        }


        /// <summary>
        /// Reverse of the overload above, with the same steps as the semester overload: children
        /// whose value is unset are skipped, and HasMoreChildNodes becomes HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<App.SupplierSearchForDataContract> Transform(NodeBase< SupplierSearchForValueNode> node)
        {
            CustomListDataContract<App.SupplierSearchForDataContract> enumDcList = new CustomListDataContract<App.SupplierSearchForDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<App.SupplierSearchForDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<App.SupplierSearchForDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (SupplierSearchForValueNode child in node.ChildNodes)
                {
                    if (child.HasValue)
                    {
                        if (child.Value.HasValue)
                        {
                            enumDcList.Items.Add(child.Value.Value);
                        }
                    }
                }
            }

            return enumDcList;
        }


        /// <summary>
        /// Same mapping for the APP order parameter enum of the supplier plan search. A non-empty
        /// contract list yields a newly created node.
        /// </summary>
        public static NodeBase< SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode> Transform(NodeBase< SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode> list, CustomListDataContract<App.SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode>();
            }
            // An empty or null contract list with a non-null node returns that node unchanged,
            // keeping any children and HasMoreChildNodes it already had.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase< SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (App.SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract enumDataContract in enumDcList.Items)
                {
                    list.AddChildNode(new SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode(enumDataContract));
                }
            }

            return list;

        }


        /// <summary>
        /// Children are read in iteration order, so the contract lists values in the same order as
        /// the node's children.
        /// </summary>
        public static CustomListDataContract<App.SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract> Transform(NodeBase< SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode> node)
        {
            CustomListDataContract<App.SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract> enumDcList = new CustomListDataContract<App.SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<App.SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<App.SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode child in node.ChildNodes)
                {
                    if (child.HasValue)
                    {
                        if (child.Value.HasValue)
                        {
                            enumDcList.Items.Add(child.Value.Value);
                        }
                    }
                }
            }

            return enumDcList;
        }


        /// <summary>
        /// Same mapping for the NA search order parameter enum. HasMoreEntities is copied onto the
        /// new node before any child is added.
        /// </summary>
        public static NodeBase< SupplierAnnualPurchasingPlanNASearchOrderParamValueNode> Transform(NodeBase< SupplierAnnualPurchasingPlanNASearchOrderParamValueNode> list, CustomListDataContract<App.SupplierAnnualPurchasingPlanNASearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<SupplierAnnualPurchasingPlanNASearchOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase< SupplierAnnualPurchasingPlanNASearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (App.SupplierAnnualPurchasingPlanNASearchOrderParamDataContract enumDataContract in enumDcList.Items)
                {
                    list.AddChildNode(new SupplierAnnualPurchasingPlanNASearchOrderParamValueNode(enumDataContract));
                }
            }

            return list;

        }


        /// <summary>
        /// Returns an empty contract for a null node, so a caller may pass a model field that was
        /// never filled.
        /// </summary>
        public static CustomListDataContract<App.SupplierAnnualPurchasingPlanNASearchOrderParamDataContract> Transform(NodeBase< SupplierAnnualPurchasingPlanNASearchOrderParamValueNode> node)
        {
            CustomListDataContract<App.SupplierAnnualPurchasingPlanNASearchOrderParamDataContract> enumDcList = new CustomListDataContract<App.SupplierAnnualPurchasingPlanNASearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<App.SupplierAnnualPurchasingPlanNASearchOrderParamDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<App.SupplierAnnualPurchasingPlanNASearchOrderParamDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (SupplierAnnualPurchasingPlanNASearchOrderParamValueNode child in node.ChildNodes)
                {
                    if (child.HasValue)
                    {
                        if (child.Value.HasValue)
                        {
                            enumDcList.Items.Add(child.Value.Value);
                        }
                    }
                }
            }

            return enumDcList;
        }


        /// <summary>
        /// Same node-building steps for the app state enum. A null list with a null or empty
        /// contract gives a new empty node.
        /// </summary>
        public static NodeBase< AppStateValueNode> Transform(NodeBase< AppStateValueNode> list, CustomListDataContract<App.AppStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<AppStateValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase< AppStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (App.AppStateDataContract enumDataContract in enumDcList.Items)
                {
                    list.AddChildNode(new AppStateValueNode(enumDataContract));
                }
            }

            return list;

        }


        /// <summary>
        /// Example: a node whose two children both hold values and whose HasMoreChildNodes is false
        /// gives a two-item contract with HasMoreEntities false.
        /// </summary>
        public static CustomListDataContract<App.AppStateDataContract> Transform(NodeBase< AppStateValueNode> node)
        {
            CustomListDataContract<App.AppStateDataContract> enumDcList = new CustomListDataContract<App.AppStateDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<App.AppStateDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<App.AppStateDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (AppStateValueNode child in node.ChildNodes)
                {
                    if (child.HasValue)
                    {
                        if (child.Value.HasValue)
                        {
                            enumDcList.Items.Add(child.Value.Value);
                        }
                    }
                }
            }

            return enumDcList;
        }


        /// <summary>
        /// Same node-building steps for the order parameter enum of the acquisitions and needs
        /// supplier lookup.
        /// </summary>
        public static NodeBase< GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamValueNode> Transform(NodeBase< GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamValueNode> list, CustomListDataContract<App.GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase< GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (App.GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamDataContract enumDataContract in enumDcList.Items)
                {
                    list.AddChildNode(new GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamValueNode(enumDataContract));
                }
            }

            return list;

        }


        /// <summary>
        /// Same reading steps as the overloads above. A node with children that are all unset gives
        /// a contract whose Items list is empty but assigned.
        /// </summary>
        public static CustomListDataContract<App.GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamDataContract> Transform(NodeBase< GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamValueNode> node)
        {
            CustomListDataContract<App.GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamDataContract> enumDcList = new CustomListDataContract<App.GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<App.GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<App.GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamValueNode child in node.ChildNodes)
                {
                    if (child.HasValue)
                    {
                        if (child.Value.HasValue)
                        {
                            enumDcList.Items.Add(child.Value.Value);
                        }
                    }
                }
            }

            return enumDcList;
        }


        /// <summary>
        /// Same node-building steps for the quarter enum. With a non-empty contract list, the
        /// result is a new node even when a populated node is passed in.
        /// </summary>
        public static NodeBase< APPQuarterEnumValueNode> Transform(NodeBase< APPQuarterEnumValueNode> list, CustomListDataContract<App.APPQuarterEnumDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<APPQuarterEnumValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase< APPQuarterEnumValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (App.APPQuarterEnumDataContract enumDataContract in enumDcList.Items)
                {
                    list.AddChildNode(new APPQuarterEnumValueNode(enumDataContract));
                }
            }

            return list;

        }


        /// <summary>
        /// Same reading steps for the quarter enum. Unset children are skipped, and the paging flag
        /// is copied from the node.
        /// </summary>
        public static CustomListDataContract<App.APPQuarterEnumDataContract> Transform(NodeBase< APPQuarterEnumValueNode> node)
        {
            CustomListDataContract<App.APPQuarterEnumDataContract> enumDcList = new CustomListDataContract<App.APPQuarterEnumDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<App.APPQuarterEnumDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<App.APPQuarterEnumDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (APPQuarterEnumValueNode child in node.ChildNodes)
                {
                    if (child.HasValue)
                    {
                        if (child.Value.HasValue)
                        {
                            enumDcList.Items.Add(child.Value.Value);
                        }
                    }
                }
            }

            return enumDcList;
        }


        /// <summary>
        /// Builds nodes of the period value node type declared below, through its value
        /// constructor, one per contract item.
        /// </summary>
        public static NodeBase< APPPeriodEnumValueNode> Transform(NodeBase< APPPeriodEnumValueNode> list, CustomListDataContract<App.APPPeriodEnumDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<APPPeriodEnumValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase< APPPeriodEnumValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (App.APPPeriodEnumDataContract enumDataContract in enumDcList.Items)
                {
                    list.AddChildNode(new APPPeriodEnumValueNode(enumDataContract));
                }
            }

            return list;

        }


        /// <summary>
        /// Reads period nodes back into a contract. A child node with no period value contributes
        /// no item.
        /// </summary>
        public static CustomListDataContract<App.APPPeriodEnumDataContract> Transform(NodeBase< APPPeriodEnumValueNode> node)
        {
            CustomListDataContract<App.APPPeriodEnumDataContract> enumDcList = new CustomListDataContract<App.APPPeriodEnumDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<App.APPPeriodEnumDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<App.APPPeriodEnumDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (APPPeriodEnumValueNode child in node.ChildNodes)
                {
                    if (child.HasValue)
                    {
                        if (child.Value.HasValue)
                        {
                            enumDcList.Items.Add(child.Value.Value);
                        }
                    }
                }
            }

            return enumDcList;
        }
    }

    /// <summary>
    /// Value node for the period enum. The value it holds is nullable, and the operators below
    /// compare it with a string naming an enum member.
    /// </summary>
    [Serializable]
    public class APPPeriodEnumValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<App.APPPeriodEnumDataContract>
    {
        public APPPeriodEnumValueNode()
        {
        }


        /// <summary>
        /// Used by the period Transform overload to wrap each contract item in a node.
        /// </summary>
        public APPPeriodEnumValueNode(App.APPPeriodEnumDataContract value)
            : base(value)
        {
        }


        /// <summary>
        /// Treats a null node, or a node with no value, as equal to a null, empty or whitespace
        /// string, and compares a set value by parsing the string with Enum.Parse. Example: a node
        /// with no value == "  " is true, the same node == a member name is false, and a set node
        /// == "" is false.
        /// </summary>
        public static bool operator ==(APPPeriodEnumValueNode v1, String v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace((String)v2))
                {
                    // Enum.Parse is case-sensitive here and throws ArgumentException when the
                    // string is neither a member name nor a number. A non-blank unknown string
                    // therefore throws instead of returning false.
                    return v1.Value.Value.Equals((App.APPPeriodEnumDataContract)Enum.Parse(typeof(App.APPPeriodEnumDataContract), (String)v2));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (String.IsNullOrWhiteSpace((String)v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// Mirrors == case by case and returns the opposite in each branch. So a != b is always !(a
        /// == b) for the same arguments, including the throw on an unparsable string.
        /// </summary>
        public static bool operator !=(APPPeriodEnumValueNode v1, String v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace((String)v2))
                {
                    return !(v1.Value.Value.Equals((App.APPPeriodEnumDataContract)Enum.Parse(typeof(App.APPPeriodEnumDataContract), (String)v2)));
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // With no node value, only a non-blank string counts as different. A null, empty
                // or whitespace string matches the missing value.
                if (!String.IsNullOrWhiteSpace((String)v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }



        /// <summary>
        /// Hashing keeps the base behaviour. These overrides add no string comparison of their own.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        /// <summary>
        /// Equals(object) only forwards to the base, so it does not apply the string parsing used
        /// by == and !=.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

    }
}
