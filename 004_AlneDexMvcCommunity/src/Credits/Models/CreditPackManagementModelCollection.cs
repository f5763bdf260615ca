using System;
using AlneDex.Mvc.Community.Credits.Models.Generated;

namespace AlneDex.Mvc.Community.Credits.Models
{
	/// <summary>
	/// Model Collection Handling CreditPackManagement
	/// </summary>			
	[Serializable]	
	public class CreditPackManagementModelCollection : CreditPackManagementModelCollectionGenerated
	{

	}
}
