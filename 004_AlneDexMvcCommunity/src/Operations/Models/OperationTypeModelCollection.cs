using System;
using AlneDex.Mvc.Community.Operations.Models.Generated;

namespace AlneDex.Mvc.Community.Operations.Models
{
	/// <summary>
	/// Represents a collection of OperationTypeModel
	/// </summary>
	[Serializable]
	public partial class OperationTypeModelCollection : OperationTypeModelCollectionGenerated
	{
	}
}
