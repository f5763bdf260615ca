using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public partial class ReplyAnalysisManagementModel : Generated.ReplyAnalysisManagementModelGenerated
	{
		public ReplyAnalysisManagementModel(Nullable<ReplyAnalysisManagementInitActionEnum> initAction, Nullable<ReplyAnalysisManagementPerspectiveEnum> initPerspective) : base(initAction, initPerspective) {}
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public partial class ReplyAnalysisManagementModelValueNode : Generated.ReplyAnalysisManagementModelValueNodeGenerated
	{
		public ReplyAnalysisManagementModelValueNode() { }
		
		public ReplyAnalysisManagementModelValueNode(ReplyAnalysisManagementModel value) : base(value) {}

			
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{

	[Serializable]
	public partial class ReplyAnalysisManagementModelCollection : Generated.ReplyAnalysisManagementModelCollectionGenerated
	{
		public ReplyAnalysisManagementModelCollection() { }
		
			
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{

	[Serializable]
	public partial class ReplyAnalysisManagementModelValueNodeCollectionValueNode : Generated.ReplyAnalysisManagementModelValueNodeCollectionValueNodeGenerated
	{
		public ReplyAnalysisManagementModelValueNodeCollectionValueNode() { }
		
			
	}
}


namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public partial class ReplyAnalysisManagementModelValidator : Generated.ReplyAnalysisManagementModelValidatorGenerated
	{
		public ReplyAnalysisManagementModelValidator() { }
	}
}
