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
    /// Model to hold all the parameters for query SupplierAcquisitionsSearchTotalRows
    /// The query returns the number of rows that satisfy the constraint. It is meant to be used previously to the SupplierAcquisitionsSearchList query
    /// </summary>
    [Serializable()]
    public class SupplierAcquisitionsSearchTotalRowsQueryParametersModel : SupplierAcquisitionsSearchTotalRowsQueryParametersModelGenerated
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public SupplierAcquisitionsSearchTotalRowsQueryParametersModel()
        {
        }
	}

	/// <summary>
    /// SupplierAcquisitionsSearchTotalRowsQueryParametersModel ValueNode
    /// </summary>
    [Serializable()]
    public class SupplierAcquisitionsSearchTotalRowsQueryParametersModelValueNode : SupplierAcquisitionsSearchTotalRowsQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SupplierAcquisitionsSearchTotalRowsQueryParametersModelValueNode(){}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value"></param>
        public SupplierAcquisitionsSearchTotalRowsQueryParametersModelValueNode(SupplierAcquisitionsSearchTotalRowsQueryParametersModel value): base(value){}
    }

    /// <summary>
    /// SupplierAcquisitionsSearchTotalRowsQueryParametersModel Model Base Collection
    /// </summary>
    [Serializable()]
    public class SupplierAcquisitionsSearchTotalRowsQueryParametersModelCollection : SupplierAcquisitionsSearchTotalRowsQueryParametersModelCollectionGenerated
    {
    }

    /// <summary>
    /// SupplierAcquisitionsSearchTotalRowsQueryParametersModel Value Node collection
    /// </summary>
    [Serializable()]
    public class SupplierAcquisitionsSearchTotalRowsQueryParametersModelValueNodeCollectionValueNode : SupplierAcquisitionsSearchTotalRowsQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SupplierAcquisitionsSearchTotalRowsQueryParametersModelValueNodeCollectionValueNode(){}
    }

    /// <summary>
    /// Validator for SupplierAcquisitionsSearchTotalRowsQueryParametersModel
    /// </summary>
    [Serializable()]
    public class SupplierAcquisitionsSearchTotalRowsQueryParametersModelValidator : SupplierAcquisitionsSearchTotalRowsQueryParametersModelValidatorGenerated
    {
	}
}
