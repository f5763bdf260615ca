using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.Mvc.ReferenceData.Client.Models;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
	/// <summary>
    /// Model to represent the results of a query NeedsSupplierSearchQuery
    /// </summary>
    [Serializable()]
    public class NeedsSupplierSearchQueryResultSetModel : NeedsSupplierSearchQueryResultSetModelGenerated
    {
		/// <summary>
        /// Default Constructor
        /// </summary>
		public NeedsSupplierSearchQueryResultSetModel()
        {
        }
	}

	/// <summary>
    /// NeedsSupplierSearchQueryResultSetModel ValueNode
    /// </summary>
    [Serializable()]
    public class NeedsSupplierSearchQueryResultSetModelValueNode : NeedsSupplierSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NeedsSupplierSearchQueryResultSetModelValueNode(){}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value"></param>
        public NeedsSupplierSearchQueryResultSetModelValueNode(NeedsSupplierSearchQueryResultSetModel value): base(value){}
    }

    /// <summary>
    /// NeedsSupplierSearchQueryResultSetModel Model Base Collection
    /// </summary>
    [Serializable()]
    public class NeedsSupplierSearchQueryResultSetModelCollection : NeedsSupplierSearchQueryResultSetModelCollectionGenerated
    {
    }

    /// <summary>
    /// NeedsSupplierSearchQueryResultSetModel Value Node collection
    /// </summary>
    [Serializable()]
    public class NeedsSupplierSearchQueryResultSetModelValueNodeCollectionValueNode : NeedsSupplierSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NeedsSupplierSearchQueryResultSetModelValueNodeCollectionValueNode(){}
    }

    /// <summary>
    /// Validator for NeedsSupplierSearchQueryResultSetModel
    /// </summary>
    [Serializable()]
    public class NeedsSupplierSearchQueryResultSetModelValidator : NeedsSupplierSearchQueryResultSetModelValidatorGenerated
    {
	}
}
