/*
 * Provides the concrete collection node type for CompanyTypeEditModelValueNode items. All
 * behaviour comes from the MVCModelValueNodeCollectionBase specialization in
 * CompanyTypeEditModelValueNodeCollectionValueNodeGenerated.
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
	/// Has no members of its own. Members added here affect only this collection type and not the
	/// shared base.
	/// </summary>
	[Serializable]
	public class CompanyTypeEditModelValueNodeCollectionValueNode : CompanyTypeEditModelValueNodeCollectionValueNodeGenerated
	{
	}
}
