using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public partial class ReplyAssessmentEditModel : Generated.ReplyAssessmentEditModelGenerated
	{
		public ReplyAssessmentEditModel(Nullable<ReplyAssessmentEditInitActionEnum> initAction, Nullable<ReplyAssessmentEditPerspectiveEnum> initPerspective) : base(initAction, initPerspective) {}
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public partial class ReplyAssessmentEditModelValueNode : Generated.ReplyAssessmentEditModelValueNodeGenerated
	{
		public ReplyAssessmentEditModelValueNode() { }
		
		public ReplyAssessmentEditModelValueNode(ReplyAssessmentEditModel value) : base(value) {}

			
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{

	[Serializable]
	public partial class ReplyAssessmentEditModelCollection : Generated.ReplyAssessmentEditModelCollectionGenerated
	{
		public ReplyAssessmentEditModelCollection() { }
		
			
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{

	[Serializable]
	public partial class ReplyAssessmentEditModelValueNodeCollectionValueNode : Generated.ReplyAssessmentEditModelValueNodeCollectionValueNodeGenerated
	{
		public ReplyAssessmentEditModelValueNodeCollectionValueNode() { }
		
			
	}
}


namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public partial class ReplyAssessmentEditModelValidator : Generated.ReplyAssessmentEditModelValidatorGenerated
	{
		public ReplyAssessmentEditModelValidator() { }
	}
}
