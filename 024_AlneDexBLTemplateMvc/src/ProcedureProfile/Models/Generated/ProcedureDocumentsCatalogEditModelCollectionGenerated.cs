using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated 
{
	/// <summary>
	/// This is the node collection class representing the one-to-one relationship between some parent class and the ProcedureDocumentsCatalogEditModel class.
	/// </summary>
	[Serializable]
	public abstract class ProcedureDocumentsCatalogEditModelCollectionGenerated : NodeBase<ProcedureDocumentsCatalogEditModel>
	{}
}
