/*
 * Abstract value node that carries a single TranslatorKeyValueModel through
 * MVCEntityModelValueNodeBase; its empty and value-taking constructors both forward directly to
 * the base, and TranslatorKeyValueModelValueNode republishes the pair.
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
	public abstract class TranslatorKeyValueModelValueNodeGenerated : MVCEntityModelValueNodeBase<TranslatorKeyValueModel>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public TranslatorKeyValueModelValueNodeGenerated()
			: base()
		{

		}

		/// <summary>
		/// Passes the model on untouched, without a null check of its own.
		/// </summary>
		public TranslatorKeyValueModelValueNodeGenerated(TranslatorKeyValueModel value)
			: base(value)
		{ }

    }
}
