/*
 * Defines the generated base for the result of the SupplierAcquisitionsSearchTotalRows query,
 * together with its generated validator. The result holds a single 32-bit row count in a value
 * node. The constructor creates and registers that node before attaching the concrete validator,
 * and the dirty check reads the node's field.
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
    /// Model to represent the results of a query SupplierAcquisitionsSearchTotalRows
    /// </summary>
    [Serializable()]
    public abstract class SupplierAcquisitionsSearchTotalRowsQueryResultSetModelGenerated : MVCModelBase
    {
	    #region Properties
       	
        /// <summary>
        /// TotalRows
        /// </summary>	
        public virtual Int32ValueNode TotalRows {
            // The protected setter keeps outside code from replacing the registered node, so
            // callers read or set only its value.
            get => _totalRows;
            protected set => _totalRows = value;
         }
		#endregion
		#region Fields

		private Int32ValueNode _totalRows;
		#endregion
		#region Property Changed Checkers

		/// <summary>
        /// Declare if the models has unsaved changes
        /// </summary>
		public override bool IsDirty {
            // True when either the base model or the row count node reports a change.
            get => base.IsDirty || _totalRows.IsDirty;
        }
		#endregion

		/// <summary>
        /// Default constructor
        /// </summary>
		public SupplierAcquisitionsSearchTotalRowsQueryResultSetModelGenerated() {
            // The count node is created and registered before the validator is set.
            TotalRows = new Int32ValueNode();
            AddChildNode(TotalRows);
            Validator = new SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValidator();
        }

	}


	/// <summary>
    /// Validator for SupplierAcquisitionsSearchTotalRowsQueryResultSetModel
    /// </summary>
	[Serializable()]
	public abstract class SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValidatorGenerated : NodeValidator<SupplierAcquisitionsSearchTotalRowsQueryResultSetModel>
	{
		#region Validations

		/// <summary>
        /// Validation for SupplierAcquisitionsSearchTotalRowsQueryResultSetModel
        /// </summary>
        /// <param name="node">The node to be validated</param>
        protected override bool OnValidate(SupplierAcquisitionsSearchTotalRowsQueryResultSetModel node) {
            // Every result is reported valid, and no range check is made on the count.
            bool result = true;
            return result;
        }

		#endregion
	}
}
