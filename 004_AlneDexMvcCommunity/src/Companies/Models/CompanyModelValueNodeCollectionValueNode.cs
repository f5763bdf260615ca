/*
 * Serializable concrete type over its generated base, adding no members of its own.
 */
#region Using

using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

#endregion

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class CompanyModelValueNodeCollectionValueNode : CompanyModelValueNodeCollectionValueNodeGenerated
	{
	}
}
