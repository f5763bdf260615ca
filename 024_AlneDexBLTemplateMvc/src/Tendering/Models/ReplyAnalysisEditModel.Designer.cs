using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public partial class ReplyAnalysisEditModel : Generated.ReplyAnalysisEditModelGenerated
	{
		public ReplyAnalysisEditModel(Nullable<ReplyAnalysisEditInitActionEnum> initAction, Nullable<ReplyAnalysisEditPerspectiveEnum> initPerspective) : base(initAction, initPerspective) {}
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public partial class ReplyAnalysisEditModelValueNode : Generated.ReplyAnalysisEditModelValueNodeGenerated
	{
		public ReplyAnalysisEditModelValueNode() { }
		
		public ReplyAnalysisEditModelValueNode(ReplyAnalysisEditModel value) : base(value) {}

			
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{

	[Serializable]
	public partial class ReplyAnalysisEditModelCollection : Generated.ReplyAnalysisEditModelCollectionGenerated
	{
		public ReplyAnalysisEditModelCollection() { }
		
			
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{

	[Serializable]
	public partial class ReplyAnalysisEditModelValueNodeCollectionValueNode : Generated.ReplyAnalysisEditModelValueNodeCollectionValueNodeGenerated
	{
		public ReplyAnalysisEditModelValueNodeCollectionValueNode() { }
		
			
	}
}


namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public partial class ReplyAnalysisEditModelValidator : Generated.ReplyAnalysisEditModelValidatorGenerated
	{
		public ReplyAnalysisEditModelValidator() { }
	}
}
