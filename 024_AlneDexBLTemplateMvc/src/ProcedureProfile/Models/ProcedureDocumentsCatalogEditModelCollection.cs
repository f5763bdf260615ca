using Fenlalio.CommonLibrary.Common;
using System;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models 
{
	/// <summary>
	/// This is the node collection class representing the one-to-one relationship between some parent class and the ProcedureDocumentsCatalogEditModel class.
	/// </summary>
	[Serializable]
	public class ProcedureDocumentsCatalogEditModelCollection : AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogEditModelCollectionGenerated
	{}
}
