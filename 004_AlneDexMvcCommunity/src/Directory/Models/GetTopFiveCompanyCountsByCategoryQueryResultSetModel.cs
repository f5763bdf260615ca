/*
 * Supplies the concrete category-count model, its value node and two collection classes over the
 * generated bases. No class here adds members beyond constructors. Creation of the four child
 * nodes, validator assignment and IsDirty all happen in the generated model constructor and
 * properties, which run through these types unchanged.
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
	/// Constructing this class runs the generated constructor first, so CategoryCode, CategoryName,
	/// CompanyCount and Selected are already created and registered when this empty body executes.
	/// </summary>
	[Serializable()]
	public class GetTopFiveCompanyCountsByCategoryQueryResultSetModel : GetTopFiveCompanyCountsByCategoryQueryResultSetModelGenerated
	{

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public GetTopFiveCompanyCountsByCategoryQueryResultSetModel()
        {
        }

        #endregion
	}
	/// <summary>
	/// Forwards either no model or the given model to the generated value-node base; no null check
	/// is made here.
	/// </summary>
	[Serializable()]
	public class GetTopFiveCompanyCountsByCategoryQueryResultSetModelValueNode : GetTopFiveCompanyCountsByCategoryQueryResultSetModelValueNodeGenerated
	{

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public GetTopFiveCompanyCountsByCategoryQueryResultSetModelValueNode(): base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value"></param>
        public GetTopFiveCompanyCountsByCategoryQueryResultSetModelValueNode(GetTopFiveCompanyCountsByCategoryQueryResultSetModel value ) : base(value)
        {
        }

        #endregion
	}
	[Serializable()]
	public class GetTopFiveCompanyCountsByCategoryQueryResultSetModelCollection : GetTopFiveCompanyCountsByCategoryQueryResultSetModelCollectionGenerated
	{

	}
	
	
	[Serializable()]
	public class GetTopFiveCompanyCountsByCategoryQueryResultSetModelValueNodeCollectionValueNode : GetTopFiveCompanyCountsByCategoryQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{

	}
	
	
}
