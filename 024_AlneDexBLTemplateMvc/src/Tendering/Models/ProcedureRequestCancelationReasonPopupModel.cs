/*
 * Supplies the concrete, instantiable types for the cancel-reason popup model: the model, its
 * value node, two collection types and its validator. Each one only calls its generated base
 * constructor. The popup model's base constructor instantiates the validator declared here, so
 * renaming either one means changing the other.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	
	[Serializable]
	public class ProcedureRequestCancelationReasonPopupModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureRequestCancelationReasonPopupModelGenerated
    {

		/// <summary>
		/// Nullable init action and perspective pass unchanged to the base, where the getters
		/// resolve nulls to Index and Default.
		/// </summary>
		public ProcedureRequestCancelationReasonPopupModel( ProcedureRequestCancelationReasonPopupInitActionEnum? initAction, ProcedureRequestCancelationReasonPopupPerspectiveEnum? initPerspective ) : base( initAction, initPerspective )
        {      
		}
		
	}
																													
[Serializable]
public class ProcedureRequestCancelationReasonPopupModelValueNode							
: AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureRequestCancelationReasonPopupModelValueNodeGenerated 			
{																												
	/// <summary>
	/// Value node without a model.
	/// </summary>
	public ProcedureRequestCancelationReasonPopupModelValueNode() : base()					
	{																																								
	}																															
																												
	/// <summary>
	/// The given popup model becomes the node's value through the base constructor.
	/// </summary>
	public ProcedureRequestCancelationReasonPopupModelValueNode(ProcedureRequestCancelationReasonPopupModel value) : base(value)		
	{																															
	}																															
}																												

[Serializable]
public class ProcedureRequestCancelationReasonPopupModelCollection 	: AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureRequestCancelationReasonPopupModelCollectionGenerated 
{
	/// <summary>
	/// Collection node whose behavior is all inherited from the tree-model base.
	/// </summary>
	public ProcedureRequestCancelationReasonPopupModelCollection() : base()
	{
	}
}

/// <summary>
/// Provides a strong-typed collection of ProcedureRequestCancelationReasonPopupModel objects
/// </summary>
[Serializable]
public class ProcedureRequestCancelationReasonPopupModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureRequestCancelationReasonPopupModelValueNodeCollectionValueNodeGenerated
{
	/// <summary>
	/// Collection of value nodes, each of which may hold one popup model.
	/// </summary>
	public ProcedureRequestCancelationReasonPopupModelValueNodeCollectionValueNode() : base()
	{
	}
}

/// <summary>
/// Provides a strong-typed implementation of NodeValidator for ProcedureRequestCancelationReasonPopupModel objects
/// </summary>
[Serializable]
public class ProcedureRequestCancelationReasonPopupModelValidator : global::AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureRequestCancelationReasonPopupModelValidatorGenerated
{
	/// <summary>
	/// Created by the popup model's base constructor. Its inherited OnValidate accepts every model.
	/// </summary>
	public ProcedureRequestCancelationReasonPopupModelValidator() : base()
	{
	}
}
}			
