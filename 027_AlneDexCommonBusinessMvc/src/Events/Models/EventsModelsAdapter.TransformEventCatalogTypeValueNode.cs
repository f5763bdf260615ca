/*
 * Converts lists of event-related values between two shapes: a parent tree node holding one value
 * node per element, and a list data contract holding the elements directly. Each element type gets
 * its own overload, and most types have a pair: one builds a parent node from a contract list, the
 * other reads a parent node back into a contract list. Both directions copy the has-more flag,
 * HasMoreEntities on the contract and HasMoreChildNodes on the node, so paging information
 * survives a round trip whenever the list has elements. The methods keep no shared state and can
 * be called in any order.
 */
using AlneDex.Services.Community.Contracts.Modules;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter {
        /// <summary>
        /// Builds a contract list from a node's children, keeping only children that report a value
        /// and whose value reads non-null, in the order ChildNodes enumerates them. It reverses the
        /// node-building overloads, though this file has none for this element type.
        /// </summary>
        public static CustomListDataContract<EventCatalogTypeDataContract> Transform(NodeBase<EventCatalogTypeValueNode> node) {

            // This first instance is returned as it is when node is null or has no children, so
            // the caller always gets an object back. Its Items are left to the contract's own
            // constructor and are not set here.
            CustomListDataContract<EventCatalogTypeDataContract> retList = new CustomListDataContract<EventCatalogTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0) {
                // When there are children, the first instance is thrown away and a new one gets an
                // explicitly created Items list. Items is therefore a list even if no child ends
                // up being added.
                retList = new CustomListDataContract<EventCatalogTypeDataContract>();
                retList.Items = new CustomList<EventCatalogTypeDataContract>();
                // The flag is copied before the loop, so it is set even when every child is
                // skipped. Two children without values and HasMoreChildNodes true give an empty
                // Items list with HasMoreEntities true.
                retList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (EventCatalogTypeValueNode childNode in node.ChildNodes) {
                    // Children without a value are dropped silently rather than raising an error.
                    // Four children, one of them empty, give three items in their original order.
                    if (childNode.HasValue) {
                        EventCatalogTypeDataContract? element = childNode.Value;
                        // This second test also drops a child that reports HasValue but whose
                        // value reads as null.
                        if (element != null) {
                            // Value is read from the node again here instead of through element,
                            // and its own Value member is what goes into the list.
                            retList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return retList;
        }
        
        /// <summary>
        /// Builds a parent node with one EventCatalogLevelValueNode per contract element, in the
        /// order Items enumerates them. When the contract has elements, a new node is returned in
        /// place of the one passed in.
        /// </summary>
        public static NodeBase<EventCatalogLevelValueNode> Transform(NodeBase<EventCatalogLevelValueNode> list, CustomListDataContract<EventCatalogLevelDataContract> enumDcList) {
            // The null check means this overload never returns null, even when both arguments are
            // null.
            if (list == null) {
                list = new NodeBase<EventCatalogLevelValueNode>();
            }
            // A null contract, or one whose Count is zero, leaves list as it is: the caller's node
            // comes back with whatever children it already had. An empty contract with
            // HasMoreEntities true therefore does not pass the flag on.
            if (enumDcList != null && enumDcList.Count > 0) {
                // The caller's node is replaced, not filled. Given a node that already has two
                // children and a contract with three elements, the result is a new node with
                // exactly those three, and this method does not change the old node.
                list = new NodeBase<EventCatalogLevelValueNode>();
                // The flag is copied only on this path, where the contract has elements.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (EventCatalogLevelDataContract element in enumDcList.Items) {
                    // Each element is wrapped as it stands, with no null or duplicate filtering,
                    // so duplicate elements become duplicate child nodes.
                    list.AddChildNode(new EventCatalogLevelValueNode(element));
                }
            }
            return list;
        }
        
        /// <summary>
        /// Reverses the overload above for catalog levels. A contract with three levels and
        /// HasMoreEntities true, turned into a node and back, gives three levels and the same flag.
        /// </summary>
        public static CustomListDataContract<EventCatalogLevelDataContract> Transform(NodeBase<EventCatalogLevelValueNode> node) {

            CustomListDataContract<EventCatalogLevelDataContract> retList = new CustomListDataContract<EventCatalogLevelDataContract>();
            // A non-null node with zero children and HasMoreChildNodes true yields the first
            // instance, so that flag is not carried over.
            if (node != null && node.ChildNodesCount > 0) {
                retList = new CustomListDataContract<EventCatalogLevelDataContract>();
                retList.Items = new CustomList<EventCatalogLevelDataContract>();
                retList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (EventCatalogLevelValueNode childNode in node.ChildNodes) {
                    // A child that carries no value is skipped, so the count that comes back can
                    // be lower than ChildNodesCount.
                    if (childNode.HasValue) {
                        EventCatalogLevelDataContract? element = childNode.Value;
                        if (element != null) {
                            retList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return retList;
        }
        
        /// <summary>
        /// Builds a parent node of attachment-type value nodes. It follows the same rules as the
        /// catalog-level builder: the caller's node comes back unchanged unless the contract has
        /// elements.
        /// </summary>
        public static NodeBase<EventSubscriptionAttachmentTypeValueNode> Transform(NodeBase<EventSubscriptionAttachmentTypeValueNode> list, CustomListDataContract<EventSubscriptionAttachmentTypeDataContract> enumDcList) {
            if (list == null) {
                list = new NodeBase<EventSubscriptionAttachmentTypeValueNode>();
            }
            // Count is read from the contract itself while the loop walks its Items.
            if (enumDcList != null && enumDcList.Count > 0) {
                list = new NodeBase<EventSubscriptionAttachmentTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (EventSubscriptionAttachmentTypeDataContract element in enumDcList.Items) {
                    // One child node per element, added in the order Items enumerates them.
                    list.AddChildNode(new EventSubscriptionAttachmentTypeValueNode(element));
                }
            }
            return list;
        }
        
        /// <summary>
        /// Unwraps attachment-type nodes back into a contract list, keeping only children that
        /// carry a value.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionAttachmentTypeDataContract> Transform(NodeBase<EventSubscriptionAttachmentTypeValueNode> node) {

            CustomListDataContract<EventSubscriptionAttachmentTypeDataContract> retList = new CustomListDataContract<EventSubscriptionAttachmentTypeDataContract>();
            // A null or childless node returns the first instance, whose Items are not set here.
            if (node != null && node.ChildNodesCount > 0) {
                retList = new CustomListDataContract<EventSubscriptionAttachmentTypeDataContract>();
                retList.Items = new CustomList<EventSubscriptionAttachmentTypeDataContract>();
                retList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (EventSubscriptionAttachmentTypeValueNode childNode in node.ChildNodes) {
                    if (childNode.HasValue) {
                        EventSubscriptionAttachmentTypeDataContract? element = childNode.Value;
                        if (element != null) {
                            // The element is added exactly as the node holds it.
                            retList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return retList;
        }
        
        /// <summary>
        /// Builds a parent node from sort parameters for the catalog text lookup, one child per
        /// parameter. The parameters stay in the order Items enumerates them, so any ordering they
        /// express is kept.
        /// </summary>
        public static NodeBase<GetEventCatalogByTextOrderParamValueNode> Transform(NodeBase<GetEventCatalogByTextOrderParamValueNode> list, CustomListDataContract<GetEventCatalogByTextOrderParamDataContract> enumDcList) {
            if (list == null) {
                list = new NodeBase<GetEventCatalogByTextOrderParamValueNode>();
            }
            // Null or empty input returns list, or a fresh node if list was null.
            if (enumDcList != null && enumDcList.Count > 0) {
                list = new NodeBase<GetEventCatalogByTextOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (GetEventCatalogByTextOrderParamDataContract element in enumDcList.Items) {
                    list.AddChildNode(new GetEventCatalogByTextOrderParamValueNode(element));
                }
            }
            return list;
        }
        
        /// <summary>
        /// Turns the sort-parameter node back into a contract list in child order. Children without
        /// a value are dropped, so the remaining parameters move up in the list.
        /// </summary>
        public static CustomListDataContract<GetEventCatalogByTextOrderParamDataContract> Transform(NodeBase<GetEventCatalogByTextOrderParamValueNode> node) {

            CustomListDataContract<GetEventCatalogByTextOrderParamDataContract> retList = new CustomListDataContract<GetEventCatalogByTextOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0) {
                retList = new CustomListDataContract<GetEventCatalogByTextOrderParamDataContract>();
                retList.Items = new CustomList<GetEventCatalogByTextOrderParamDataContract>();
                retList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (GetEventCatalogByTextOrderParamValueNode childNode in node.ChildNodes) {
                    // Only children that report a value get this far.
                    if (childNode.HasValue) {
                        GetEventCatalogByTextOrderParamDataContract? element = childNode.Value;
                        if (element != null) {
                            retList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return retList;
        }
        
        /// <summary>
        /// Builds a parent node of sort parameters for the lookup by source identifier, with the
        /// same replace-not-fill rule for the node passed in.
        /// </summary>
        public static NodeBase<GetEventsBySourceIdentifierOrderParamValueNode> Transform(NodeBase<GetEventsBySourceIdentifierOrderParamValueNode> list, CustomListDataContract<GetEventsBySourceIdentifierOrderParamDataContract> enumDcList) {
            if (list == null) {
                list = new NodeBase<GetEventsBySourceIdentifierOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0) {
                // From here on, earlier children of the caller's node play no part in the result.
                list = new NodeBase<GetEventsBySourceIdentifierOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (GetEventsBySourceIdentifierOrderParamDataContract element in enumDcList.Items) {
                    list.AddChildNode(new GetEventsBySourceIdentifierOrderParamValueNode(element));
                }
            }
            return list;
        }
        
        /// <summary>
        /// Reads the source-identifier sort-parameter node back into a contract list, copying
        /// HasMoreChildNodes into HasMoreEntities when the node has children.
        /// </summary>
        public static CustomListDataContract<GetEventsBySourceIdentifierOrderParamDataContract> Transform(NodeBase<GetEventsBySourceIdentifierOrderParamValueNode> node) {

            CustomListDataContract<GetEventsBySourceIdentifierOrderParamDataContract> retList = new CustomListDataContract<GetEventsBySourceIdentifierOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0) {
                retList = new CustomListDataContract<GetEventsBySourceIdentifierOrderParamDataContract>();
                retList.Items = new CustomList<GetEventsBySourceIdentifierOrderParamDataContract>();
                retList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (GetEventsBySourceIdentifierOrderParamValueNode childNode in node.ChildNodes) {
                    // Children lacking a value are skipped rather than added as empty entries.
                    if (childNode.HasValue) {
                        GetEventsBySourceIdentifierOrderParamDataContract? element = childNode.Value;
                        if (element != null) {
                            retList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return retList;
        }
        
        /// <summary>
        /// Wraps email-content search sort parameters in value nodes under a parent node, one per
        /// element.
        /// </summary>
        public static NodeBase<EmailContentSearchOrderParamValueNode> Transform(NodeBase<EmailContentSearchOrderParamValueNode> list, CustomListDataContract<EmailContentSearchOrderParamDataContract> enumDcList) {
            if (list == null) {
                list = new NodeBase<EmailContentSearchOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0) {
                list = new NodeBase<EmailContentSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (EmailContentSearchOrderParamDataContract element in enumDcList.Items) {
                    // Null elements are not filtered here and are handed to the value-node
                    // constructor as they are.
                    list.AddChildNode(new EmailContentSearchOrderParamValueNode(element));
                }
            }
            return list;
        }
        
        /// <summary>
        /// Unwraps email-content search sort-parameter nodes. A node with two valued children and
        /// HasMoreChildNodes false gives two items and HasMoreEntities false.
        /// </summary>
        public static CustomListDataContract<EmailContentSearchOrderParamDataContract> Transform(NodeBase<EmailContentSearchOrderParamValueNode> node) {

            CustomListDataContract<EmailContentSearchOrderParamDataContract> retList = new CustomListDataContract<EmailContentSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0) {
                retList = new CustomListDataContract<EmailContentSearchOrderParamDataContract>();
                retList.Items = new CustomList<EmailContentSearchOrderParamDataContract>();
                retList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (EmailContentSearchOrderParamValueNode childNode in node.ChildNodes) {
                    if (childNode.HasValue) {
                        // Reads the child's value for the null test that follows.
                        EmailContentSearchOrderParamDataContract? element = childNode.Value;
                        if (element != null) {
                            retList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return retList;
        }
        
        /// <summary>
        /// Builds a parent node of event-subscription search sort parameters from a contract list.
        /// </summary>
        public static NodeBase<EventSubscriptionSearchOrderParamValueNode> Transform(NodeBase<EventSubscriptionSearchOrderParamValueNode> list, CustomListDataContract<EventSubscriptionSearchOrderParamDataContract> enumDcList) {
            if (list == null) {
                list = new NodeBase<EventSubscriptionSearchOrderParamValueNode>();
            }
            // A null or zero-count contract returns list without touching its children or flag.
            if (enumDcList != null && enumDcList.Count > 0) {
                list = new NodeBase<EventSubscriptionSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (EventSubscriptionSearchOrderParamDataContract element in enumDcList.Items) {
                    list.AddChildNode(new EventSubscriptionSearchOrderParamValueNode(element));
                }
            }
            return list;
        }
        
        /// <summary>
        /// Reverses the builder above: valued children become items and the has-more flag is
        /// copied.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionSearchOrderParamDataContract> Transform(NodeBase<EventSubscriptionSearchOrderParamValueNode> node) {

            CustomListDataContract<EventSubscriptionSearchOrderParamDataContract> retList = new CustomListDataContract<EventSubscriptionSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0) {
                retList = new CustomListDataContract<EventSubscriptionSearchOrderParamDataContract>();
                retList.Items = new CustomList<EventSubscriptionSearchOrderParamDataContract>();
                retList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (EventSubscriptionSearchOrderParamValueNode childNode in node.ChildNodes) {
                    if (childNode.HasValue) {
                        EventSubscriptionSearchOrderParamDataContract? element = childNode.Value;
                        // A child whose value reads null is left out even though HasValue was
                        // true.
                        if (element != null) {
                            retList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return retList;
        }
        
        /// <summary>
        /// Builds a parent node of subscription job types, one child node per contract element.
        /// </summary>
        public static NodeBase<EventSubscriptionJobTypeValueNode> Transform(NodeBase<EventSubscriptionJobTypeValueNode> list, CustomListDataContract<EventSubscriptionJobTypeDataContract> enumDcList) {
            if (list == null) {
                list = new NodeBase<EventSubscriptionJobTypeValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0) {
                list = new NodeBase<EventSubscriptionJobTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // The loop walks Items, and each element becomes its own
                // EventSubscriptionJobTypeValueNode.
                foreach (EventSubscriptionJobTypeDataContract element in enumDcList.Items) {
                    list.AddChildNode(new EventSubscriptionJobTypeValueNode(element));
                }
            }
            return list;
        }
        
        /// <summary>
        /// Unwraps job-type nodes into a contract list. It returns the first instance when node is
        /// null or has no children.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionJobTypeDataContract> Transform(NodeBase<EventSubscriptionJobTypeValueNode> node) {

            CustomListDataContract<EventSubscriptionJobTypeDataContract> retList = new CustomListDataContract<EventSubscriptionJobTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0) {
                retList = new CustomListDataContract<EventSubscriptionJobTypeDataContract>();
                retList.Items = new CustomList<EventSubscriptionJobTypeDataContract>();
                // The flag is set before any items are added, so it holds even if none qualify.
                retList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (EventSubscriptionJobTypeValueNode childNode in node.ChildNodes) {
                    if (childNode.HasValue) {
                        EventSubscriptionJobTypeDataContract? element = childNode.Value;
                        if (element != null) {
                            retList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return retList;
        }
        
        /// <summary>
        /// Builds a parent node of recipient entries from a contract list, replacing the caller's
        /// node when there is at least one entry.
        /// </summary>
        public static NodeBase<EventRecipientsValueNode> Transform(NodeBase<EventRecipientsValueNode> list, CustomListDataContract<EventRecipientsDataContract> enumDcList) {
            if (list == null) {
                list = new NodeBase<EventRecipientsValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0) {
                // A new node is created here, so earlier children of the caller's node do not
                // appear in the result.
                list = new NodeBase<EventRecipientsValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (EventRecipientsDataContract element in enumDcList.Items) {
                    list.AddChildNode(new EventRecipientsValueNode(element));
                }
            }
            return list;
        }
        
        /// <summary>
        /// Turns recipient nodes back into a contract list, skipping children without a value.
        /// Three children of which two carry values give two entries.
        /// </summary>
        public static CustomListDataContract<EventRecipientsDataContract> Transform(NodeBase<EventRecipientsValueNode> node) {

            CustomListDataContract<EventRecipientsDataContract> retList = new CustomListDataContract<EventRecipientsDataContract>();
            if (node != null && node.ChildNodesCount > 0) {
                retList = new CustomListDataContract<EventRecipientsDataContract>();
                retList.Items = new CustomList<EventRecipientsDataContract>();
                retList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (EventRecipientsValueNode childNode in node.ChildNodes) {
                    if (childNode.HasValue) {
                        // Reads the value once for the null test; the add below reads it from the
                        // node again.
                        EventRecipientsDataContract? element = childNode.Value;
                        if (element != null) {
                            retList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return retList;
        }
        
        /// <summary>
        /// Builds a parent node of sort parameters for the community indexed subscription search.
        /// There is no reverse overload for this element type in this file.
        /// </summary>
        public static NodeBase<EventSubscriptionIndexedSearchCommunityOrderParamValueNode> Transform(NodeBase<EventSubscriptionIndexedSearchCommunityOrderParamValueNode> list, CustomListDataContract<EventSubscriptionIndexedSearchCommunityOrderParamDataContract> enumDcList) {
            if (list == null) {
                list = new NodeBase<EventSubscriptionIndexedSearchCommunityOrderParamValueNode>();
            }
            // Only a non-null contract with a positive Count replaces list and copies its has-more
            // flag.
            if (enumDcList != null && enumDcList.Count > 0) {
                list = new NodeBase<EventSubscriptionIndexedSearchCommunityOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (EventSubscriptionIndexedSearchCommunityOrderParamDataContract element in enumDcList.Items) {
                    // Each parameter is wrapped in its own value node in Items order.
                    list.AddChildNode(new EventSubscriptionIndexedSearchCommunityOrderParamValueNode(element));
                }
            }
            // The returned node is either the caller's node, a fresh empty node, or a new node
            // holding the wrapped parameters.
            return list;
        }
    }
}
