using System;
using AlneDex.Mvc.Community.Credits.Models.Generated;

namespace AlneDex.Mvc.Community.Credits.Models
{
	/// <summary>
	/// Values of CreditPackManagementModelValueNodeCollectionValueNode
	/// </summary>			
	[Serializable]	
	public class CreditPackManagementModelValueNodeCollectionValueNode : CreditPackManagementModelValueNodeCollectionValueNodeGenerated
	{
	}
}
