/*
 * Concrete collection of GetSkinCodeByMarketIdQueryResultSetModel rows. Its public constructor
 * opens up the generated base's protected one, and everything else comes from NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using Fenlalio.CommonLibrary.MvcLib.Resources;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[Serializable]
	public class GetSkinCodeByMarketIdQueryResultSetModelCollection : AlneDex.Mvc.Community.Administration.Models.Generated.GetSkinCodeByMarketIdQueryResultSetModelCollectionGenerated {


		public GetSkinCodeByMarketIdQueryResultSetModelCollection() : base() {}

	}


}
