/*
 * Supplies the concrete, instantiable classes over the abstract last-updates bases: the result
 * model, its value node, a model collection and a value-node collection. None adds state or
 * behavior. The model and value-node constructors only call their bases, and the two collections
 * inherit everything.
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
	/// The empty constructor still runs the base class constructor first, so whatever setup that
	/// base performs is finished before a caller gets the instance.
	/// </summary>
	[Serializable()]
	public class GetLastUpdatesQueryResultSetModel : GetLastUpdatesQueryResultSetModelGenerated
	{

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public GetLastUpdatesQueryResultSetModel()
        {
        }

        #endregion
	}
	/// <summary>
	/// Both constructors forward unchanged; the one taking a model passes it to the base as given.
	/// </summary>
	[Serializable()]
	public class GetLastUpdatesQueryResultSetModelValueNode : GetLastUpdatesQueryResultSetModelValueNodeGenerated
	{

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public GetLastUpdatesQueryResultSetModelValueNode(): base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value"></param>
        public GetLastUpdatesQueryResultSetModelValueNode(GetLastUpdatesQueryResultSetModel value ) : base(value)
        {
        }

        #endregion
	}
	[Serializable()]
	public class GetLastUpdatesQueryResultSetModelCollection : GetLastUpdatesQueryResultSetModelCollectionGenerated
	{

	}
	
	
	/// <summary>
	/// Serves as the concrete item-collection type named by its generated base's generic arguments.
	/// </summary>
	[Serializable()]
	public class GetLastUpdatesQueryResultSetModelValueNodeCollectionValueNode : GetLastUpdatesQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{

	}
	
	
}
