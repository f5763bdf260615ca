/*
 * Converts between tree nodes whose children wrap enum values and service list contracts that
 * carry those enums, with one overloaded Transform per enum type. The node-to-contract overloads
 * collect the children's non-null values in order and copy the more-items flag across. The
 * contract-to-node overloads build a fresh node with one child per contract item. The overloads
 * are independent of each other and the class holds no state, so the argument list alone picks the
 * direction.
 */
using AlneDex.Services.Community.Contracts.Certificatekb;
using AlneDex.Mvc.Community.Certificatekb;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.TreeModel;
using AlneDex.Mvc.Community.Certificatekb.Models;


namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// Builds a certificate-type list contract from the node's children. Example: children
        /// holding A, no value and B give Items [A, B], and HasMoreEntities equals
        /// node.HasMoreChildNodes.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateTypeValueNode> node)
        {


            // A null node, or one with no children, gets this contract back, with Items left as
            // the contract's constructor set them; the method does not assign Items on this path.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract> ret = new CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                // A second fresh contract replaces the first, and only this path assigns a new
                // Items list.
                ret = new CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract>();
                ret.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract>();
                // The flag is copied however many children are kept, so it can be true even when
                // Items ends up empty.
                ret.HasMoreEntities = node.HasMoreChildNodes;


                // foreach casts each child to CertificateTypeValueNode, so a child of another node
                // type throws InvalidCastException.
                foreach (CertificateTypeValueNode childNode in node.ChildNodes)
                {
                    // A child is skipped when HasValue is false or its nullable value is null, so
                    // no placeholder entries reach Items; duplicate values are all kept.
                    if (childNode.HasValue)
                    {
                        AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract? nullableValue = childNode.Value;
                        if (nullableValue.HasValue)
                        {
                            ret.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return ret;
        }
        /// <summary>
        /// Builds an operating-system node from a list contract. Callers must use the returned
        /// node: with a non-empty contract it is a new object, and the passed node is neither
        /// changed nor reused.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<OperatingSystemValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<OperatingSystemValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.OperatingSystemDataContract> enumDcList)
        {
            // A null node is replaced here, so the method never returns null.
            if (list == null)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<OperatingSystemValueNode>();
            }

            // Only this check uses Count; the items are then read from Items. With a null or empty
            // contract the passed node comes back as it was, children included: a node with two
            // children and an empty contract still returns those two.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The replacement drops any children the passed node had: a node with two children
                // and a three-item contract returns a new node with exactly three.
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<OperatingSystemValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // Each contract item becomes one child node wrapping it, in contract order, with
                // duplicates included.
                foreach (AlneDex.Services.Community.Contracts.Certificatekb.OperatingSystemDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new OperatingSystemValueNode(dc));
                }
            }

            return list;
        }
        /// <summary>
        /// Follows the certificate-type overload step for step: it skips children without a value,
        /// keeps their order and copies HasMoreChildNodes even when no item is kept.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.OperatingSystemDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<OperatingSystemValueNode> node)
        {


            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.OperatingSystemDataContract> ret = new CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.OperatingSystemDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                ret = new CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.OperatingSystemDataContract>();
                ret.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Certificatekb.OperatingSystemDataContract>();
                ret.HasMoreEntities = node.HasMoreChildNodes;


                foreach (OperatingSystemValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        AlneDex.Services.Community.Contracts.Certificatekb.OperatingSystemDataContract? nullableValue = childNode.Value;
                        if (nullableValue.HasValue)
                        {
                            ret.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return ret;
        }
        /// <summary>
        /// Same as the operating-system overload: a non-empty contract yields a new node with one
        /// child per item, and otherwise the passed or newly created node is returned untouched.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EldeDexLoggingSearchOrderParamValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EldeDexLoggingSearchOrderParamValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EldeDexLoggingSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EldeDexLoggingSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new EldeDexLoggingSearchOrderParamValueNode(dc));
                }
            }

            return list;
        }
        /// <summary>
        /// Node-to-contract counterpart for search order parameters; a null or childless node
        /// yields a fresh contract whose Items this method does not set.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchOrderParamDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EldeDexLoggingSearchOrderParamValueNode> node)
        {


            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchOrderParamDataContract> ret = new CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                ret = new CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchOrderParamDataContract>();
                ret.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchOrderParamDataContract>();
                ret.HasMoreEntities = node.HasMoreChildNodes;


                foreach (EldeDexLoggingSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchOrderParamDataContract? nullableValue = childNode.Value;
                        if (nullableValue.HasValue)
                        {
                            ret.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return ret;
        }
        /// <summary>
        /// Expression-rule version of the contract-to-node conversion. HasMoreChildNodes is set
        /// only when the contract has items, so an empty contract leaves the passed node's flag as
        /// it was.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExpressionRuleValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExpressionRuleValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.ExpressionRuleDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExpressionRuleValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExpressionRuleValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Certificatekb.ExpressionRuleDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new ExpressionRuleValueNode(dc));
                }
            }

            return list;
        }
        /// <summary>
        /// Collects the expression rules held by the children in child order, skipping the ones
        /// without a value.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.ExpressionRuleDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExpressionRuleValueNode> node)
        {


            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.ExpressionRuleDataContract> ret = new CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.ExpressionRuleDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                ret = new CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.ExpressionRuleDataContract>();
                ret.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Certificatekb.ExpressionRuleDataContract>();
                ret.HasMoreEntities = node.HasMoreChildNodes;


                foreach (ExpressionRuleValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        AlneDex.Services.Community.Contracts.Certificatekb.ExpressionRuleDataContract? nullableValue = childNode.Value;
                        if (nullableValue.HasValue)
                        {
                            ret.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return ret;
        }
        /// <summary>
        /// Recognized-certificate search order version with the same replace-on-non-empty rule, so
        /// callers should keep the returned node rather than the argument.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RecognizedCertificateSearchQueryOrderParamValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RecognizedCertificateSearchQueryOrderParamValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RecognizedCertificateSearchQueryOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RecognizedCertificateSearchQueryOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new RecognizedCertificateSearchQueryOrderParamValueNode(dc));
                }
            }

            return list;
        }
        /// <summary>
        /// Last node-to-contract overload. As in the others, the cast in the loop throws if a child
        /// is not a RecognizedCertificateSearchQueryOrderParamValueNode.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RecognizedCertificateSearchQueryOrderParamValueNode> node)
        {


            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract> ret = new CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                ret = new CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract>();
                ret.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract>();
                ret.HasMoreEntities = node.HasMoreChildNodes;


                foreach (RecognizedCertificateSearchQueryOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract? nullableValue = childNode.Value;
                        if (nullableValue.HasValue)
                        {
                            ret.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            // When the node had children, ret is the second contract, even if none of those
            // children had a value.
            return ret;
        }
    }
}
