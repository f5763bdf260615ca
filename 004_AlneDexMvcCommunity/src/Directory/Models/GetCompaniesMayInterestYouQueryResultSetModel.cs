/*
 * Concrete subclasses of the generated companies-may-interest-you row types, with no members of
 * their own: the row model, value node, collection, collection value node and validator. The
 * generated row constructor instantiates the validator declared here. The value node keeps both
 * base constructors, so it can start empty or wrap a row.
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
	public class GetCompaniesMayInterestYouQueryResultSetModel: GetCompaniesMayInterestYouQueryResultSetModelGenerated {
	}
}

namespace AlneDex.Mvc.Community.Directory.Models {
	[Serializable]
	public class GetCompaniesMayInterestYouQueryResultSetModelValueNode: GetCompaniesMayInterestYouQueryResultSetModelValueNodeGenerated {
		public GetCompaniesMayInterestYouQueryResultSetModelValueNode() : base() {}
		public GetCompaniesMayInterestYouQueryResultSetModelValueNode(GetCompaniesMayInterestYouQueryResultSetModel value) : base(value) {}
	}
}

namespace AlneDex.Mvc.Community.Directory.Models {
	[Serializable]
	public class GetCompaniesMayInterestYouQueryResultSetModelCollection: GetCompaniesMayInterestYouQueryResultSetModelCollectionGenerated {
	}
}

namespace AlneDex.Mvc.Community.Directory.Models {
	/// <summary>
	/// Node holding a collection of row value nodes; all of its behavior comes from the generated
	/// base.
	/// </summary>
	[Serializable]
	public class GetCompaniesMayInterestYouQueryResultSetModelValueNodeCollectionValueNode: GetCompaniesMayInterestYouQueryResultSetModelValueNodeCollectionValueNodeGenerated {
	}
}

namespace AlneDex.Mvc.Community.Directory.Models {
	/// <summary>
	/// Adds no checks, so every row passes the generated OnValidate.
	/// </summary>
	[Serializable]
	public class GetCompaniesMayInterestYouQueryResultSetModelValidator: GetCompaniesMayInterestYouQueryResultSetModelValidatorGenerated {
	}
}
