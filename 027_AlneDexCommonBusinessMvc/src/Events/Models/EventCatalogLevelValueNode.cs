/*
 * Wraps one EventCatalogLevelDataContract enum value in a tree-model value node and lets that node
 * be compared with a string holding an enum name. Both operators handle missing values the same
 * way: a null node, or a node whose Value is null, counts as equal only to a null, empty or
 * whitespace string. Otherwise the string is parsed with Enum.Parse and compared with the held
 * value. The collection type groups these nodes, using the nullable enum as their primitive value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [System.Serializable()]
    public class EventCatalogLevelValueNode : EnumValueNodeBase<AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogLevelDataContract>
    {
        public EventCatalogLevelValueNode()
            : base()
        {
        }
        
        public EventCatalogLevelValueNode(AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogLevelDataContract value)
            : base(value)
        {
        }
        
        /// <summary>
        /// Parses v2 as an enum name and compares it with the held value, so a name the enum does
        /// not define makes Enum.Parse throw instead of returning false. For example, a node
        /// holding a member named X equals "X" but not "".
        /// </summary>
        public static bool operator ==(EventCatalogLevelValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogLevelDataContract)Enum.Parse(typeof(AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogLevelDataContract), v2));
                return false;
            }
            
            if (string.IsNullOrWhiteSpace(v2)) return true;
            return false;
        }
        
        /// <summary>
        /// For every combination of null node, null Value and blank or filled string, this returns
        /// exactly the negation of the == operator above.
        /// </summary>
        public static bool operator !=(EventCatalogLevelValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogLevelDataContract)Enum.Parse(typeof(AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogLevelDataContract), v2));
                return true;
            }

            if (!string.IsNullOrWhiteSpace(v2)) return true;
            return false;
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Object equality stays with the base node, so the string operators above have no effect
        /// on Equals or on hashing.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
    
    /// <summary>
    /// Items are EventCatalogLevelValueNode instances whose primitive value is the nullable enum,
    /// so an item may hold no level.
    /// </summary>
    [System.Serializable()]
    public class EventCatalogLevelValueNodeCollection : PrimitiveValueNodeCollectionBase<EventCatalogLevelValueNode, AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogLevelDataContract?>
    {
        public EventCatalogLevelValueNodeCollection()
            : base()
        {
        }
    }
}
