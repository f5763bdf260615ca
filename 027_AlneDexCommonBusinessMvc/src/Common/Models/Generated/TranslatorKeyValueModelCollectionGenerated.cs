/*
 * Abstract NodeBase typed on TranslatorKeyValueModel that adds only a protected constructor
 * forwarding to the base; TranslatorKeyValueModelCollection is the public, instantiable subclass,
 * and all node behaviour is inherited.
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
	/// <summary>
	/// SerializableAttribute does not carry over to subclasses, so each declares it again.
	/// </summary>
	[Serializable]
	public abstract class TranslatorKeyValueModelCollectionGenerated : NodeBase<TranslatorKeyValueModel>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected TranslatorKeyValueModelCollectionGenerated()
			: base()
		{
		}	

		}
}
