using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated 
{
	[Serializable]
	public abstract partial class ReplyAnalysisEditModelValidatorGenerated : NodeValidator<ReplyAnalysisEditModel> {
		protected override bool OnValidate(ReplyAnalysisEditModel node)
		{
			var result = true;
			
			return result;
		}
	}

	[Serializable]
	public abstract partial class ReplyAnalysisEditModelValueNodeGenerated : MVCModelValueNodeBase<ReplyAnalysisEditModel>
	{
		public ReplyAnalysisEditModelValueNodeGenerated() { }
		
		public ReplyAnalysisEditModelValueNodeGenerated(ReplyAnalysisEditModel value) : base(value) { }
		
	}

	[Serializable]
	public abstract partial class ReplyAnalysisEditModelCollectionGenerated : NodeBase<ReplyAnalysisEditModel>
	{
		
	}

	[Serializable]
	public abstract partial class ReplyAnalysisEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<Tendering.Models.ReplyAnalysisEditModelValueNode, Tendering.Models.ReplyAnalysisEditModel>
	{
		
	}
}
