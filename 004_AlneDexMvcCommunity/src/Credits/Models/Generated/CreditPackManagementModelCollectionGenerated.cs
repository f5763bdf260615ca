using System;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
	/// <summary>
	/// Model Collection Handling CreditPackManagement
	/// </summary>			
	[Serializable]
	public abstract class CreditPackManagementModelCollectionGenerated : NodeBase<CreditPackManagementModel>
	{
	}
}
