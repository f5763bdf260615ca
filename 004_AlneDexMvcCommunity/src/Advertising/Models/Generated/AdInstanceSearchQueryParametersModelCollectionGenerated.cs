/*
 * Abstract, serializable base for the parameters-model collection, typed as a tree node of that
 * model, with no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable]
	public abstract class AdInstanceSearchQueryParametersModelCollectionGenerated : NodeBase<AdInstanceSearchQueryParametersModel>
	{
	}
}
