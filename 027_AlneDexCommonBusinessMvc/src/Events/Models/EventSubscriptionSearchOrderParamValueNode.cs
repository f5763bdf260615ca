/*
 * A tree value node holding an optional search-order enum value. It adds operators that compare
 * the node with an enum member name given as a string. Equals and GetHashCode only defer to the
 * base. The collection class holds these nodes with nullable enum items.
 */
#region Imports

using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Factory;
using Fenlalio.CommonLibrary.MvcBase.Factory.FModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Events;

#endregion

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [System.Serializable]
	public class EventSubscriptionSearchOrderParamValueNode : EnumValueNodeBase<EventSubscriptionSearchOrderParamDataContract>
    {
		public EventSubscriptionSearchOrderParamValueNode()
        {
        }

		public EventSubscriptionSearchOrderParamValueNode(EventSubscriptionSearchOrderParamDataContract value)
            : base(value)
        {    
        }

        /// <summary>
        /// A null node, or a node with no value, equals a null or blank string; a node with a value
        /// never does. Otherwise v2 is parsed with Enum.Parse, which is case-sensitive and throws
        /// ArgumentException for an unknown name. Because this user-defined operator is preferred,
        /// node == null binds here and is true for a node with no value.
        /// </summary>
        public static bool operator == (EventSubscriptionSearchOrderParamValueNode v1, String v2)
        {
            // The cast to Object makes this a reference check, which avoids calling this operator
            // again.
            if ((Object)v1 != null && v1.Value != null)
            {
                if (String.IsNullOrWhiteSpace(v2))
                {
                    return false;
                }

                return v1.Value.Value == (EventSubscriptionSearchOrderParamDataContract)Enum.Parse(typeof(EventSubscriptionSearchOrderParamDataContract), v2);
            }
            else 
            {
                if (String.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the exact negation of == for every input, including the same exception when the
        /// name cannot be parsed.
        /// </summary>
        public static bool operator != (EventSubscriptionSearchOrderParamValueNode v1, String v2)
        {
            if ((Object)v1 != null && v1.Value != null)
            {
                if (String.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }

                return v1.Value.Value != (EventSubscriptionSearchOrderParamDataContract)Enum.Parse(typeof(EventSubscriptionSearchOrderParamDataContract), v2);
            }
            else 
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Required alongside the custom operators, but leaves hashing as the base defines it.
        /// </summary>
        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Node-to-object equality still uses the base rule, not the string comparison above.
        /// </summary>
        public override Boolean Equals(Object obj)
        {
            return base.Equals(obj);
        }
    }

    /// <summary>
	/// Do not use this class instance directly.
    /// </summary>
    [System.Serializable]
    public class EventSubscriptionSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<EventSubscriptionSearchOrderParamValueNode, EventSubscriptionSearchOrderParamDataContract?>
    {
        /// <summary>
        /// Parameterless constructor for the collection; the base type defines its behaviour.
        /// </summary>
        public EventSubscriptionSearchOrderParamValueNodeCollection()
        {
            
        }
    }
}
