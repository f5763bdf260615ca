/*
 * Concrete collection of RecoverPasswordModel value nodes with no members beyond its base class.
 */
using System;


namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class RecoverPasswordModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Users.Models.Generated.RecoverPasswordModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
		#endregion
	}
}
