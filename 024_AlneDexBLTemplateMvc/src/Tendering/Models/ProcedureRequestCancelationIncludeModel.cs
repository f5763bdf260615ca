/*
 * Supplies the concrete, instantiable types for the cancelation include model: the model itself,
 * its value node, two collection types and its validator. Each one only forwards its constructor
 * to the generated base and adds no behavior. Because the generated base constructor creates the
 * validator type defined here, both types must stay in step.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	
	[Serializable]
	public class ProcedureRequestCancelationIncludeModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureRequestCancelationIncludeModelGenerated
    {

		/// <summary>
		/// Passes the nullable init action and perspective straight to the base, which resolves
		/// nulls to Index and Default.
		/// </summary>
		public ProcedureRequestCancelationIncludeModel( ProcedureRequestCancelationIncludeInitActionEnum? initAction, ProcedureRequestCancelationIncludePerspectiveEnum? initPerspective ) : base( initAction, initPerspective )
        {      
		}
		
	}
																													
/// <summary>
/// Concrete value node that holds one include model or none.
/// </summary>
[Serializable]
public class ProcedureRequestCancelationIncludeModelValueNode							
: AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureRequestCancelationIncludeModelValueNodeGenerated 			
{																												
	public ProcedureRequestCancelationIncludeModelValueNode() : base()					
	{																																								
	}																															
																												
	/// <summary>
	/// Hands the model to the base, which stores it as the node's value.
	/// </summary>
	public ProcedureRequestCancelationIncludeModelValueNode(ProcedureRequestCancelationIncludeModel value) : base(value)		
	{																															
	}																															
}																												

/// <summary>
/// Concrete collection node; all storage and traversal come from the tree-model base.
/// </summary>
[Serializable]
public class ProcedureRequestCancelationIncludeModelCollection 	: AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureRequestCancelationIncludeModelCollectionGenerated 
{
	public ProcedureRequestCancelationIncludeModelCollection() : base()
	{
	}
}

/// <summary>
/// Provides a strong-typed collection of ProcedureRequestCancelationIncludeModel objects
/// </summary>
[Serializable]
public class ProcedureRequestCancelationIncludeModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureRequestCancelationIncludeModelValueNodeCollectionValueNodeGenerated
{
	/// <summary>
	/// Concrete collection of value nodes, each wrapping one include model.
	/// </summary>
	public ProcedureRequestCancelationIncludeModelValueNodeCollectionValueNode() : base()
	{
	}
}

/// <summary>
/// Provides a strong-typed implementation of NodeValidator for ProcedureRequestCancelationIncludeModel objects
/// </summary>
[Serializable]
public class ProcedureRequestCancelationIncludeModelValidator : global::AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureRequestCancelationIncludeModelValidatorGenerated
{
	/// <summary>
	/// Instantiated by the model's base constructor. It inherits OnValidate, which always returns
	/// true.
	/// </summary>
	public ProcedureRequestCancelationIncludeModelValidator() : base()
	{
	}
}
}			
