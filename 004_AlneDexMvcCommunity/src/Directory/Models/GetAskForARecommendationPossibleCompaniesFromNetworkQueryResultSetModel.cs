/*
 * Concrete subclasses of the generated possible-companies row types, with no members of their own:
 * the row model, its value node, collection, collection value node and validator. The generated
 * model's constructor creates the validator type declared here. The value node keeps both base
 * constructors, so a node can start empty or wrap an existing row.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Mvc.Community.Directory.Models.Generated;

namespace AlneDex.Mvc.Community.Directory.Models {
	[Serializable]
	public class GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModel: GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelGenerated {
	}
}

namespace AlneDex.Mvc.Community.Directory.Models {
	[Serializable]
	public class GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelValueNode: GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelValueNodeGenerated {
		public GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelValueNode() : base() {}
		public GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelValueNode(GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModel value) : base(value) {}
	}
}

namespace AlneDex.Mvc.Community.Directory.Models {
	/// <summary>
	/// Collection of row models built on NodeBase through its generated base, with nothing added.
	/// </summary>
	[Serializable]
	public class GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelCollection: GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelCollectionGenerated {
	}
}

namespace AlneDex.Mvc.Community.Directory.Models {
	[Serializable]
	public class GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelValueNodeCollectionValueNode: GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelValueNodeCollectionValueNodeGenerated {
	}
}

namespace AlneDex.Mvc.Community.Directory.Models {
	/// <summary>
	/// Holds no rules of its own, so validation is the generated OnValidate, which accepts every
	/// row.
	/// </summary>
	[Serializable]
	public class GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelValidator: GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelValidatorGenerated {
	}
}
