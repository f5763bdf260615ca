using System;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Business;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.Services.Community.Contracts.Applications;
using AlneDex.Services.Community.Contracts.Budget;
using AlneDex.Services.Community.Contracts.BusinessInstitutions;
using AlneDex.Services.Community.Contracts.Category;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Services.Community.Contracts.DocumentTypes;
using AlneDex.Services.Community.Contracts.EGOV;
using AlneDex.Services.Community.Contracts.Member;
using AlneDex.Services.Community.Contracts.MemberAttributesTypeConfiguration;
using AlneDex.Services.Community.Contracts.MemberProgram;
using AlneDex.Services.Community.Contracts.MemberRegistration;
using AlneDex.Services.Community.Contracts.MemberRequest;
using AlneDex.Services.Community.Contracts.RequestResponseWorkFlow;
using AlneDex.Services.Community.Contracts.Secrecy;
using AlneDex.Services.Community.Contracts.SupplierOrganisations;
using AlneDex.Services.Community.Contracts.Supplier;
using AlneDex.Services.Community.Contracts.UOM;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentManagement;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Logging.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.DataCommunication;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Resources.DataContracts;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Business.DataContracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Storage;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.Translator.Mvc;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
    /// <summary>
    /// Validator for the SupplierNeedsSearchTotalRowsQueryResultSetModel's history node that stores data about the results of the executed query. 
    /// </summary>
    [Serializable]
    public abstract class SupplierNeedsSearchTotalRowsQueryResultSetModelValidatorGenerated : NodeValidator<SupplierNeedsSearchTotalRowsQueryResultSetModel>
    {
        /// <summary>
        /// Validates objects of type SupplierNeedsSearchTotalRowsQueryResultSetModel
        /// <param name="node">Input that should be validated</param>
        /// <returns>The result of the validation. If true is returned, it means that the object in the node parameter is valid and no other action is required.</returns>
        /// </summary>
        protected override Boolean OnValidate(SupplierNeedsSearchTotalRowsQueryResultSetModel node)
        {
            // No checks are made here, so every SupplierNeedsSearchTotalRowsQueryResultSetModel
            // passes validation. Rules that a subclass adds in OnValidate decide the outcome, and
            // this base result is true whatever the node holds.
            Boolean isValid = true;
            // Returning true tells the caller the node is valid and nothing else needs doing.
            // Returning false from an override marks the whole query result node as invalid.
            return isValid;
        }
    }

    /// <summary>
    /// A node that wraps the results of a stored procedure with the name SupplierNeeds_Search_TotalRows
    /// </summary>
    [Serializable]
    public abstract class SupplierNeedsSearchTotalRowsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<SupplierNeedsSearchTotalRowsQueryResultSetModel>
    {
        /// <summary>
        /// Constructs a new SupplierNeedsSearchTotalRowsQueryResultSetModelValueNode
        /// </summary>
        public SupplierNeedsSearchTotalRowsQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Constructs a new SupplierNeedsSearchTotalRowsQueryResultSetModelValueNode and initializes the SupplierNeedsSearchTotalRowsQueryResultSetModel with the default value provided
        /// </summary>
        public SupplierNeedsSearchTotalRowsQueryResultSetModelValueNodeGenerated(SupplierNeedsSearchTotalRowsQueryResultSetModel value)
            :base(value)
        {
        }
    }

    /// <summary>
    /// A collection of SupplierNeedsSearchTotalRowsQueryResultSetModels
    /// </summary>
    [Serializable]
    public abstract class SupplierNeedsSearchTotalRowsQueryResultSetModelCollectionGenerated : NodeBase<SupplierNeedsSearchTotalRowsQueryResultSetModel>
    {
    }

    /// <summary>
    /// A collection of SupplierNeedsSearchTotalRowsQueryResultSetModelValueNodes
    /// </summary>
    [Serializable]
    public abstract class SupplierNeedsSearchTotalRowsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SupplierNeedsSearchTotalRowsQueryResultSetModelValueNode, SupplierNeedsSearchTotalRowsQueryResultSetModel>
    {
    }
}
