/*
 * Supplies the concrete network-recommendation model, its value node and two collection classes
 * over the generated abstract bases. None of them adds fields or logic. Construction and dirty
 * tracking of Code and Company come entirely from the generated model class, and the collections
 * inherit all their behavior.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.CKEditor;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcLib.Models.CKEditor;
using AlneDex.Mvc.Community.Directory.Models.Generated;

namespace AlneDex.Mvc.Community.Directory.Models
{
	/// <summary>
	/// Its implicit base() call runs the generated constructor, which builds Code and Company and
	/// assigns a GetNetworkRecommendationsQueryResultSetModelValidator, so both nodes exist by the
	/// time this empty body runs.
	/// </summary>
	[Serializable()]
	public class GetNetworkRecommendationsQueryResultSetModel : GetNetworkRecommendationsQueryResultSetModelGenerated
	{

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public GetNetworkRecommendationsQueryResultSetModel()
        {
        }

        #endregion
	}
	/// <summary>
	/// Both constructors pass straight through; the model argument reaches MVCModelValueNodeBase as
	/// given.
	/// </summary>
	[Serializable()]
	public class GetNetworkRecommendationsQueryResultSetModelValueNode : GetNetworkRecommendationsQueryResultSetModelValueNodeGenerated
	{

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public GetNetworkRecommendationsQueryResultSetModelValueNode(): base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value"></param>
        public GetNetworkRecommendationsQueryResultSetModelValueNode(GetNetworkRecommendationsQueryResultSetModel value ) : base(value)
        {
        }

        #endregion
	}
	[Serializable()]
	public class GetNetworkRecommendationsQueryResultSetModelCollection : GetNetworkRecommendationsQueryResultSetModelCollectionGenerated
	{

	}
	
	
	[Serializable()]
	public class GetNetworkRecommendationsQueryResultSetModelValueNodeCollectionValueNode : GetNetworkRecommendationsQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{

	}
	
	
}
