/*
 * Holds an optional TimeEventOwnerTypeDataContract value and adds == and != operators that compare
 * it with an enum member name given as a string. A null or unset node and a blank string count as
 * equal. A non-blank string is parsed with Enum.Parse.
 */
using System;
using AlneDex.CommonBusiness.Services.Contracts.Timeline;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using LocalizationResources = Fenlalio.CommonLibrary.MvcLib.Resources.Localization;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
    /// <summary>
    /// value node type for node TimeEventOwnerType
    /// </summary>        
    [Serializable]
    public class TimeEventOwnerTypeValueNode : EnumValueNodeBase<TimeEventOwnerTypeDataContract>
    {
	public TimeEventOwnerTypeValueNode() : base()
	{
        
	}

    public TimeEventOwnerTypeValueNode(TimeEventOwnerTypeDataContract value) : base(value)
    {

    }

	public static bool operator == (TimeEventOwnerTypeValueNode v1, string v2)
    {
		// When a value is set, only a non-blank string that parses to the same member is equal; a
		// blank string gives false.
		if(!ReferenceEquals(v1, null) && v1.Value.HasValue)
			if(!string.IsNullOrWhiteSpace(v2))        			
				return v1.Value.Value.Equals((TimeEventOwnerTypeDataContract)System.Enum.Parse(typeof(TimeEventOwnerTypeDataContract),v2));
			else
				return false;
			
		// A null node or unset value equals only a null, empty or whitespace string.
		if(string.IsNullOrWhiteSpace(v2))
			return true;

		return false;
    }

    public static bool operator !=(TimeEventOwnerTypeValueNode v1, string v2)
    {
		// Gives the exact negation of == in every case.
		if(!ReferenceEquals(v1, null) && v1.Value.HasValue)
			if(!string.IsNullOrWhiteSpace(v2))        			
				return !v1.Value.Value.Equals((TimeEventOwnerTypeDataContract)System.Enum.Parse(typeof(TimeEventOwnerTypeDataContract),v2));	
			else
				return true;
			
		if(!string.IsNullOrWhiteSpace(v2))
			return true;
			
		return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Defers to the base, so object equality is unaffected by the string operators.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
