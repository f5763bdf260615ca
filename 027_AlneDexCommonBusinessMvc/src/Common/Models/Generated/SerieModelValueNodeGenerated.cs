/*
 * Abstract value node wrapping one SerieModel through MVCEntityModelValueNodeBase; both
 * constructors, empty and value-taking, pass straight to the base, and SerieModelValueNode offers
 * the same pair publicly.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.SearchFilterFramework.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Infra;
using System.Web.Mvc;

namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
	[Serializable]
	public abstract class SerieModelValueNodeGenerated : MVCEntityModelValueNodeBase<SerieModel>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public SerieModelValueNodeGenerated()
			: base()
		{

		}

		/// <summary>
		/// No argument check happens here, so a null model reaches the base constructor as given.
		/// </summary>
		public SerieModelValueNodeGenerated(SerieModel value)
			: base(value)
		{ }

    }
}
