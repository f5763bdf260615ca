using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Value node for the GetActiveUsersByCompanyCodeOrderParamDataContract enum
    /// </summary>
    [Serializable]
    public class GetActiveUsersByCompanyCodeOrderParamValueNode : EnumValueNodeBase<GetActiveUsersByCompanyCodeOrderParamDataContract>
    {
        /// <summary>
        /// Default class constructor
        /// </summary>
        public GetActiveUsersByCompanyCodeOrderParamValueNode() : base()
        {
        }

        /// <summary>
        /// Class constructor specifying the default value for the GetActiveUsersByCompanyCodeOrderParamValueNode enum
        /// </summary>
        /// <param name="value">Value node's default value</param>
        public GetActiveUsersByCompanyCodeOrderParamValueNode(GetActiveUsersByCompanyCodeOrderParamDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// Equality operator between a value node and the GetActiveUsersByCompanyCodeOrderParamDataContract enum
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        public static bool operator ==(GetActiveUsersByCompanyCodeOrderParamValueNode v1, string v2)
        {
            // A null node and a node with no value are both treated as empty. They equal only a
            // null, empty or whitespace string.
            if ((object)v1 != null)
            {
                if (v1.Value.HasValue)
                {
                    // Enum.Parse is case-sensitive and also accepts numeric text. Any other
                    // unknown text throws ArgumentException instead of returning false. For
                    // example, "5" parses to whatever member has value 5, if any.
                    if (!string.IsNullOrWhiteSpace(v2))
                        return ((GetActiveUsersByCompanyCodeOrderParamDataContract)v1.Value) == ((GetActiveUsersByCompanyCodeOrderParamDataContract)Enum.Parse(typeof(GetActiveUsersByCompanyCodeOrderParamDataContract), v2));
                    
                    // A node that holds a value never equals blank text.
                    return false;
                }
            }
            if (string.IsNullOrWhiteSpace(v2))
                return true;
            
            return false;
        }

        /// <summary>
        /// Inequality operator between a value node and the GetActiveUsersByCompanyCodeOrderParamDataContract enum
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        public static bool operator !=(GetActiveUsersByCompanyCodeOrderParamValueNode v1, string v2)
        {
            // This mirrors == exactly, so for any input a != b is always !(a == b), including the
            // empty cases and the exception on unparsable text.
            if ((object)v1 != null)
            {
                if (v1.Value.HasValue)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return ((GetActiveUsersByCompanyCodeOrderParamDataContract)v1.Value) != ((GetActiveUsersByCompanyCodeOrderParamDataContract)Enum.Parse(typeof(GetActiveUsersByCompanyCodeOrderParamDataContract), v2));
                    
                    return true;
                }
            }
            if (!string.IsNullOrWhiteSpace(v2))
                return true;
            
            return false;
        }

        /// <summary>
        /// Default GetHashCode method()
        /// </summary>
        /// <returns>base.GetHashCode()</returns>
        public override int GetHashCode()
        {
            // This is overridden only because == and != are defined. The comparison with strings
            // is not reflected here.
            return base.GetHashCode();
        }

        /// <summary>
        /// Default Equals method
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>base.Equals(obj)</returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    /// <summary>
    /// Represents a collection of value nodes of GetActiveUsersByCompanyCodeOrderParamValueNode enum
    /// </summary>
    [Serializable]
    public class GetActiveUsersByCompanyCodeOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetActiveUsersByCompanyCodeOrderParamValueNode, GetActiveUsersByCompanyCodeOrderParamDataContract?>
    {
    }
}
