/*
 * An enum-valued tree node for the help search order that can be compared directly with an enum
 * member name, plus a collection of such nodes holding nullable values. A node with no value
 * counts as equal to a null, empty or whitespace string.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Help;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Help.Models
{
    #region HelpManagerSearchOrderParamValueNode
    [Serializable]
	public class HelpManagerSearchOrderParamValueNode : EnumValueNodeBase<HelpManagerSearchOrderParamDataContract>
	{
        public HelpManagerSearchOrderParamValueNode(){}
        public HelpManagerSearchOrderParamValueNode(HelpManagerSearchOrderParamDataContract value) : base(value){}

        /// <summary>
        /// Example: with Value unset and v2 "  " the result is true, and with Value set and v2
        /// blank it is false. A non-blank v2 goes through Enum.Parse, which is case-sensitive, also
        /// accepts numeric strings and throws ArgumentException for a name that is not a member.
        /// </summary>
        public static bool operator ==(HelpManagerSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((HelpManagerSearchOrderParamDataContract)Enum.Parse(typeof(HelpManagerSearchOrderParamDataContract), v2));
                }
                return false;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2)) return true;
            }
            return false;
        }

        /// <summary>
        /// This is the exact negation of == in every case, including the exception from Enum.Parse
        /// on an unknown name.
        /// </summary>
        public static bool operator !=(HelpManagerSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((HelpManagerSearchOrderParamDataContract)Enum.Parse(typeof(HelpManagerSearchOrderParamDataContract), v2));
                }
                return true;
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(v2)) return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals and GetHashCode only delegate to the base, so calling Equals with a string does
        /// not use the string operators above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
    #endregion

    #region HelpManagerSearchOrderParamValueNodeCollection
    [Serializable]
	public class HelpManagerSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<HelpManagerSearchOrderParamValueNode, Nullable<HelpManagerSearchOrderParamDataContract> >
	{
        public HelpManagerSearchOrderParamValueNodeCollection(){}
	}
    #endregion


}
