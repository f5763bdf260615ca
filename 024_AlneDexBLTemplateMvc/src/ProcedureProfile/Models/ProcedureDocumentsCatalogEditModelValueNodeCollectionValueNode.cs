using Fenlalio.CommonLibrary.Common;
using System;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models 
{
	/// <summary>
	/// This is the ValueNode wrapper class representing the ValueNodeCollection that wraps the collection of ProcedureDocumentsCatalogEditModel classes.
	/// </summary>
	[Serializable]
	public class ProcedureDocumentsCatalogEditModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogEditModelValueNodeCollectionValueNodeGenerated
	{}
}
