/*
 * Declares the concrete, non-abstract types for the holiday indexed-search parameters. The model,
 * collection, value node, value-node collection and validator each derive from the matching
 * abstract base and add no members. The model's parameterless constructor and the value node's two
 * constructors forward straight to their bases, so all child nodes and the validator come from
 * there.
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
    public class HolidayIndexedSearchQueryParametersModel 
        : HolidayIndexedSearchQueryParametersModelGenerated
    {
        #region Constructors
        /// <summary>
        /// The base constructor builds and registers the child nodes and assigns a
        /// HolidayIndexedSearchQueryParametersModelValidator, the class declared at the end of this
        /// file.
        /// </summary>
        public HolidayIndexedSearchQueryParametersModel() : base() { }
        #endregion
    }
	
	
    #region Collection
	[Serializable()]
	public class HolidayIndexedSearchQueryParametersModelCollection
		: HolidayIndexedSearchQueryParametersModelCollectionGenerated
		
	{
	}
	#endregion

	#region MVCModelValueNode
	[Serializable()]
	public class HolidayIndexedSearchQueryParametersModelValueNode
		: HolidayIndexedSearchQueryParametersModelValueNodeGenerated
	{
		public HolidayIndexedSearchQueryParametersModelValueNode()
			: base()
		{
		}

		public HolidayIndexedSearchQueryParametersModelValueNode(HolidayIndexedSearchQueryParametersModel value)
			: base(value)
		{
		}
	}
	#endregion
	
	#region MVCModelValueNodeCollection
	[Serializable()]
	public class HolidayIndexedSearchQueryParametersModelValueNodeCollectionValueNode
		: HolidayIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}
	#endregion

	#region Validator
    /// <summary>
    /// Inherits OnValidate unchanged, so it accepts every parameters model.
    /// </summary>
    [Serializable()]
    public class HolidayIndexedSearchQueryParametersModelValidator
        : HolidayIndexedSearchQueryParametersModelValidatorGenerated
    {
    }
    #endregion
}
