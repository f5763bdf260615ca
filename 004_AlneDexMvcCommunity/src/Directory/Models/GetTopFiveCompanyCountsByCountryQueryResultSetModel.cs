/*
 * Supplies the concrete country-count model, its value node, a model collection and a value-node
 * collection. Each class simply extends its generated abstract base. All node creation, child
 * registration, validator assignment and dirty checking live in the generated model class and pass
 * through here untouched.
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
	/// The implicit call to the generated base constructor builds the four country nodes and
	/// attaches the country validator before this empty body runs.
	/// </summary>
	[Serializable()]
	public class GetTopFiveCompanyCountsByCountryQueryResultSetModel : GetTopFiveCompanyCountsByCountryQueryResultSetModelGenerated
	{

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public GetTopFiveCompanyCountsByCountryQueryResultSetModel()
        {
        }

        #endregion
	}
	/// <summary>
	/// Both constructors only forward; the overload taking a model hands it unchanged to the
	/// generated base.
	/// </summary>
	[Serializable()]
	public class GetTopFiveCompanyCountsByCountryQueryResultSetModelValueNode : GetTopFiveCompanyCountsByCountryQueryResultSetModelValueNodeGenerated
	{

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public GetTopFiveCompanyCountsByCountryQueryResultSetModelValueNode(): base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value"></param>
        public GetTopFiveCompanyCountsByCountryQueryResultSetModelValueNode(GetTopFiveCompanyCountsByCountryQueryResultSetModel value ) : base(value)
        {
        }

        #endregion
	}
	[Serializable()]
	public class GetTopFiveCompanyCountsByCountryQueryResultSetModelCollection : GetTopFiveCompanyCountsByCountryQueryResultSetModelCollectionGenerated
	{

	}
	
	
	[Serializable()]
	public class GetTopFiveCompanyCountsByCountryQueryResultSetModelValueNodeCollectionValueNode : GetTopFiveCompanyCountsByCountryQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{

	}
	
	
}
