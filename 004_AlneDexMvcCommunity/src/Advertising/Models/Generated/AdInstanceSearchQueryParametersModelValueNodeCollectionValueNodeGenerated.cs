/*
 * Abstract, serializable base for a collection value node whose items are parameter-model value
 * nodes wrapping AdInstanceSearchQueryParametersModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable]
	public abstract class AdInstanceSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdInstanceSearchQueryParametersModelValueNode, AdInstanceSearchQueryParametersModel>
	{
	}
}
