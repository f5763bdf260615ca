/*
 * Defines the generated base for the reply submission model. The model is a tree node whose child
 * value nodes hold a documents-left count, a disclaimer agreement flag, the disclaimer text and a
 * CurrentPPI string. The constructor stores the optional init action and perspective, names the
 * node, and creates and registers each child before attaching the validator. InitAction falls back
 * to Submit and CurrentPerspective to Default when unset. IsDirty combines the base flag with the
 * four child nodes.
 */
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// The model used for Reply Submission Details
	/// </summary>
	[Serializable]
	public abstract class ProcedureReplySubmissionModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		#region Varbinding
		private System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplySubmissionInitActionEnum> _initAction;
		private System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplySubmissionPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplySubmissionPerspectiveEnum>);
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _documentsLeft;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _disclaimerAgreement;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _disclaimerText;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currentPPI;
		public AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplySubmissionInitActionEnum InitAction {
			get
			{
				// A null initAction reads as Submit, and the value is stored, so the field is set
				// after the first read.
				if(!_initAction.HasValue)
				{
					_initAction = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplySubmissionInitActionEnum.Submit;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
				public AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplySubmissionPerspectiveEnum CurrentPerspective 
		{
			get
			{
			
				// The Default fallback is returned without being stored, so the field stays null
				// until the setter runs.
				if (!_enumCurrentPerspective.HasValue)
                {
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplySubmissionPerspectiveEnum.Default;
                }
				
				
				return _enumCurrentPerspective.Value;
			}
			
			set {
				
				
				_enumCurrentPerspective = value; }
		}
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode DocumentsLeft 
		{
			get
			{
				return this._documentsLeft;
			}
			protected set
			{
				this._documentsLeft = value;
			}
		}
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisclaimerAgreement 
		{
			get
			{
				return this._disclaimerAgreement;
			}
			protected set
			{
				this._disclaimerAgreement = value;
			}
		}
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DisclaimerText 
		{
			get
			{
				return this._disclaimerText;
			}
			protected set
			{
				this._disclaimerText = value;
			}
		}
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrentPPI 
		{
			get
			{
				return this._currentPPI;
			}
			protected set
			{
				this._currentPPI = value;
			}
		}
		#endregion
		/// <summary>
		/// Determines if the model (or any of its sub-nodes) is marked as dirty.
		/// </summary>
		public override Boolean IsDirty
		{
			get
			{
				// The check short-circuits at the first dirty node. For example, with only
				// DisclaimerAgreement dirty, the base node and DocumentsLeft read clean,
				// DisclaimerAgreement returns true, and the two string nodes are never checked.
				if (
					  base.IsDirty
					  || this._documentsLeft.IsDirty
					  || this._disclaimerAgreement.IsDirty
					  || this._disclaimerText.IsDirty
					  || this._currentPPI.IsDirty
					  )
				{
					return true;
				}
				return false;
			}
		}
				
/// <summary>
/// Constructor for this model
/// </summary>
public ProcedureReplySubmissionModelGenerated (System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplySubmissionInitActionEnum> initAction, System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplySubmissionPerspectiveEnum> initPerspective)
{
	
	
	_initAction=initAction ;
		
	
	_enumCurrentPerspective=initPerspective;
	
	this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier {
		Name = "ProcedureReplySubmissionModel", Owner = this
	};
	
	// Each child is created and then registered with AddChildNode. IsDirty reads these fields
	// without null checks, so they must be set here before the model is used.
	this.DocumentsLeft = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
	this.AddChildNode(this.DocumentsLeft);
	this.DisclaimerAgreement = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
	this.AddChildNode(this.DisclaimerAgreement);
	this.DisclaimerText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
	this.AddChildNode(this.DisclaimerText);
	this.CurrentPPI = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
	this.AddChildNode(this.CurrentPPI);
	this.Validator = new ProcedureReplySubmissionModelValidator();
}
	}
}
