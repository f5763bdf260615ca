/*
 * Converts between service-side lists of questionnaire order-parameter and evaluation-state data
 * contracts and MVC tree nodes whose child nodes each wrap one contract value, in both directions.
 * Each of the four contract types has a pair of static Transform overloads. The two-argument form
 * builds a NodeBase from a CustomListDataContract, and the one-argument form rebuilds a
 * CustomListDataContract from a node's children. The paging flag is carried both ways, from
 * HasMoreEntities to HasMoreChildNodes and back. No state is shared, and the compiler picks the
 * overload from the argument types.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    /// <summary>
    /// Custom Adapters responsible for transforming <see cref="CustomListDataContract"/> instances 
    ///  into <see cref="NodeBase"/> instances and back
    /// </summary> 
    public static partial class SimpleQuestionnaireModelsAdapter
    {
        /// <summary>
        /// Builds a tree node whose children wrap the list's items in order, one child per item.
        /// For example, a list of 3 items with HasMoreEntities true gives a node with 3 children
        /// and HasMoreChildNodes true. A null list with a null or empty enumDcList returns a new
        /// empty node.
        /// </summary>
        public static NodeBase<CompanyEvaluationQuestionnaireSearchOrderParamValueNode> Transform(NodeBase<CompanyEvaluationQuestionnaireSearchOrderParamValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireSearchOrderParamDataContract> enumDcList)
        {
            // A null list is replaced first, so the method never returns null even when there is
            // nothing to copy.
            if(list == null)
            {
                list = new NodeBase<CompanyEvaluationQuestionnaireSearchOrderParamValueNode>();
            }
            // When enumDcList is null or has no items, the caller's list (or the one created
            // above) is returned unchanged.
            if(enumDcList != null && enumDcList.Count > 0)
            {
                // A fresh node is used here, so children already in the caller's list are not
                // carried into the result when items are present.
                list = new NodeBase<CompanyEvaluationQuestionnaireSearchOrderParamValueNode>();
                // Copies the paging flag so the view can tell that the service has more entities
                // beyond this page.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // Items are walked in list order, so the child node order matches the service's
                // item order.
                foreach (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireSearchOrderParamDataContract entity in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyEvaluationQuestionnaireSearchOrderParamValueNode(entity));
                }
            }            
            return list;
        }

        /// <summary>
        /// Rebuilds a service list from a node's children, keeping only children that carry a
        /// value. For example, 3 children where one has HasValue false give Items with 2 entries,
        /// and HasMoreEntities copied from the node.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireSearchOrderParamDataContract> Transform(NodeBase<CompanyEvaluationQuestionnaireSearchOrderParamValueNode> node)
        {
            // This instance is returned as-is for a null node or a node with no children, and
            // Items is not assigned in that case.
            CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireSearchOrderParamDataContract> list = new CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireSearchOrderParamDataContract>();

            // Null and childless nodes are handled by the same check, so both give the default
            // list built above.
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireSearchOrderParamDataContract>();
                // Items is set explicitly before any Add call, because the loop below writes into
                // it.
                list.Items = new CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireSearchOrderParamDataContract>();
                // The flag is copied even when some children are skipped, so it describes the node
                // and not the filtered count.
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (CompanyEvaluationQuestionnaireSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    // Children without a value are skipped rather than added as default entries.
                    if (childNode.HasValue)
                    {
                        // The child's Value is a nullable value type, so it is checked for null
                        // before being unwrapped.
                        AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireSearchOrderParamDataContract? entity = childNode.Value;
                        if (entity != null)
                        {
                            // The second .Value unwraps the nullable to the plain contract value,
                            // which the null check above makes safe.
                            list.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            // Returns either the filled list or the default one from the start of the method.
            return list;
        }

        /// <summary>
        /// Same conversion as the first two-argument overload, for instance-state contracts: a
        /// non-empty input yields a fresh node with one child per item and the copied paging flag.
        /// </summary>
        public static NodeBase<CompanyEvaluationInstanceStateValueNode> Transform(NodeBase<CompanyEvaluationInstanceStateValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationInstanceStateDataContract> enumDcList)
        {
            if(list == null)
            {
                list = new NodeBase<CompanyEvaluationInstanceStateValueNode>();
            }
            if(enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyEvaluationInstanceStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationInstanceStateDataContract entity in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyEvaluationInstanceStateValueNode(entity));
                }
            }            
            return list;
        }

        /// <summary>
        /// Same reverse conversion as the first one-argument overload, for instance-state nodes:
        /// only children with a non-null value become items.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationInstanceStateDataContract> Transform(NodeBase<CompanyEvaluationInstanceStateValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationInstanceStateDataContract> list = new CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationInstanceStateDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationInstanceStateDataContract>();
                list.Items = new CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationInstanceStateDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (CompanyEvaluationInstanceStateValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationInstanceStateDataContract? entity = childNode.Value;
                        if (entity != null)
                        {
                            list.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same pattern for active-questionnaire-by-scope order parameters; a null or empty
        /// enumDcList leaves the given or newly created node as the result.
        /// </summary>
        public static NodeBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamValueNode> Transform(NodeBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamDataContract> enumDcList)
        {
            if(list == null)
            {
                list = new NodeBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamValueNode>();
            }
            if(enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamDataContract entity in enumDcList.Items)
                {
                    list.AddChildNode(new GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamValueNode(entity));
                }
            }            
            return list;
        }

        /// <summary>
        /// Reverse of the overload above. A null or childless node gives a default list with no
        /// Items assignment, and otherwise valued children are copied in order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamDataContract> Transform(NodeBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamDataContract> list = new CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamDataContract>();
                list.Items = new CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamDataContract? entity = childNode.Value;
                        if (entity != null)
                        {
                            list.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same pattern for received evaluation-instance order parameters, again replacing the node
        /// whenever enumDcList has items.
        /// </summary>
        public static NodeBase<ReceivedCompanyEvaluationInstanceSearchOrderParamValueNode> Transform(NodeBase<ReceivedCompanyEvaluationInstanceSearchOrderParamValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.ReceivedCompanyEvaluationInstanceSearchOrderParamDataContract> enumDcList)
        {
            if(list == null)
            {
                list = new NodeBase<ReceivedCompanyEvaluationInstanceSearchOrderParamValueNode>();
            }
            if(enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ReceivedCompanyEvaluationInstanceSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.ReceivedCompanyEvaluationInstanceSearchOrderParamDataContract entity in enumDcList.Items)
                {
                    list.AddChildNode(new ReceivedCompanyEvaluationInstanceSearchOrderParamValueNode(entity));
                }
            }            
            return list;
        }

        /// <summary>
        /// Reverse of the overload above, copying HasMoreChildNodes into HasMoreEntities and
        /// unwrapping each valued child.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.ReceivedCompanyEvaluationInstanceSearchOrderParamDataContract> Transform(NodeBase<ReceivedCompanyEvaluationInstanceSearchOrderParamValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.ReceivedCompanyEvaluationInstanceSearchOrderParamDataContract> list = new CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.ReceivedCompanyEvaluationInstanceSearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.ReceivedCompanyEvaluationInstanceSearchOrderParamDataContract>();
                list.Items = new CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.ReceivedCompanyEvaluationInstanceSearchOrderParamDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ReceivedCompanyEvaluationInstanceSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        AlneDex.Services.Community.Contracts.SimpleQuestionnaire.ReceivedCompanyEvaluationInstanceSearchOrderParamDataContract? entity = childNode.Value;
                        if (entity != null)
                        {
                            list.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return list;
        }

    }
}
