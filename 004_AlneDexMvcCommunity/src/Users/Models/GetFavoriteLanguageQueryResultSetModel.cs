/*
 * Provides concrete classes for the favourite-language result: the model, its value node, its
 * collection, its value-node collection and its validator. Each one only calls its abstract
 * generated base constructor. Creating the model builds the Language node and installs the
 * validator defined here.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
	    
	/// <summary>
	/// The language value is read and written through the inherited Language node.
	/// </summary>
	[System.Serializable()]
	public class GetFavoriteLanguageQueryResultSetModel : AlneDex.Mvc.Community.Users.Models.Generated.GetFavoriteLanguageQueryResultSetModelGenerated
	{
		public GetFavoriteLanguageQueryResultSetModel() : base()
		{
		}
	}
	
	[System.Serializable()]
	public class GetFavoriteLanguageQueryResultSetModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetFavoriteLanguageQueryResultSetModelValueNodeGenerated
	{
		public GetFavoriteLanguageQueryResultSetModelValueNode() : base()
		{
		}
		
		/// <summary>
		/// Passes an existing favourite-language model straight to the base value node.
		/// </summary>
		public GetFavoriteLanguageQueryResultSetModelValueNode(GetFavoriteLanguageQueryResultSetModel value) : base(value)
		{
		}
	}
	
	[System.Serializable()]
	public class GetFavoriteLanguageQueryResultSetModelCollection : AlneDex.Mvc.Community.Users.Models.Generated.GetFavoriteLanguageQueryResultSetModelCollectionGenerated
	{
		public GetFavoriteLanguageQueryResultSetModelCollection() : base()
		{
		}
	}

	[System.Serializable()]
   	public class GetFavoriteLanguageQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetFavoriteLanguageQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public GetFavoriteLanguageQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}
	
	/// <summary>
	/// Created by the generated model's constructor, and accepts every model.
	/// </summary>
	[System.Serializable()]
   	public class GetFavoriteLanguageQueryResultSetModelValidator: AlneDex.Mvc.Community.Users.Models.Generated.GetFavoriteLanguageQueryResultSetModelValidatorGenerated
	{
		public GetFavoriteLanguageQueryResultSetModelValidator() : base()
		{
		}
	}
}
