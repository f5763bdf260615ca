/*
 * Holds the query parameters for the contract notice opportunities widget search as three
 * multi-valued nodes: company ids, market ids and catalog names. The model and its value node
 * derive from MVCModelBase and MVCModelValueNodeBase rather than the entity bases used for the
 * other models, and no Clone or GetById is declared here. The constructor creates and registers
 * each collection and attaches a validator that accepts any input. IsDirty then combines the base
 * state with the three collections. The other classes wrap the model as a value node, a node
 * collection and a bindable value-node collection.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Fenlalio.Translator.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.MVCContracts.Filter;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.SystemResult;
using Fenlalio.Translator.Services.Contracts.SystemResult;
using Fenlalio.ReferenceData.Services.Contracts.SystemResult;
using Fenlalio.Translator.Services.Contracts.SystemResult.Filter;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MetaModels.Filter;
using Fenlalio.ReferenceData.Services.Contracts.SystemFilter;
using Fenlalio.CommonLibrary.MetaModels.SystemFilter;
using Fenlalio.CommonLibrary.MetaModels.SystemResult;
using Fenlalio.ReferenceData.Services.Contracts.SystemResult.Filter;
using Fenlalio.Translator.Services.Contracts.SystemFilter;
using Fenlalio.CommonLibrary.MvcLib.MVCContracts.PlankFilter;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc.Client;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Class that defines ContractNoticeOpportunitiesWidgetSearchQueryParameters.
    /// </summary>
    [Serializable]
	public abstract class ContractNoticeOpportunitiesWidgetSearchQueryParametersModelGenerated : MVCModelBase
    {

        /// <summary>
        /// Each field holds a collection node rather than a single value, so one parameters
        /// instance can carry several ids or names. The constructor sets each field once and
        /// IsDirty dereferences them, so none may be null.
        /// </summary>
        private Int64ValueNodeCollection _companyIds;
        private Int64ValueNodeCollection _marketIds;
        private StringValueNodeCollection _pPCatalogNames;

        /// <summary>
        /// CompanyIds property
        /// </summary>
        public virtual Int64ValueNodeCollection CompanyIds
        {
            get
            {
                return _companyIds;
            }
            protected set
            {
                _companyIds = value;
            }
        }
        /// <summary>
        /// MarketIds property
        /// </summary>
        public virtual Int64ValueNodeCollection MarketIds
        {
            get
            {
                return _marketIds;
            }
            protected set
            {
                _marketIds = value;
            }
        }
        /// <summary>
        /// PPCatalogNames property
        /// </summary>
        public virtual StringValueNodeCollection PPCatalogNames
        {
            get
            {
                return _pPCatalogNames;
            }
            protected set
            {
                _pPCatalogNames = value;
            }
        }


        /// <summary>
        /// Reports true when the base model or any of the three collections reports a change,
        /// checked in declaration order and stopping at the first dirty one.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _companyIds.IsDirty || _marketIds.IsDirty || _pPCatalogNames.IsDirty;
            }
        }
		
        /// <summary>
        /// Each collection is created and registered as a child node through AddChildNode. A new
        /// filter list needs its field, its property, this registration and a term in IsDirty.
        /// </summary>
        public ContractNoticeOpportunitiesWidgetSearchQueryParametersModelGenerated()
        {
                CompanyIds = new Int64ValueNodeCollection();
                this.AddChildNode(CompanyIds);
                MarketIds = new Int64ValueNodeCollection();
                this.AddChildNode(MarketIds);
                PPCatalogNames = new StringValueNodeCollection();
                this.AddChildNode(PPCatalogNames);

            // Attached after the collections exist; the concrete validator inherits an OnValidate
            // that returns true.
            this.Validator = new ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValidator();
        }
		
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Adds no members; every property comes from the generated base above.
    /// </summary>
    [Serializable]
    public class ContractNoticeOpportunitiesWidgetSearchQueryParametersModel : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeOpportunitiesWidgetSearchQueryParametersModelGenerated
    {
	}
}


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Value node is a value wrapper. Inside it must be instance of referenced model class, in this case ContractNoticeOpportunitiesWidgetSearchQueryParametersModel.
    /// Because ContractNoticeOpportunitiesWidgetSearchQueryParametersModel object can be null, instance inside ContractNoticeOpportunitiesWidgetSearchQueryParametersModel node is also a node
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeOpportunitiesWidgetSearchQueryParametersModel>
    {


        public ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Passes the parameters model to MVCModelValueNodeBase to be wrapped; the parameterless
        /// overload leaves the wrapped value to the base.
        /// </summary>
        public ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValueNodeGenerated(ContractNoticeOpportunitiesWidgetSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Concrete value node for the parameters model; both constructors only forward to the
    /// generated base.
    /// </summary>
    [Serializable]
    public class ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValueNodeGenerated
    {
		public ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValueNode()
        {
        }

        public ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValueNode(ContractNoticeOpportunitiesWidgetSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Generated entity node collection for ContractNoticeOpportunitiesWidgetSearchQueryParameters entity
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeOpportunitiesWidgetSearchQueryParametersModelCollectionGenerated : NodeBase<ContractNoticeOpportunitiesWidgetSearchQueryParametersModel>
    {
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Concrete collection of parameters models whose behaviour comes from NodeBase; the
    /// constructor is empty.
    /// </summary>
    [Serializable]
    public class ContractNoticeOpportunitiesWidgetSearchQueryParametersModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeOpportunitiesWidgetSearchQueryParametersModelCollectionGenerated
    {
		public ContractNoticeOpportunitiesWidgetSearchQueryParametersModelCollection()
        {
        }
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Class that defines validator for data input for ContractNoticeOpportunitiesWidgetSearchQueryParameters.
    /// </summary>
    [Serializable]
	public abstract class ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValidatorGenerated : NodeValidator<ContractNoticeOpportunitiesWidgetSearchQueryParametersModel>
    {
        /// <summary>
        /// Returns true without reading the node, so any combination of ids and names, including
        /// none, passes at this level. A rule added here is inherited by
        /// ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValidator.
        /// </summary>
        protected override bool OnValidate(ContractNoticeOpportunitiesWidgetSearchQueryParametersModel node)
        {
            bool isValid = true;

            return isValid;
        } 
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// This is the type the model constructor assigns as its Validator, and all its checking is the
    /// inherited OnValidate.
    /// </summary>
    [Serializable]
    public class ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValidatorGenerated
    {
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Bind class for the value node collection that is property of the root node
    /// </summary>
    [Serializable]
	public abstract class ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValueNode, ContractNoticeOpportunitiesWidgetSearchQueryParametersModel>
    {
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Bindable collection type that pairs the parameters value node with its model over
    /// MVCModelValueNodeCollectionBase; it declares nothing itself.
    /// </summary>
    [Serializable]
    public class ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
