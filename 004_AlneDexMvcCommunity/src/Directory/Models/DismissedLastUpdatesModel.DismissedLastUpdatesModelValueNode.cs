/*
 * Concrete types for the dismissed-last-updates model that sit on top of their generated bases: a
 * value node wrapping one model, the model collection, the collection value node and the
 * validator. They add no members of their own, so all their behavior comes from the generated
 * bases. The value node's two constructors pass either nothing or the given model straight to the
 * base.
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
	public class DismissedLastUpdatesModelValueNode: DismissedLastUpdatesModelValueNodeGenerated {
		public DismissedLastUpdatesModelValueNode() : base() {}
		public DismissedLastUpdatesModelValueNode(DismissedLastUpdatesModel value) : base(value) {}
	}
}

namespace AlneDex.Mvc.Community.Directory.Models {
	[Serializable]
	public class DismissedLastUpdatesModelCollection: DismissedLastUpdatesModelCollectionGenerated {
	}
}

namespace AlneDex.Mvc.Community.Directory.Models {
	[Serializable]
	public class DismissedLastUpdatesModelValueNodeCollectionValueNode: DismissedLastUpdatesModelValueNodeCollectionValueNodeGenerated {
	}
}

namespace AlneDex.Mvc.Community.Directory.Models {
	[Serializable]
	public class DismissedLastUpdatesModelValidator: DismissedLastUpdatesModelValidatorGenerated {
	}
}
