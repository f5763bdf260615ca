/*
 * Gives a concrete, constructible type for a node that is typed on CompanyTypeEditModel. All of
 * its behaviour comes from CompanyTypeEditModelCollectionGenerated and from
 * NodeBase<CompanyTypeEditModel> below it.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
	using System;
	using Fenlalio.CommonLibrary.DocumentsManager.Models;
	using AlneDex.Mvc.Community.Companies.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcBase.Resources;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.Receiver.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.Translator.Services.Contracts;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Models;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.CommonBusiness.Mvc.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using AlneDex.Mvc.Community.Administration.Models;
	using Fenlalio.ReferenceData.Mvc.Core.Models;
	using AlneDex.Mvc.Community.Companies.Models.Generated;

	/// <summary>
	/// Marked Serializable like the other model types here, so it can be serialized along with the
	/// edit model it is typed on.
	/// </summary>
	[Serializable]
	public class CompanyTypeEditModelCollection : CompanyTypeEditModelCollectionGenerated
	{
		/// <summary>
		/// Parameterless constructor that only calls the base constructor.
		/// </summary>
		public CompanyTypeEditModelCollection() : base() { }
	}
}
