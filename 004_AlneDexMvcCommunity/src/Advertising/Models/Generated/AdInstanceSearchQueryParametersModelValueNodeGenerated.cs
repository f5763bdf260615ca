/*
 * Abstract, serializable value-node base that holds one AdInstanceSearchQueryParametersModel. Both
 * constructors only forward to the library's MVCModelValueNodeBase, and the second one passes the
 * model through.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable]
	public abstract class AdInstanceSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AdInstanceSearchQueryParametersModel>
	{
		public AdInstanceSearchQueryParametersModelValueNodeGenerated()
		{
		}

		public AdInstanceSearchQueryParametersModelValueNodeGenerated(AdInstanceSearchQueryParametersModel value):base(value)
		{
		}
	}
}
