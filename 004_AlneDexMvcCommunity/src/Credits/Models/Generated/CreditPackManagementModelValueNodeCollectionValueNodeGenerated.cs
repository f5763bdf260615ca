using System;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
	/// <summary>
	/// Values of CreditPackManagementModelValueNodeCollectionValueNodeGenerated
	/// </summary>			
	[Serializable]
	public abstract class CreditPackManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CreditPackManagementModelValueNode, CreditPackManagementModel>
	{
	}
}
