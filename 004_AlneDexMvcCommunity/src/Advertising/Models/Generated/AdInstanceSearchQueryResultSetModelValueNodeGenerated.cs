/*
 * Abstract, serializable value-node base that holds one AdInstanceSearchQueryResultSetModel. Both
 * constructors only forward to MVCModelValueNodeBase, and the second one passes the model through.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable]
	public abstract class AdInstanceSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AdInstanceSearchQueryResultSetModel>
	{
		public AdInstanceSearchQueryResultSetModelValueNodeGenerated()
		{
		}

		public AdInstanceSearchQueryResultSetModelValueNodeGenerated(AdInstanceSearchQueryResultSetModel value):base(value)
		{
		}
	}
}
