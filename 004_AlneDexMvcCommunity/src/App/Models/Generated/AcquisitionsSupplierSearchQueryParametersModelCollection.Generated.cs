/*
 * Abstract collection base that declares no members; all behaviour comes from the library node
 * class typed to the search parameter model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
	[System.SerializableAttribute()]
	public abstract class AcquisitionsSupplierSearchQueryParametersModelCollectionGenerated : NodeBase<AcquisitionsSupplierSearchQueryParametersModel>
	{
	}
}
