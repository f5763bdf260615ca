/*
 * Serializable company collection adding nothing to its generated base.
 */
#region Using

using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

#endregion

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class CompanyModelCollection : CompanyModelCollectionGenerated
	{
	}
}
