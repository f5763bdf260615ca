/*
 * Represents the result of a favourite-language query as a model with a single string value node.
 * The constructor creates and attaches the node and then installs the concrete validator. IsDirty
 * reports a change in the base or the language node. The other abstract classes wrap the concrete
 * model as a value node, a node collection and a collection of value nodes.
 */
using System;

namespace AlneDex.Mvc.Community.Users.Models.Generated {


	[System.Serializable()]
	public abstract partial


	class GetFavoriteLanguageQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase 
	{	
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _language;



		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Language { 
			get { return _language;}
			protected set{
				_language = value;
			}
		}



		public override bool IsDirty{ 
			// True when the base or the language node is dirty. _language must be non-null, and
			// the constructor guarantees it unless a subclass replaces it.
			get{ return base.IsDirty || _language.IsDirty ;}
		}



		public GetFavoriteLanguageQueryResultSetModelGenerated()
		{
			// Assigned through the virtual setter before it is attached, so a subclass override
			// runs during base construction.
			Language = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode( Language );
			
			this.Validator=new GetFavoriteLanguageQueryResultSetModelValidator();
		}
	}
	
	[System.Serializable()]
   	public abstract partial class GetFavoriteLanguageQueryResultSetModelValidatorGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetFavoriteLanguageQueryResultSetModel>
	{
		/// <summary>
		/// Returns true for any node, because valid is never cleared.
		/// </summary>
		protected override bool OnValidate(GetFavoriteLanguageQueryResultSetModel node){
			bool valid = true;

			

			return valid;
		}
	}
	
	[System.Serializable()]
	public abstract class GetFavoriteLanguageQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetFavoriteLanguageQueryResultSetModel>
	{
		public GetFavoriteLanguageQueryResultSetModelValueNodeGenerated() : base()
		{
		}
		
		public GetFavoriteLanguageQueryResultSetModelValueNodeGenerated(GetFavoriteLanguageQueryResultSetModel value) : base(value)
		{
		}
	}
	
	[System.Serializable()]
	public abstract class GetFavoriteLanguageQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetFavoriteLanguageQueryResultSetModel>
	{
	}
    

	[System.Serializable()]
   	public abstract class GetFavoriteLanguageQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetFavoriteLanguageQueryResultSetModelValueNode, GetFavoriteLanguageQueryResultSetModel>
	{
		
	}
}
