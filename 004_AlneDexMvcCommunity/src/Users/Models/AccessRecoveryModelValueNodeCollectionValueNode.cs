/*
 * Declares the concrete serializable collection node whose items are AccessRecoveryModelValueNode.
 * All of its behaviour comes from its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Community = AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class AccessRecoveryModelValueNodeCollectionValueNode : AccessRecoveryModelValueNodeCollectionValueNodeGenerated
	{
		
	}
}
