/*
 * Declares the concrete company ratings model and its value node, collection and validator types,
 * each adding nothing to its generated base. CompanyRatingsModel must stay the exact type that
 * gets built, because the generated property setters assert that the running type is this class.
 */
using System;
using System.Web;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.CommonRepository;
using Fenlalio.CommonLibrary.Config;
using Fenlalio.CommonLibrary.IOC;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Translator.GetTranslation;
using AlneDex.Mvc.Community.Directory.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Directory.Models.Extensions;

namespace AlneDex.Mvc.Community.Directory.Models
{
	[Serializable]
	public class CompanyRatingsModel: CompanyRatingsModelGenerated
	{
	}
	
	[Serializable]
	public class CompanyRatingsModelValueNode: CompanyRatingsModelValueNodeGenerated
	{
		public CompanyRatingsModelValueNode() : base()
		{
		}
		/// <summary>
		/// Forwards an existing ratings model to the base constructor as the node's value.
		/// </summary>
		public CompanyRatingsModelValueNode(CompanyRatingsModel value) : base(value)
		{
		}
	}
	
	[Serializable]
	public class CompanyRatingsModelCollection: CompanyRatingsModelCollectionGenerated
	{
	}
	
	[Serializable]
	public class CompanyRatingsModelValueNodeCollectionValueNode: CompanyRatingsModelValueNodeCollectionValueNodeGenerated
	{
	}
	
	[Serializable]
	public class CompanyRatingsModelValidator: CompanyRatingsModelValidatorGenerated
	{
	}
}
