/*
 * Value node for a nullable TaskPriorityDataContract, with == and != overloads that compare it
 * against an enum member name.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	[Serializable]
	public partial class TaskPriorityValueNode : EnumValueNodeBase<TaskPriorityDataContract>
	{
		public TaskPriorityValueNode() : base() {}
		public TaskPriorityValueNode(TaskPriorityDataContract value) : base(value) {}
		public static bool operator ==(TaskPriorityValueNode v1, string v2)
		{
			// The object cast avoids recursing into this operator. For a set value, a blank string
			// gives false; otherwise v2 is parsed by name, which throws if no member matches. For
			// an unset or null node, only a null, empty or whitespace v2 counts as equal.
			if ((object)v1 != null && v1.Value != null)
				return !String.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((TaskPriorityDataContract)Enum.Parse(typeof(TaskPriorityDataContract), v2));
			else			
				return (String.IsNullOrWhiteSpace(v2));
		}
		
		public static bool operator !=(TaskPriorityValueNode v1, string v2)
		{
			// Returns the opposite of == in every case, including the throw on an unparsable name.
			if ((object)v1 != null && v1.Value != null)
				return String.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((TaskPriorityDataContract)Enum.Parse(typeof(TaskPriorityDataContract), v2));
			else			
				return (!String.IsNullOrWhiteSpace(v2));
		}
				
		// override object.GetHashCode
		public override int GetHashCode()
		{
			// Calls the base only, so object equality and hashing are unchanged by the string
			// operators.
			return base.GetHashCode();
		}

		// override object.Equals
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}
}
