/*
 * Defines the abstract base for a tree-model node that holds a procedure step and a procedure
 * request as child nodes, together with its validator, value node and collection types. The
 * constructor stores the optional init action and perspective, sets the node identifier, creates
 * and attaches both children, and then assigns the validator. IsDirty combines the base flag with
 * both children's flags. FillRequiredModelAttributes marks the request's cancel reason as
 * required, but only once the request holds a value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{	
	[Serializable]
	public abstract class ProcedureRequestCancelationIncludeModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase		
	{																													
		/// <summary>
		/// Stays null until it is set or first read. The getter then stores Index, so every later
		/// read returns Index even though no value was passed in.
		/// </summary>
		private ProcedureRequestCancelationIncludeInitActionEnum?				_initAction;
		public ProcedureRequestCancelationIncludeInitActionEnum InitAction
        {                                                                          
            get                                                                     
            {
				if(!_initAction.HasValue) _initAction = ProcedureRequestCancelationIncludeInitActionEnum.Index;
                return _initAction.Value;
            }                                                                       
            set
            {
                _initAction = value;
            }
        }
		
		/// <summary>
		/// Unlike InitAction, a missing value is never stored. Reads return Default while the field
		/// stays null.
		/// </summary>
		private ProcedureRequestCancelationIncludePerspectiveEnum? _enumCurrentPerspective = null;
		public ProcedureRequestCancelationIncludePerspectiveEnum CurrentPerspective
		{
			get 
			{
				if (!_enumCurrentPerspective.HasValue)
					return ProcedureRequestCancelationIncludePerspectiveEnum.Default;

				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}




		/// <summary>
		/// Created and attached as a child in the constructor. The protected setter only replaces
		/// the field and does not attach the new node to the tree.
		/// </summary>
		private StepMetaDataModelValueNode							_currentStep; 
		public virtual StepMetaDataModelValueNode CurrentStep										
		{																																		
			get 																																
			{																																	
				return _currentStep;																									
			}
			protected set
			{
				_currentStep = value;
			}
		}

		/// <summary>
		/// Follows the same pattern as CurrentStep: created and attached once in the constructor,
		/// and replaced only through the protected setter.
		/// </summary>
		private ProcedureRequestModelValueNode							_currentRequest; 
		public virtual ProcedureRequestModelValueNode CurrentRequest										
		{																																		
			get 																																
			{																																	
				return _currentRequest;																									
			}
			protected set
			{
				_currentRequest = value;
			}
		}

		/// <summary>
		/// True if the base node or either child is dirty. Both fields are dereferenced, so a
		/// subclass must never set either child to null.
		/// </summary>
		public override bool IsDirty
        {                                                                          
            get                                                                     
            {
                return base.IsDirty || _currentStep.IsDirty || _currentRequest.IsDirty;							
            }                                                                                     
        }

		/// <summary>
		/// Either argument may be null. A null init action becomes Index on the first read of
		/// InitAction, and a null perspective reads as Default.
		/// </summary>
		public ProcedureRequestCancelationIncludeModelGenerated( ProcedureRequestCancelationIncludeInitActionEnum? initAction, ProcedureRequestCancelationIncludePerspectiveEnum? initPerspective ) 
		{                                 
			_initAction = initAction;																							   
			_enumCurrentPerspective = initPerspective;
			

			// The identifier gives this node a fixed name and points back to this instance as its
			// owner.
			this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier()
            {
                Name = "ProcedureRequestCancelationIncludeModel",
                Owner = this
            };
			

			// Each child starts empty and joins this node's tree through AddChildNode. IsDirty
			// relies on both children being non-null from here on.
			CurrentStep = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
			this.AddChildNode(CurrentStep);
			CurrentRequest = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode();
			this.AddChildNode(CurrentRequest);

			
			// The concrete validator inherits OnValidate from the generated base, which accepts
			// every model.
			Validator = new ProcedureRequestCancelationIncludeModelValidator();  						
        }

		
		/// <summary>
		/// Changes nothing when the request node is empty. Otherwise the value is cast to the
		/// generated request base to reach CancelReason, whose required flag becomes a delegate
		/// that always yields true.
		/// </summary>
		public override void FillRequiredModelAttributes()
        {
			if(CurrentRequest.HasValue)
			{
				((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)CurrentRequest.Value).CancelReason.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => true);
			}
        }

		
	}	
													
///<summary>
///Used for defining ProcedureRequestCancelationIncludeModelValidatorGenerated
/// </summary>
[Serializable]
public abstract class ProcedureRequestCancelationIncludeModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ProcedureRequestCancelationIncludeModel>
{
    /// <summary>
    /// Returns true for every node, so validation at this level never rejects the model.
    /// </summary>
    protected override bool OnValidate(ProcedureRequestCancelationIncludeModel node)									
    {																													
        bool isValid = true;
		 
		return isValid;																									
    }																													
}																													
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated  			
{																																		
///<summary>
///Used for defining ProcedureRequestCancelationIncludeModelValueNodeGenerated
/// </summary>
[Serializable]
public abstract class ProcedureRequestCancelationIncludeModelValueNodeGenerated							
: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<Tendering.Models.ProcedureRequestCancelationIncludeModel >				
{																												
	/// <summary>
	/// Creates a value node with no model inside.
	/// </summary>
	public ProcedureRequestCancelationIncludeModelValueNodeGenerated() : base()							
	{																											
	}																											
																												
	/// <summary>
	/// Wraps the given model as the node's value.
	/// </summary>
	public ProcedureRequestCancelationIncludeModelValueNodeGenerated(Tendering.Models.ProcedureRequestCancelationIncludeModel value) : base(value)			
	{																											
	}																											
}																												

///<summary>
///Used for defining ProcedureRequestCancelationIncludeModelCollectionGenerated
/// </summary>
[Serializable]
public abstract class ProcedureRequestCancelationIncludeModelCollectionGenerated 	:  Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureRequestCancelationIncludeModel>
{
    //class body is empty as all functionality is implemented in NodeBase 
}

/// <summary>
/// Used for defining ProcedureRequestCancelationIncludeModelValueNodeCollectionValueNodeGenerated
/// </summary>
[Serializable]
public abstract class ProcedureRequestCancelationIncludeModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<ProcedureRequestCancelationIncludeModelValueNode, ProcedureRequestCancelationIncludeModel>
{
    //class body is empty as all functionality is implemented in BaseNodeCollection
}
}
