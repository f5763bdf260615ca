/*
 * Concrete, empty subclasses of the five generated bases for the marketplace search parameters
 * model: the model, its value node, its collection, its value node collection and its validator.
 * Only the value node declares constructors, because constructors are not inherited, and both
 * forward to the generated base. The model constructor installs a new
 * UserMarketplaceSearchQueryParametersModelValidator, so an OnValidate override in that class is
 * where rules would apply; as it stands, every model passes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.ReferenceData.Models.ReferenceData;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.CustomValidators;
using Fenlalio.CommonLibrary.Services.Contracts.ConfigurationService;
using Fenlalio.CommonLibrary.MvcLib.SessionLib;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class UserMarketplaceSearchQueryParametersModel : Generated.UserMarketplaceSearchQueryParametersModelGenerated
	{
	}

	[Serializable]
	public class UserMarketplaceSearchQueryParametersModelValueNode : Generated.UserMarketplaceSearchQueryParametersModelValueNodeGenerated
	{
		public UserMarketplaceSearchQueryParametersModelValueNode() : base()
		{
		}

		public UserMarketplaceSearchQueryParametersModelValueNode(UserMarketplaceSearchQueryParametersModel value) : base(value)
		{
		}
	}

	[Serializable]
	public class UserMarketplaceSearchQueryParametersModelCollection : Generated.UserMarketplaceSearchQueryParametersModelCollectionGenerated
	{
	}

	[Serializable]
	public class UserMarketplaceSearchQueryParametersModelValueNodeCollectionValueNode : Generated.UserMarketplaceSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}

	[Serializable]
	public class UserMarketplaceSearchQueryParametersModelValidator : Generated.UserMarketplaceSearchQueryParametersModelValidatorGenerated
	{
	}
}
