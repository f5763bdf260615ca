/*
 * Declares the abstract base for CompanyTypeEditModelCollection, fixing NodeBase to the
 * CompanyTypeEditModel type. It adds no members, so the concrete subclass is the place to extend
 * it.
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
	/// Abstract, so it can only be instantiated through CompanyTypeEditModelCollection.
	/// </summary>
	[Serializable]
	public abstract class CompanyTypeEditModelCollectionGenerated: NodeBase<CompanyTypeEditModel>
	{



	}
}
