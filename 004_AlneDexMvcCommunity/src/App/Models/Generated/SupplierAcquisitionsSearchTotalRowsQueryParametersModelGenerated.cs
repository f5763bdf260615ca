/*
 * Defines the generated base for the parameters of the SupplierAcquisitionsSearchTotalRows query.
 * Each parameter is held in a value node: a numeric id, a free-text search term, a collection of
 * procedure type codes and a single string of category codes. The constructor creates every node,
 * registers it as a child of the model and then attaches the concrete validator. The dirty check
 * reads the same fields, so it depends on that construction. The other abstract classes are
 * validator, value-node and collection bases with no logic of their own, made concrete by
 * hand-written subclasses named in their generic arguments.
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
    /// Model to hold all the parameters for query SupplierAcquisitionsSearchTotalRows
    /// The query returns the number of rows that satisfy the constraint. It is meant to be used previously to the SupplierAcquisitionsSearchList query
    /// </summary>
    [Serializable()]
    public abstract class SupplierAcquisitionsSearchTotalRowsQueryParametersModelGenerated : MVCModelBase
    {
	    #region Properties
       	
        /// <summary>
        /// APPId
        /// </summary>	
        public virtual Int64ValueNode APPId {
            // The setter is protected, so callers fill the node's value rather than replacing the
            // node registered as a child.
            get => _aPPId;
            protected set => _aPPId = value;
         }
		
		/// <summary>
        /// Searched Term
        /// </summary>	
        public virtual StringValueNode QuickSearch {
            get => _quickSearch;
            protected set => _quickSearch = value;
         }
		
		/// <summary>
        /// Procedures Types Codes
        /// </summary>	
        public virtual StringValueNodeCollection ProceduresTypes {
            // Unlike the other parameters, this is a collection of string nodes, so several
            // procedure type codes can be passed. CategoryCodes below is a single string node.
            get => _proceduresTypes;
            protected set => _proceduresTypes = value;
         }
		
		/// <summary>
        /// Category Codes
        /// </summary>	
        public virtual StringValueNode CategoryCodes {
            get => _categoryCodes;
            protected set => _categoryCodes = value;
         }
		#endregion
		#region Fields

		/// <summary>
		/// These fields back the properties, and IsDirty reads them directly.
		/// </summary>
		private Int64ValueNode _aPPId;
		private StringValueNode _quickSearch;
		private StringValueNodeCollection _proceduresTypes;
		private StringValueNode _categoryCodes;
		#endregion
		#region Property Changed Checkers

		/// <summary>
        /// Declare if the models has unsaved changes
        /// </summary>
		public override bool IsDirty {
            // The check is evaluated left to right and is true as soon as the base model or any of
            // the four parameter nodes reports a change.
            get => base.IsDirty || _aPPId.IsDirty || _quickSearch.IsDirty || _proceduresTypes.IsDirty || _categoryCodes.IsDirty;
        }
		#endregion

		/// <summary>
        /// Default constructor
        /// </summary>
		public SupplierAcquisitionsSearchTotalRowsQueryParametersModelGenerated() {
            // Each node is assigned through its virtual property and then registered with
            // AddChildNode, one pair at a time in declaration order.
            APPId = new Int64ValueNode();
            AddChildNode(APPId);
            QuickSearch = new StringValueNode();
            AddChildNode(QuickSearch);
            // The collection is registered as a single child node, just like the scalar nodes.
            ProceduresTypes = new StringValueNodeCollection();
            AddChildNode(ProceduresTypes);
            CategoryCodes = new StringValueNode();
            AddChildNode(CategoryCodes);
            // The validator is attached after all nodes exist, and the concrete validator adds no
            // rules beyond the generated one.
            Validator = new SupplierAcquisitionsSearchTotalRowsQueryParametersModelValidator();
        }

	}


	/// <summary>
    /// Validator for SupplierAcquisitionsSearchTotalRowsQueryParametersModel
    /// </summary>
	[Serializable()]
	public abstract class SupplierAcquisitionsSearchTotalRowsQueryParametersModelValidatorGenerated : NodeValidator<SupplierAcquisitionsSearchTotalRowsQueryParametersModel>
	{
		#region Validations

		/// <summary>
        /// Validation for SupplierAcquisitionsSearchTotalRowsQueryParametersModel
        /// </summary>
        /// <param name="node">The node to be validated</param>
        protected override bool OnValidate(SupplierAcquisitionsSearchTotalRowsQueryParametersModel node) {
            // Every parameter set is accepted here, including an empty search term or no procedure
            // types at all.
            bool result = true;
            return result;
        }

		#endregion
	}

	/// <summary>
    /// SupplierAcquisitionsSearchTotalRowsQueryParametersModel ValueNode
    /// </summary>
    [Serializable()]
    public abstract class SupplierAcquisitionsSearchTotalRowsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SupplierAcquisitionsSearchTotalRowsQueryParametersModel>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SupplierAcquisitionsSearchTotalRowsQueryParametersModelValueNodeGenerated(){}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value"></param>
        public SupplierAcquisitionsSearchTotalRowsQueryParametersModelValueNodeGenerated(SupplierAcquisitionsSearchTotalRowsQueryParametersModel value): base(value){}
    }

    /// <summary>
    /// SupplierAcquisitionsSearchTotalRowsQueryParametersModel Model Base Collection
    /// </summary>
    [Serializable()]
    public abstract class SupplierAcquisitionsSearchTotalRowsQueryParametersModelCollectionGenerated : NodeBase<SupplierAcquisitionsSearchTotalRowsQueryParametersModel>
    {
        #region constructors

        /// <summary>
        /// Constructor
        /// </summary>
        protected SupplierAcquisitionsSearchTotalRowsQueryParametersModelCollectionGenerated()
        {
        }

        #endregion
    }

    /// <summary>
    /// SupplierAcquisitionsSearchTotalRowsQueryParametersModel Value Node collection
    /// </summary>
    [Serializable()]
    public abstract class SupplierAcquisitionsSearchTotalRowsQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SupplierAcquisitionsSearchTotalRowsQueryParametersModelValueNode ,SupplierAcquisitionsSearchTotalRowsQueryParametersModel>
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        protected SupplierAcquisitionsSearchTotalRowsQueryParametersModelValueNodeCollectionValueNodeGenerated(){}

        #endregion
    }

}
