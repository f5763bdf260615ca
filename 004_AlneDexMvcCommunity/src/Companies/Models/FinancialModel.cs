using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Model implementation for FinancialModel.
	/// <para>No description in DB.</para>
	/// </summary>
	[Serializable]
	public class FinancialModel : FinancialModelGenerated
	{
	}
}
