/*
 * Wraps a value of the InterestGetForMigrationOrderParamDataContract enumeration in a value node
 * that can be compared directly with a string, and adds a collection of such nodes over the
 * nullable enum. The comparison operators treat a null node, an empty value and a blank string as
 * matching. Otherwise they parse the string into the enumeration and compare the values.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Presentation.Utilities;
    using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
    using AlneDex.Services.Community.Contracts.Interests;
    
    
    /// <summary>
    /// View Node Class for Enumeration:InterestGetForMigrationOrderParamDataContract
    /// </summary>
    [System.Serializable()]
    public class InterestGetForMigrationOrderParamValueNode : EnumValueNodeBase<InterestGetForMigrationOrderParamDataContract>
    {
        public InterestGetForMigrationOrderParamValueNode()
        {
        }
        
        public InterestGetForMigrationOrderParamValueNode(InterestGetForMigrationOrderParamDataContract value) : 
                base(value)
        {
        }
        
        /// <summary>
        /// Examples: a null node against " " gives true; a node holding a value against "" gives
        /// false; a node with no value against any non-blank string gives false.
        /// </summary>
        public static bool operator ==(InterestGetForMigrationOrderParamValueNode v1, string v2)
        {
            // The cast to object forces a reference check; writing v1 == null directly would bind
            // to this same operator, since null converts to string, and recurse.
            if (((object)(v1) == null))
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if ((v1.Value != null))
                {
                    if ((string.IsNullOrWhiteSpace(v2) == false))
                    {
                        // Enum.Parse is case-sensitive and also accepts numeric strings; a string
                        // that names no member throws an ArgumentException instead of returning
                        // false.
                        return object.Equals(v1.Value.Value, ((InterestGetForMigrationOrderParamDataContract)(System.Enum.Parse(typeof(InterestGetForMigrationOrderParamDataContract), v2))));
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return string.IsNullOrWhiteSpace(v2);
                }
            }
        }
        
        /// <summary>
        /// Each branch returns the negation of the matching branch in the == operator, so the two
        /// operators always give opposite answers and throw on the same unparsable strings.
        /// </summary>
        public static bool operator !=(InterestGetForMigrationOrderParamValueNode v1, string v2)
        {
            if (((object)(v1) == null))
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if ((v1.Value != null))
                {
                    if ((string.IsNullOrWhiteSpace(v2) == false))
                    {
                        return object.Equals(v1.Value.Value, ((InterestGetForMigrationOrderParamDataContract)(System.Enum.Parse(typeof(InterestGetForMigrationOrderParamDataContract), v2)))) != true;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return string.IsNullOrWhiteSpace(v2) == false;
                }
            }
        }
        
        /// <summary>
        /// Overriding GetHashCode and Equals alongside the operators avoids the compiler warning
        /// about them; both simply delegate to the base.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Equals(object) keeps the base semantics, so comparing a node with a string through
        /// Equals does not use the string parsing done by the == operator.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
    
    /// <summary>
    /// View Node Collection Class for:InterestGetForMigrationOrderParamDataContract
    /// </summary>
    [System.Serializable()]
    public class InterestGetForMigrationOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<InterestGetForMigrationOrderParamValueNode, InterestGetForMigrationOrderParamDataContract?>
    {
    }
}
