/*
 * Specializes the generic value node base for a single CompanyTypeEditModel. It exposes one
 * constructor that leaves the node empty and one that wraps a given model, and
 * CompanyTypeEditModelValueNode forwards to both.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	
	using AlneDex.Mvc.Community.Companies.Models;
	
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcBase.Resources;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.DocumentsManager.Models;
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

	/// <summary>
	/// Abstract, so nodes are made through CompanyTypeEditModelValueNode.
	/// </summary>
	[Serializable]
	public abstract class CompanyTypeEditModelValueNodeGenerated: MVCModelValueNodeBase<CompanyTypeEditModel>
	{
		/// <summary>
		/// Builds the node with no model, through the parameterless base constructor.
		/// </summary>
		public CompanyTypeEditModelValueNodeGenerated()
			: base() { }
			
		/// <summary>
		/// Builds the node around the given model by passing it straight to the base.
		/// </summary>
		public CompanyTypeEditModelValueNodeGenerated(CompanyTypeEditModel value)
			:base(value) {}
	}
}
