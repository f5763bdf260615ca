/*
 * Defines the abstract base for a cancel-reason popup node that holds one child node with the
 * result set of a cancelation reason query, together with its validator, value node and collection
 * types. The constructor stores the optional init action and perspective, names the node, creates
 * and attaches the child, and assigns the validator. IsDirty reports a change when the base node
 * or the child is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{	
	[Serializable]
	public abstract class ProcedureRequestCancelationReasonPopupModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase		
	{																													
		/// <summary>
		/// Stays null until it is set or first read. The first read without a value stores Index
		/// and returns it.
		/// </summary>
		private ProcedureRequestCancelationReasonPopupInitActionEnum?				_initAction;
		public ProcedureRequestCancelationReasonPopupInitActionEnum InitAction
        {                                                                          
            get                                                                     
            {
				if(!_initAction.HasValue) _initAction = ProcedureRequestCancelationReasonPopupInitActionEnum.Index;
                return _initAction.Value;
            }                                                                       
            set
            {
                _initAction = value;
            }
        }
		
		/// <summary>
		/// When unset, reads return Default, but the field itself stays null.
		/// </summary>
		private ProcedureRequestCancelationReasonPopupPerspectiveEnum? _enumCurrentPerspective = null;
		public ProcedureRequestCancelationReasonPopupPerspectiveEnum CurrentPerspective
		{
			get 
			{
				if (!_enumCurrentPerspective.HasValue)
					return ProcedureRequestCancelationReasonPopupPerspectiveEnum.Default;

				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}




		/// <summary>
		/// Created empty in the constructor and added as the only child node. The protected setter
		/// does not reattach a replacement.
		/// </summary>
		private GetProcedureRequestCancelationReasonQueryResultSetModelValueNode							_cancelationReason; 
		public virtual GetProcedureRequestCancelationReasonQueryResultSetModelValueNode CancelationReason										
		{																																		
			get 																																
			{																																	
				return _cancelationReason;																									
			}
			protected set
			{
				_cancelationReason = value;
			}
		}

		/// <summary>
		/// Dereferences the child field, so the child must stay non-null for this check to work.
		/// </summary>
		public override bool IsDirty
        {                                                                          
            get                                                                     
            {
                return base.IsDirty || _cancelationReason.IsDirty;							
            }                                                                                     
        }

		/// <summary>
		/// Null arguments are accepted. They resolve lazily through the InitAction and
		/// CurrentPerspective getters.
		/// </summary>
		public ProcedureRequestCancelationReasonPopupModelGenerated( ProcedureRequestCancelationReasonPopupInitActionEnum? initAction, ProcedureRequestCancelationReasonPopupPerspectiveEnum? initPerspective ) 
		{                                 
			_initAction = initAction;																							   
			_enumCurrentPerspective = initPerspective;
			

			// The fixed name plus the owner reference identify this node in the tree.
			this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier()
            {
                Name = "ProcedureRequestCancelationReasonPopupModel",
                Owner = this
            };
			

			// The result set node starts empty. AddChildNode makes it part of this model's tree so
			// that IsDirty and tree operations reach it.
			CancelationReason = new AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestCancelationReasonQueryResultSetModelValueNode();
			this.AddChildNode(CancelationReason);

			
			// The concrete validator adds no rules, so OnValidate below decides the result.
			Validator = new ProcedureRequestCancelationReasonPopupModelValidator();  						
        }

		
	}	
													
///<summary>
///Used for defining ProcedureRequestCancelationReasonPopupModelValidatorGenerated
/// </summary>
[Serializable]
public abstract class ProcedureRequestCancelationReasonPopupModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ProcedureRequestCancelationReasonPopupModel>
{
    /// <summary>
    /// Returns true for every model, so validation at this level always passes.
    /// </summary>
    protected override bool OnValidate(ProcedureRequestCancelationReasonPopupModel node)									
    {																													
        bool isValid = true;
		 
		return isValid;																									
    }																													
}																													
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated  			
{																																		
///<summary>
///Used for defining ProcedureRequestCancelationReasonPopupModelValueNodeGenerated
/// </summary>
[Serializable]
public abstract class ProcedureRequestCancelationReasonPopupModelValueNodeGenerated							
: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<Tendering.Models.ProcedureRequestCancelationReasonPopupModel >				
{																												
	/// <summary>
	/// Creates an empty value node.
	/// </summary>
	public ProcedureRequestCancelationReasonPopupModelValueNodeGenerated() : base()							
	{																											
	}																											
																												
	/// <summary>
	/// Wraps an existing popup model as the node's value.
	/// </summary>
	public ProcedureRequestCancelationReasonPopupModelValueNodeGenerated(Tendering.Models.ProcedureRequestCancelationReasonPopupModel value) : base(value)			
	{																											
	}																											
}																												

///<summary>
///Used for defining ProcedureRequestCancelationReasonPopupModelCollectionGenerated
/// </summary>
[Serializable]
public abstract class ProcedureRequestCancelationReasonPopupModelCollectionGenerated 	:  Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureRequestCancelationReasonPopupModel>
{
    //class body is empty as all functionality is implemented in NodeBase 
}

/// <summary>
/// Used for defining ProcedureRequestCancelationReasonPopupModelValueNodeCollectionValueNodeGenerated
/// </summary>
[Serializable]
public abstract class ProcedureRequestCancelationReasonPopupModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<ProcedureRequestCancelationReasonPopupModelValueNode, ProcedureRequestCancelationReasonPopupModel>
{
    //class body is empty as all functionality is implemented in BaseNodeCollection
}
}
