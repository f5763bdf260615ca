/*
 * Concrete collection of GetPortalsByCompanyQueryResultSetModel rows whose public constructor
 * exposes the generated base's protected one. All other behaviour is inherited from NodeBase.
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
	public class GetPortalsByCompanyQueryResultSetModelCollection : AlneDex.Mvc.Community.Administration.Models.Generated.GetPortalsByCompanyQueryResultSetModelCollectionGenerated {


		public GetPortalsByCompanyQueryResultSetModelCollection() : base() {}

	}


}
