using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated 
{
	[Serializable]
	public abstract partial class ReplyAssessmentEditModelGenerated : MVCInstanceModelBase
	{

		private Nullable<ReplyAssessmentEditInitActionEnum> _initAction;
		public ReplyAssessmentEditInitActionEnum InitAction
		{
			get
			{
				if(!_initAction.HasValue)
				{
					_initAction = ReplyAssessmentEditInitActionEnum.Update;
				}
				return _initAction.Value;
			}
			set { _initAction = value; }
		} 
	
		
		private Nullable<ReplyAssessmentEditPerspectiveEnum> _enumCurrentPerspective = null;
		public ReplyAssessmentEditPerspectiveEnum CurrentPerspective
		{
			get 
			{ 
				if(!_enumCurrentPerspective.HasValue)
				{
					return ReplyAssessmentEditPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set { _enumCurrentPerspective = value; }
		}
		
		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureAssessmentModelValueNode _currentProcedureAssessment;
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureAssessmentModelValueNode CurrentProcedureAssessment
		{
			get { return _currentProcedureAssessment; }
			protected set { _currentProcedureAssessment = value; }
		}

		private StringValueNode _replyUniqueIdentifier;
		public virtual StringValueNode ReplyUniqueIdentifier
		{
			get { return _replyUniqueIdentifier; }
			protected set { _replyUniqueIdentifier = value; }
		}

		private StringValueNode _supplierName;
		public virtual StringValueNode SupplierName
		{
			get { return _supplierName; }
			protected set { _supplierName = value; }
		}

		private AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisModelValueNode _currentReplyAnalysis;
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisModelValueNode CurrentReplyAnalysis
		{
			get { return _currentReplyAnalysis; }
			protected set { _currentReplyAnalysis = value; }
		}

		private AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAssessmentModelValueNode _currentReplyAssessment;
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAssessmentModelValueNode CurrentReplyAssessment
		{
			get { return _currentReplyAssessment; }
			protected set { _currentReplyAssessment = value; }
		}

		private StringValueNode _taskApprovalModelKey;
		public virtual StringValueNode TaskApprovalModelKey
		{
			get { return _taskApprovalModelKey; }
			protected set { _taskApprovalModelKey = value; }
		}

		private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode _currentStep;
		public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode CurrentStep
		{
			get { return _currentStep; }
			protected set { _currentStep = value; }
		}

		private StringValueNode _parentModelKey;
		public virtual StringValueNode ParentModelKey
		{
			get { return _parentModelKey; }
			protected set { _parentModelKey = value; }
		}



		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || (_currentProcedureAssessment as INode).IsDirty || (_replyUniqueIdentifier as INode).IsDirty || (_supplierName as INode).IsDirty || (_currentReplyAnalysis as INode).IsDirty || (_currentReplyAssessment as INode).IsDirty || (_taskApprovalModelKey as INode).IsDirty || (_currentStep as INode).IsDirty || (_parentModelKey as INode).IsDirty;
			}
		}
		
	
		public ReplyAssessmentEditModelGenerated(Nullable<ReplyAssessmentEditInitActionEnum> initAction, Nullable<ReplyAssessmentEditPerspectiveEnum> initPerspective)
		{
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			this.NodeId = new NodeIdentifier { Name = "ReplyAssessmentEditModel", Owner = this };
			
			CurrentProcedureAssessment =  new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureAssessmentModelValueNode();
			AddChildNode(CurrentProcedureAssessment);		
			ReplyUniqueIdentifier =  new StringValueNode();
			AddChildNode(ReplyUniqueIdentifier);		
			SupplierName =  new StringValueNode();
			AddChildNode(SupplierName);		
			CurrentReplyAnalysis =  new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisModelValueNode();
			AddChildNode(CurrentReplyAnalysis);		
			CurrentReplyAssessment =  new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAssessmentModelValueNode();
			AddChildNode(CurrentReplyAssessment);		
			TaskApprovalModelKey =  new StringValueNode();
			AddChildNode(TaskApprovalModelKey);		
			CurrentStep =  new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
			AddChildNode(CurrentStep);		
			ParentModelKey =  new StringValueNode();
			AddChildNode(ParentModelKey);		
			Validator = new Tendering.Models.ReplyAssessmentEditModelValidator();
		}

	}

}

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated 
{
	[Serializable]
	public abstract partial class ReplyAssessmentEditModelValidatorGenerated : NodeValidator<ReplyAssessmentEditModel> {
		protected override bool OnValidate(ReplyAssessmentEditModel node)
		{
			var result = true;
			
			return result;
		}
	}

	[Serializable]
	public abstract partial class ReplyAssessmentEditModelValueNodeGenerated : MVCModelValueNodeBase<ReplyAssessmentEditModel>
	{
		public ReplyAssessmentEditModelValueNodeGenerated() { }
		
		public ReplyAssessmentEditModelValueNodeGenerated(ReplyAssessmentEditModel value) : base(value) { }
		
	}

	[Serializable]
	public abstract partial class ReplyAssessmentEditModelCollectionGenerated : NodeBase<ReplyAssessmentEditModel>
	{
		
	}

	[Serializable]
	public abstract partial class ReplyAssessmentEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<Tendering.Models.ReplyAssessmentEditModelValueNode, Tendering.Models.ReplyAssessmentEditModel>
	{
		
	}
}
