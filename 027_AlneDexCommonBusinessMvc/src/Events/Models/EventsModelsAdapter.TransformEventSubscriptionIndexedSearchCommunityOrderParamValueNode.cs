/*
 * Converts between the MVC tree model and service data-contract lists for several event-related
 * value types, through overloads of one Transform name that the compiler picks by argument types.
 * The two-argument overloads build a NodeBase of value nodes from a CustomListDataContract,
 * wrapping each data contract in its own value node in list order. The one-argument overloads go
 * the other way and keep only children whose value is present. Both directions carry the paging
 * flag across, HasMoreEntities on the list side and HasMoreChildNodes on the node side. The
 * methods keep no state and need no call order.
 */
using System.Web;
using System.Resources;
using system = Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Attributes.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Attributes.ModelMetadata;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.CustomAttributes;
using Fenlalio.CommonLibrary.MvcLib.ReferenceDataControlsManager;

using Fenlalio.ReferenceData.MvcClient;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ReferenceData.Mvc.Client.Commons;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Models.Enums.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CategorizationSystem.MetaModel.Constants;


namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        
    
    
    /// <summary>
    /// Builds a service list from the children of an
    /// EventSubscriptionIndexedSearchCommunityOrderParam tree node. A null node, or one whose
    /// ChildNodesCount is zero, yields the list made on the first line, and no Items collection is
    /// assigned to it here. Example: take three children where the first has HasValue false and the
    /// second holds a Value whose own HasValue is false. They produce a list with one item, the
    /// third child's inner value, and HasMoreEntities still mirrors the node's HasMoreChildNodes.
    /// </summary>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionIndexedSearchCommunityOrderParamValueNode> node)
    {
        Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract> dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract>();
        // The guard also keeps ChildNodes from being read on a null node.
        if (node != null && node.ChildNodesCount > 0)
        {
            // Inside this branch the result is rebuilt and given a fresh Items collection, so a
            // populated node always gets a list with an Items collection to add to.
            dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract>();
            dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract>();
            // The paging flag is copied before filtering, so it reflects the node and not how many
            // children survive the value checks below.
            dcList.HasMoreEntities = node.HasMoreChildNodes;
            // Children must not be null, since HasValue is read on each one without a null check.
            foreach (EventSubscriptionIndexedSearchCommunityOrderParamValueNode orderParam in node.ChildNodes)
            {
                // Two levels of presence are tested: the node must hold a Value, and that Value
                // must itself report HasValue. Only then is its inner Value added, so empty
                // entries are dropped and not added as defaults.
                if (orderParam.HasValue)
                {
                    var oDataContract = orderParam.Value;
                    if (oDataContract.HasValue)
                    {
                        dcList.Items.Add(orderParam.Value.Value);
                    }
                }
            }
        }
        return dcList;
    }


        
    
    
    /// <summary>
    /// Builds a tree node of EventBoxType value nodes from a service list, or returns the caller's
    /// node when the list has nothing to add. A null list argument becomes a new empty node, so the
    /// result is never null.
    /// </summary>
    public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventBoxTypeValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventBoxTypeValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventBoxTypeDataContract> enumDcList)
    {
        if (list == null)
        {
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventBoxTypeValueNode>();
        }

        // Only a non-null list with Count above zero replaces the result. A null or empty
        // enumDcList leaves the passed-in node, with all its children, as the return value.
        if (enumDcList != null && enumDcList.Count > 0)
        {
            // The caller's node is discarded, not filled, so its existing children are not merged
            // with the incoming items. For example, a node with two children and a list of three
            // items yields a new node holding just those three.
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventBoxTypeValueNode>();
            // The node's HasMoreChildNodes mirrors the list's HasMoreEntities, so paging state
            // survives the conversion.
            list.HasMoreChildNodes = enumDcList.HasMoreEntities;
            
            foreach (AlneDex.CommonBusiness.Services.Contracts.Events.EventBoxTypeDataContract d in enumDcList.Items)
            {
                // Each data contract gets its own value node, appended in the list's order. Unlike
                // the reverse direction, no presence check is made, so every entry in Items is
                // wrapped.
                list.AddChildNode(new EventBoxTypeValueNode(d));
            }
        }
        return list;
    }


    
    /// <summary>
    /// Reverse of the EventBoxType overload above: it collects the inner values of children that
    /// pass both HasValue checks into a new service list. A list sent through both overloads keeps
    /// an item only if the value node built for it reports HasValue at both levels, and any other
    /// item is dropped here.
    /// </summary>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventBoxTypeDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventBoxTypeValueNode> node)
    {
        Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventBoxTypeDataContract> dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventBoxTypeDataContract>();
        // A null node and a childless node both fall through to the list built just above, so
        // callers get an object back and not null.
        if (node != null && node.ChildNodesCount > 0)
        {
            dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventBoxTypeDataContract>();
            dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EventBoxTypeDataContract>();
            dcList.HasMoreEntities = node.HasMoreChildNodes;
            foreach (EventBoxTypeValueNode orderParam in node.ChildNodes)
            {
                if (orderParam.HasValue)
                {
                    var oDataContract = orderParam.Value;
                    if (oDataContract.HasValue)
                    {
                        dcList.Items.Add(orderParam.Value.Value);
                    }
                }
            }
        }
        return dcList;
    }


        
    
    
    /// <summary>
    /// Applies the same rules to ReminderPeriods. The caller's node is returned untouched when
    /// enumDcList is null or has Count zero, and is replaced by a new node of wrapped items
    /// otherwise. The incoming node's contents are never read, only tested for null.
    /// </summary>
    public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReminderPeriodsValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReminderPeriodsValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract> enumDcList)
    {
        if (list == null)
        {
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReminderPeriodsValueNode>();
        }

        if (enumDcList != null && enumDcList.Count > 0)
        {
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReminderPeriodsValueNode>();
            list.HasMoreChildNodes = enumDcList.HasMoreEntities;
            
            foreach (AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract d in enumDcList.Items)
            {
                list.AddChildNode(new ReminderPeriodsValueNode(d));
            }
        }
        return list;
    }


    
    /// <summary>
    /// Turns a node of ReminderPeriods value nodes into a service list of the inner values that are
    /// present. Example: a node with HasMoreChildNodes true and two children that both hold values
    /// gives a list of two items with HasMoreEntities true.
    /// </summary>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReminderPeriodsValueNode> node)
    {
        Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract> dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract>();
        if (node != null && node.ChildNodesCount > 0)
        {
            dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract>();
            dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract>();
            dcList.HasMoreEntities = node.HasMoreChildNodes;
            // Iteration follows ChildNodes order, so the list keeps the node's ordering for the
            // values it keeps.
            foreach (ReminderPeriodsValueNode orderParam in node.ChildNodes)
            {
                if (orderParam.HasValue)
                {
                    var oDataContract = orderParam.Value;
                    if (oDataContract.HasValue)
                    {
                        dcList.Items.Add(orderParam.Value.Value);
                    }
                }
            }
        }
        return dcList;
    }


        
    
    
    /// <summary>
    /// Wraps each EmailEventType data contract in a value node under a new parent node when the
    /// list is non-empty. If enumDcList has Count zero and the list argument is null, the result is
    /// a fresh node with no children.
    /// </summary>
    public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailEventTypeValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailEventTypeValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract> enumDcList)
    {
        if (list == null)
        {
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailEventTypeValueNode>();
        }

        if (enumDcList != null && enumDcList.Count > 0)
        {
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailEventTypeValueNode>();
            list.HasMoreChildNodes = enumDcList.HasMoreEntities;
            
            foreach (AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract d in enumDcList.Items)
            {
                list.AddChildNode(new EmailEventTypeValueNode(d));
            }
        }
        return list;
    }


    
    /// <summary>
    /// Collects EmailEventType values from a node's children. A child is skipped when either it or
    /// its Value reports HasValue false, and skipped children leave no gap or placeholder in Items.
    /// </summary>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailEventTypeValueNode> node)
    {
        Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract> dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract>();
        if (node != null && node.ChildNodesCount > 0)
        {
            dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract>();
            dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract>();
            dcList.HasMoreEntities = node.HasMoreChildNodes;
            foreach (EmailEventTypeValueNode orderParam in node.ChildNodes)
            {
                if (orderParam.HasValue)
                {
                    var oDataContract = orderParam.Value;
                    if (oDataContract.HasValue)
                    {
                        dcList.Items.Add(orderParam.Value.Value);
                    }
                }
            }
        }
        return dcList;
    }


        
    
    
    /// <summary>
    /// Builds a TaskPriority node from a service list. The passed node is only checked for null and
    /// then either returned or replaced, so callers should use the return value and not expect
    /// their own node to be filled.
    /// </summary>
    public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TaskPriorityValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TaskPriorityValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract> enumDcList)
    {
        if (list == null)
        {
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TaskPriorityValueNode>();
        }

        if (enumDcList != null && enumDcList.Count > 0)
        {
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TaskPriorityValueNode>();
            list.HasMoreChildNodes = enumDcList.HasMoreEntities;
            
            foreach (AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract d in enumDcList.Items)
            {
                list.AddChildNode(new TaskPriorityValueNode(d));
            }
        }
        return list;
    }


    
    /// <summary>
    /// Produces a TaskPriority service list from a node. The result can hold fewer items than
    /// ChildNodesCount when children lack values. HasMoreEntities is taken from the node unchanged
    /// and is not recomputed from what was kept.
    /// </summary>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TaskPriorityValueNode> node)
    {
        Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract> dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract>();
        if (node != null && node.ChildNodesCount > 0)
        {
            dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract>();
            dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract>();
            dcList.HasMoreEntities = node.HasMoreChildNodes;
            foreach (TaskPriorityValueNode orderParam in node.ChildNodes)
            {
                if (orderParam.HasValue)
                {
                    var oDataContract = orderParam.Value;
                    if (oDataContract.HasValue)
                    {
                        dcList.Items.Add(orderParam.Value.Value);
                    }
                }
            }
        }
        return dcList;
    }


        
    
    
    /// <summary>
    /// Converts a ParametersEvaluationMode service list into a node. Example: a list of Count 2
    /// with HasMoreEntities false gives a new node with two value-node children and
    /// HasMoreChildNodes false.
    /// </summary>
    public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ParametersEvaluationModeValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ParametersEvaluationModeValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract> enumDcList)
    {
        if (list == null)
        {
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ParametersEvaluationModeValueNode>();
        }

        if (enumDcList != null && enumDcList.Count > 0)
        {
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ParametersEvaluationModeValueNode>();
            list.HasMoreChildNodes = enumDcList.HasMoreEntities;
            
            foreach (AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract d in enumDcList.Items)
            {
                list.AddChildNode(new ParametersEvaluationModeValueNode(d));
            }
        }
        return list;
    }


    
    /// <summary>
    /// Converts a ParametersEvaluationMode node back into a service list, keeping only children
    /// whose value is present at both levels. A node with ChildNodesCount zero returns a list with
    /// no items added.
    /// </summary>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ParametersEvaluationModeValueNode> node)
    {
        Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract> dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract>();
        if (node != null && node.ChildNodesCount > 0)
        {
            dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract>();
            dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract>();
            dcList.HasMoreEntities = node.HasMoreChildNodes;
            foreach (ParametersEvaluationModeValueNode orderParam in node.ChildNodes)
            {
                if (orderParam.HasValue)
                {
                    var oDataContract = orderParam.Value;
                    if (oDataContract.HasValue)
                    {
                        dcList.Items.Add(orderParam.Value.Value);
                    }
                }
            }
        }
        return dcList;
    }


        
    
    
    /// <summary>
    /// Builds a GetEventsByBoxAddressOrderParam node from the service list, with one child per
    /// entry in Items. If the list is null or empty, it hands back the caller's node, or a new
    /// empty one when that is null.
    /// </summary>
    public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetEventsByBoxAddressOrderParamValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetEventsByBoxAddressOrderParamValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsByBoxAddressOrderParamDataContract> enumDcList)
    {
        if (list == null)
        {
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetEventsByBoxAddressOrderParamValueNode>();
        }

        if (enumDcList != null && enumDcList.Count > 0)
        {
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetEventsByBoxAddressOrderParamValueNode>();
            list.HasMoreChildNodes = enumDcList.HasMoreEntities;
            
            foreach (AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsByBoxAddressOrderParamDataContract d in enumDcList.Items)
            {
                list.AddChildNode(new GetEventsByBoxAddressOrderParamValueNode(d));
            }
        }
        return list;
    }


    
    /// <summary>
    /// Extracts the GetEventsByBoxAddressOrderParam values from a node's children into a service
    /// list. It drops children without values and copies HasMoreChildNodes into HasMoreEntities.
    /// </summary>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsByBoxAddressOrderParamDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetEventsByBoxAddressOrderParamValueNode> node)
    {
        Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsByBoxAddressOrderParamDataContract> dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsByBoxAddressOrderParamDataContract>();
        if (node != null && node.ChildNodesCount > 0)
        {
            dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsByBoxAddressOrderParamDataContract>();
            dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsByBoxAddressOrderParamDataContract>();
            dcList.HasMoreEntities = node.HasMoreChildNodes;
            foreach (GetEventsByBoxAddressOrderParamValueNode orderParam in node.ChildNodes)
            {
                if (orderParam.HasValue)
                {
                    var oDataContract = orderParam.Value;
                    if (oDataContract.HasValue)
                    {
                        dcList.Items.Add(orderParam.Value.Value);
                    }
                }
            }
        }
        return dcList;
    }


        
    
    
    /// <summary>
    /// Builds a WhenToTrigger node from a service list under the same replace-or-return rule. The
    /// new parent holds only the wrapped items, in Items order.
    /// </summary>
    public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WhenToTriggerValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WhenToTriggerValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.WhenToTriggerDataContract> enumDcList)
    {
        if (list == null)
        {
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WhenToTriggerValueNode>();
        }

        if (enumDcList != null && enumDcList.Count > 0)
        {
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WhenToTriggerValueNode>();
            list.HasMoreChildNodes = enumDcList.HasMoreEntities;
            
            foreach (AlneDex.CommonBusiness.Services.Contracts.Events.WhenToTriggerDataContract d in enumDcList.Items)
            {
                list.AddChildNode(new WhenToTriggerValueNode(d));
            }
        }
        return list;
    }


    
    /// <summary>
    /// Reads a WhenToTrigger node into a service list. Example: a node with HasMoreChildNodes true
    /// and one child whose Value reports HasValue false gives a list with an empty Items collection
    /// and HasMoreEntities true.
    /// </summary>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.WhenToTriggerDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WhenToTriggerValueNode> node)
    {
        Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.WhenToTriggerDataContract> dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.WhenToTriggerDataContract>();
        if (node != null && node.ChildNodesCount > 0)
        {
            dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.WhenToTriggerDataContract>();
            dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.WhenToTriggerDataContract>();
            dcList.HasMoreEntities = node.HasMoreChildNodes;
            foreach (WhenToTriggerValueNode orderParam in node.ChildNodes)
            {
                if (orderParam.HasValue)
                {
                    var oDataContract = orderParam.Value;
                    if (oDataContract.HasValue)
                    {
                        dcList.Items.Add(orderParam.Value.Value);
                    }
                }
            }
        }
        return dcList;
    }


        
    
    
    /// <summary>
    /// Builds an EventCatalogParameterType node from a service list. If the list's Count is zero
    /// but its HasMoreEntities is true, that flag is not carried over, because it is only copied
    /// inside the non-empty branch.
    /// </summary>
    public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventCatalogParameterTypeValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventCatalogParameterTypeValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract> enumDcList)
    {
        if (list == null)
        {
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventCatalogParameterTypeValueNode>();
        }

        if (enumDcList != null && enumDcList.Count > 0)
        {
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventCatalogParameterTypeValueNode>();
            list.HasMoreChildNodes = enumDcList.HasMoreEntities;
            
            foreach (AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract d in enumDcList.Items)
            {
                list.AddChildNode(new EventCatalogParameterTypeValueNode(d));
            }
        }
        return list;
    }


    
    /// <summary>
    /// Reads an EventCatalogParameterType node into a service list. As in the other direction, a
    /// null or childless node yields a list whose HasMoreEntities is not set from the node, even
    /// when HasMoreChildNodes is true.
    /// </summary>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventCatalogParameterTypeValueNode> node)
    {
        Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract> dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract>();
        if (node != null && node.ChildNodesCount > 0)
        {
            dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract>();
            dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract>();
            dcList.HasMoreEntities = node.HasMoreChildNodes;
            foreach (EventCatalogParameterTypeValueNode orderParam in node.ChildNodes)
            {
                if (orderParam.HasValue)
                {
                    var oDataContract = orderParam.Value;
                    if (oDataContract.HasValue)
                    {
                        dcList.Items.Add(orderParam.Value.Value);
                    }
                }
            }
        }
        return dcList;
    }


        
    
    
    /// <summary>
    /// Builds a TaskRelatedTo node from a service list. When enumDcList has Count above zero, it
    /// replaces the caller's node with one holding the wrapped items. Otherwise it returns that
    /// node, or a new empty one when it was null.
    /// </summary>
    public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TaskRelatedToValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TaskRelatedToValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.TaskRelatedToDataContract> enumDcList)
    {
        if (list == null)
        {
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TaskRelatedToValueNode>();
        }

        if (enumDcList != null && enumDcList.Count > 0)
        {
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TaskRelatedToValueNode>();
            list.HasMoreChildNodes = enumDcList.HasMoreEntities;
            
            foreach (AlneDex.CommonBusiness.Services.Contracts.Events.TaskRelatedToDataContract d in enumDcList.Items)
            {
                list.AddChildNode(new TaskRelatedToValueNode(d));
            }
        }
        return list;
    }


        
    }
}
