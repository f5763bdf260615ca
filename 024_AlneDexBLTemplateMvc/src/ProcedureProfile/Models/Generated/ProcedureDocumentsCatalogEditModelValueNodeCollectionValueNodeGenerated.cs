using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated 
{
	/// <summary>
	/// This is the ValueNode wrapper class representing the ValueNodeCollection that wraps the collection of ProcedureDocumentsCatalogEditModel classes.
	/// </summary>
	[Serializable]
	public abstract class ProcedureDocumentsCatalogEditModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureDocumentsCatalogEditModelValueNode, AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureDocumentsCatalogEditModel>
	{}
}
