/*
 * Declares the concrete types for holiday indexed-search result rows. The model, collection, value
 * node, value-node collection and validator each derive from their abstract base with no added
 * members. Constructors only forward to the base, which creates the six child nodes and sets the
 * validator.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    // BEWARE!!! This file has been generated and may get overwritten at any time, including during building.
    [Serializable()]
    public class HolidayIndexedSearchQueryResultSetModel 
        : HolidayIndexedSearchQueryResultSetModelGenerated
    {
        #region Constructors
        /// <summary>
        /// Because this class is concrete, it can be instantiated where its abstract base cannot;
        /// the base constructor does all setup.
        /// </summary>
        public HolidayIndexedSearchQueryResultSetModel() : base() { }
        #endregion
    }
	
	
    #region Collection
	[Serializable()]
	public class HolidayIndexedSearchQueryResultSetModelCollection
		: HolidayIndexedSearchQueryResultSetModelCollectionGenerated
		
	{
	}
	#endregion

	#region MVCModelValueNode
	[Serializable()]
	public class HolidayIndexedSearchQueryResultSetModelValueNode
		: HolidayIndexedSearchQueryResultSetModelValueNodeGenerated
	{
		public HolidayIndexedSearchQueryResultSetModelValueNode()
			: base()
		{
		}

		/// <summary>
		/// Wraps an existing result-set model by passing it straight to the base constructor.
		/// </summary>
		public HolidayIndexedSearchQueryResultSetModelValueNode(HolidayIndexedSearchQueryResultSetModel value)
			: base(value)
		{
		}
	}
	#endregion
	
	#region MVCModelValueNodeCollection
	[Serializable()]
	public class HolidayIndexedSearchQueryResultSetModelValueNodeCollectionValueNode
		: HolidayIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}
	#endregion

	#region Validator
    /// <summary>
    /// Inherits OnValidate unchanged, so every result-set model passes.
    /// </summary>
    [Serializable()]
    public class HolidayIndexedSearchQueryResultSetModelValidator
        : HolidayIndexedSearchQueryResultSetModelValidatorGenerated
    {
    }
    #endregion
}
