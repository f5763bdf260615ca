/*
 * Declares the generated abstract bases for the bidders' replies list item model: a validator, a
 * value node that wraps one model instance, a node over a list of models, and a collection value
 * node that pairs the value node type with the model type. The concrete classes of the same names
 * without the Generated suffix derive from these bases and add no members.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;

//
// Generated - Modification not permited :)
//
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{  

	[Serializable()]
		/// <summary>
		/// Node Validator class for ProcedureBiddersRepliesListItemModel
		/// </summary>
	public abstract class ProcedureBiddersRepliesListItemModelValidatorGenerated :  NodeValidator<ProcedureBiddersRepliesListItemModel>
		{
		
				/// <summary>
				/// Accepts every node, since valid starts true and nothing in between changes it;
				/// any rule added here has to set valid to false to reject a model.
				/// </summary>
				protected override bool OnValidate(ProcedureBiddersRepliesListItemModel node)
				{
							bool valid = true;

							return valid;
				}
				
		}
	
	[Serializable()]
		/// <summary>
		/// Node value for "ProcedureBiddersRepliesListItemModel"
		/// </summary>
	public abstract class ProcedureBiddersRepliesListItemModelValueNodeGenerated :  MVCEntityModelValueNodeBase<ProcedureBiddersRepliesListItemModel>
		{
                  	  public ProcedureBiddersRepliesListItemModelValueNodeGenerated()
                           {

                           }

                           /// <summary>
                           /// Hands the model to the base so the node starts out wrapping that
                           /// instance, while the parameterless constructor leaves the wrapped
                           /// value to the base.
                           /// </summary>
                           public ProcedureBiddersRepliesListItemModelValueNodeGenerated(ProcedureBiddersRepliesListItemModel value)
                            :base(value)
                           {

                           }
		}
	
	[Serializable()]
		/// <summary>
		/// Node to represents a list of "ProcedureBiddersRepliesListItemModel"
		/// </summary>
	public abstract class ProcedureBiddersRepliesListItemModelCollectionGenerated :  NodeBase<ProcedureBiddersRepliesListItemModel>
		{
		}
	
	/// <summary>
	/// The first type argument is the value node type and the second is the model it wraps, so the
	/// collection holds ProcedureBiddersRepliesListItemModelValueNode items rather than bare
	/// models.
	/// </summary>
	[Serializable()]
		/// <summary>
		/// Collection value node for "ProcedureBiddersRepliesListItemModel"
		/// </summary>
	public abstract class ProcedureBiddersRepliesListItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ProcedureBiddersRepliesListItemModelValueNode, ProcedureBiddersRepliesListItemModel>
	{
	}
}
