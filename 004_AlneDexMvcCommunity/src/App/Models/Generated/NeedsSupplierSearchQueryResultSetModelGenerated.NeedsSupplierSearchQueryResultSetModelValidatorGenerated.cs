/*
 * Supplies the generated base types for the NeedsSupplierSearchQuery result set: a validator, a
 * value node that wraps one result model, a node-based collection of result models, and a
 * collection of such value nodes. The classes are abstract and hold no logic beyond constructors.
 * Hand-written subclasses in the Models namespace make them concrete, and the generic arguments
 * name those subclasses, so each generated base and its subclass must be kept in step. The
 * value-node constructor that takes a model passes it straight to the base class.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Views.Controls;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.MVC.Models;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Mvc.Models;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Services.Community.Contracts.App;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
    /// <summary>
    /// Model to represent the results of a query NeedsSupplierSearchQuery
    /// </summary>
	/// <summary>
    /// Validator for NeedsSupplierSearchQueryResultSetModel
    /// </summary>
	[Serializable()]
	public abstract class NeedsSupplierSearchQueryResultSetModelValidatorGenerated : NodeValidator<NeedsSupplierSearchQueryResultSetModel>
	{
		#region Validations

		/// <summary>
        /// Validation for NeedsSupplierSearchQueryResultSetModel
        /// </summary>
        /// <param name="node">The node to be validated</param>
        protected override bool OnValidate(NeedsSupplierSearchQueryResultSetModel node) {
            // The override starts from true and applies no checks, so every node passed in is
            // reported valid; a rule can be added by setting result to false before the return.
            bool result = true;
            return result;
        }

		#endregion
	}

	/// <summary>
    /// NeedsSupplierSearchQueryResultSetModel ValueNode
    /// </summary>
    [Serializable()]
    public abstract class NeedsSupplierSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<NeedsSupplierSearchQueryResultSetModel>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NeedsSupplierSearchQueryResultSetModelValueNodeGenerated(){}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value"></param>
        public NeedsSupplierSearchQueryResultSetModelValueNodeGenerated(NeedsSupplierSearchQueryResultSetModel value): base(value){}
    }

    /// <summary>
    /// NeedsSupplierSearchQueryResultSetModel Model Base Collection
    /// </summary>
    [Serializable()]
    public abstract class NeedsSupplierSearchQueryResultSetModelCollectionGenerated : NodeBase<NeedsSupplierSearchQueryResultSetModel>
    {
        #region constructors

        /// <summary>
        /// Constructor
        /// </summary>
        protected NeedsSupplierSearchQueryResultSetModelCollectionGenerated()
        {
        }

        #endregion
    }

    /// <summary>
    /// NeedsSupplierSearchQueryResultSetModel Value Node collection
    /// </summary>
    [Serializable()]
    public abstract class NeedsSupplierSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<NeedsSupplierSearchQueryResultSetModelValueNode ,NeedsSupplierSearchQueryResultSetModel>
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        protected NeedsSupplierSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated(){}

        #endregion
    }

}
