/*
 * Concrete value node wrapping one RecoverPasswordModel; both constructors forward to the base
 * unchanged.
 */
using System;

namespace AlneDex.Mvc.Community.Users.Models
{	
	[Serializable]
	public class RecoverPasswordModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.RecoverPasswordModelValueNodeGenerated
	{   
		public RecoverPasswordModelValueNode(): base() { }
		
		public RecoverPasswordModelValueNode(RecoverPasswordModel value): base(value) { }
	}		
}
