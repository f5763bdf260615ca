/*
 * Defines the concrete edit model for a company type, which callers build with an optional
 * starting action and perspective. All of its state, child nodes and defaults come from
 * CompanyTypeEditModelGenerated, which this class extends without adding members.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
	using System;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.Common.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Resources;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.DocumentsManager.Models;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.Receiver.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.Translator.Services.Contracts;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Models;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.CommonBusiness.Mvc.Models;
	using AlneDex.Mvc.Community.Administration.Models;
	using Fenlalio.ReferenceData.Mvc.Core.Models;
	using AlneDex.Mvc.Community.Companies.Models.Generated;


	/// <summary>
	/// Serializable edit model with no members of its own. Behaviour added here applies to every
	/// caller that builds this model.
	/// </summary>
	[Serializable]
	public class CompanyTypeEditModel : CompanyTypeEditModelGenerated
	{
		/// <summary>
		/// Passes both nullable values straight to the base. There, a null action reads as Create
		/// and a null perspective reads as Default.
		/// </summary>
		public CompanyTypeEditModel(CompanyTypeEditInitActionEnum? initAction, CompanyTypeEditPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{

		}
	}
}
