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
using AlneDex.Mvc.Community.App.Models.Generated;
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

namespace AlneDex.Mvc.Community.App.Models
{
    /// <summary>
    /// A model of the SupplierNeeds_Search_TotalRows query result
    /// </summary>
    /// <remarks>
    /// If you require your own methods in the model, add them to this class.
    /// </remarks>
    [Serializable]
    public class SupplierNeedsSearchTotalRowsQueryResultSetModel : SupplierNeedsSearchTotalRowsQueryResultSetModelGenerated
    {
        /// <summary>
        /// Creates a new instance of the SupplierNeedsSearchTotalRowsQueryResultSetModel
        /// </summary>
        public SupplierNeedsSearchTotalRowsQueryResultSetModel()
            :base()
        {
        }
    }

    /// <summary>
    /// The value node of the SupplierNeedsSearchTotalRowsQueryResultSetModel
    /// </summary>
    [Serializable]
    public class SupplierNeedsSearchTotalRowsQueryResultSetModelValueNode : SupplierNeedsSearchTotalRowsQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Constructs a new SupplierNeedsSearchTotalRowsQueryResultSetModelValueNode
        /// </summary>
        public SupplierNeedsSearchTotalRowsQueryResultSetModelValueNode()
            :base()
        {
        }

        /// <summary>
        /// Constructs a new SupplierNeedsSearchTotalRowsQueryResultSetModelValueNode
        /// </summary>
        /// <param name="value">The default value of the SupplierNeedsSearchTotalRowsQueryResultSetModelValueNode</param>
        public SupplierNeedsSearchTotalRowsQueryResultSetModelValueNode(SupplierNeedsSearchTotalRowsQueryResultSetModel value)
            :base(value)
        {
        }
    }

    /// <summary>
    /// The collection of SupplierNeedsSearchTotalRowsQueryResultSetModel's
    /// </summary>
    [Serializable]
    public class SupplierNeedsSearchTotalRowsQueryResultSetModelCollection : SupplierNeedsSearchTotalRowsQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Constructs a new SupplierNeedsSearchTotalRowsQueryResultSetModelCollection
        /// </summary>
        public SupplierNeedsSearchTotalRowsQueryResultSetModelCollection()
            :base()
        {
        }
    }

    /// <summary>
    /// The collection of SupplierNeedsSearchTotalRowsQueryResultSetModelValueNode's
    /// </summary>
    [Serializable]
    public class SupplierNeedsSearchTotalRowsQueryResultSetModelValueNodeCollectionValueNode : SupplierNeedsSearchTotalRowsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Constructs a new SupplierNeedsSearchTotalRowsQueryResultSetModelValueNodeCollectionValueNode
        /// </summary>
        public SupplierNeedsSearchTotalRowsQueryResultSetModelValueNodeCollectionValueNode()
            :base()
        {
        }
    }

    /// <summary>
    /// A validator that validates instances of SupplierNeedsSearchTotalRowsQueryResultSetModel
    /// </summary>
    [Serializable]
    public class SupplierNeedsSearchTotalRowsQueryResultSetModelValidator : SupplierNeedsSearchTotalRowsQueryResultSetModelValidatorGenerated
    {
    }
}
