/*
 * Defines the opening-phase configuration model as a tree of value nodes: a label, a translated
 * label, an estimated opening time, an index and a link id to its phases configuration, plus the
 * Id inherited from MVCEntityModelBase. The constructor builds and registers every child node and
 * attaches a validator, so IsDirty and Clone can rely on each node existing. GetById fetches one
 * record from the tendering service and maps it onto a fresh model through TenderingModelsAdapter.
 * The remaining classes wrap the model as a value node, a node collection and a bindable
 * value-node collection, and supply a validator that accepts every node.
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
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc.Client;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Class that defines ContractNoticeOpeningPhaseConfig.
    /// </summary>
    [Serializable]
	public abstract class ContractNoticeOpeningPhaseConfigModelGenerated : MVCEntityModelBase
    {

        /// <summary>
        /// The constructor fills each of these fields once, and IsDirty dereferences all of them,
        /// so none may be set to null through a protected setter.
        /// </summary>
        private StringValueNode _label;
        private StringValueNode _translatedLabel;
        private DateTimeValueNode _estimatedOpeningDateTime;
        private Int32ValueNode _index;
        private Int64ValueNode _contractNoticeOpeningPhasesConfigurationId;

        /// <summary>
        /// Label property
        /// </summary>
        public virtual StringValueNode Label
        {
            get
            {
                return _label;
            }
            protected set
            {
                _label = value;
            }
        }
        /// <summary>
        /// TranslatedLabel property
        /// </summary>
        public virtual StringValueNode TranslatedLabel
        {
            get
            {
                return _translatedLabel;
            }
            protected set
            {
                _translatedLabel = value;
            }
        }
        /// <summary>
        /// EstimatedOpeningDateTime property
        /// </summary>
        public virtual DateTimeValueNode EstimatedOpeningDateTime
        {
            get
            {
                return _estimatedOpeningDateTime;
            }
            protected set
            {
                _estimatedOpeningDateTime = value;
            }
        }
        /// <summary>
        /// Index property
        /// </summary>
        public virtual Int32ValueNode Index
        {
            get
            {
                return _index;
            }
            protected set
            {
                _index = value;
            }
        }
        /// <summary>
        /// ContractNoticeOpeningPhasesConfigurationId property
        /// </summary>
        public virtual Int64ValueNode ContractNoticeOpeningPhasesConfigurationId
        {
            get
            {
                return _contractNoticeOpeningPhasesConfigurationId;
            }
            protected set
            {
                _contractNoticeOpeningPhasesConfigurationId = value;
            }
        }


        /// <summary>
        /// True when the base model or any of the five child nodes reports a change; the checks run
        /// left to right and stop at the first dirty one.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _label.IsDirty || _translatedLabel.IsDirty || _estimatedOpeningDateTime.IsDirty || _index.IsDirty || _contractNoticeOpeningPhasesConfigurationId.IsDirty;
            }
        }
		
        /// <summary>
        /// Every property node is created here and registered as a child through AddChildNode, so a
        /// new model never holds a null node. A new property needs both steps here, plus a term in
        /// IsDirty and a copy line in Clone.
        /// </summary>
        public ContractNoticeOpeningPhaseConfigModelGenerated()
        {
                Label = new StringValueNode();
                this.AddChildNode(Label);
                TranslatedLabel = new StringValueNode();
                this.AddChildNode(TranslatedLabel);
                EstimatedOpeningDateTime = new DateTimeValueNode();
                this.AddChildNode(EstimatedOpeningDateTime);
                Index = new Int32ValueNode();
                this.AddChildNode(Index);
                ContractNoticeOpeningPhasesConfigurationId = new Int64ValueNode();
                this.AddChildNode(ContractNoticeOpeningPhasesConfigurationId);

            // Set after the child nodes exist; the assigned type is the concrete validator below,
            // whose inherited OnValidate returns true.
            this.Validator = new ContractNoticeOpeningPhaseConfigModelValidator();
        }
		
        /// <summary>
        /// The parameterless clone keeps the source Id and does not mark the copy as new.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Make a cloned object of the current node
        /// </summary>
        /// <param name="markAsNew">If clone should be marked as new instance</param>
        /// <returns>Cloned instance</returns>
        public virtual ContractNoticeOpeningPhaseConfigModel Clone(bool markAsNew)
        {
            // The new model already has its own nodes from the constructor, so only the Value of
            // each node is copied and the copy holds separate node objects.
            ContractNoticeOpeningPhaseConfigModel instance = new ContractNoticeOpeningPhaseConfigModel();
            instance.Label.Value = this.Label.Value;

            instance.TranslatedLabel.Value = this.TranslatedLabel.Value;

            instance.EstimatedOpeningDateTime.Value = this.EstimatedOpeningDateTime.Value;

            instance.Index.Value = this.Index.Value;

            // Id comes from the entity base; it is copied here and is overwritten afterwards only
            // when markAsNew is true.
            instance.Id.Value = this.Id.Value;

            instance.ContractNoticeOpeningPhasesConfigurationId.Value = this.ContractNoticeOpeningPhasesConfigurationId.Value;
            // The phases configuration link was copied above in both cases, so a copy marked as
            // new still points at the same parent configuration.
            if (markAsNew)
            {
                instance.MarkNew();
                // Runs after MarkNew and replaces the whole Id property with the result of
                // GenerateRandomId, unlike the lines above, which copy only values. For example, a
                // source Id of 42 is copied first and then replaced here.
                instance.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return instance;
        }
		
    }
}


namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractNoticeOpeningPhaseConfigModel : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeOpeningPhaseConfigModelGenerated
    {
        /// <summary>
        /// Get Entity preview instance
        /// </summary>
        public static ContractNoticeOpeningPhaseConfigModel GetById(long id)
        {
            // The request carries the current user context, and the Id is set before the service
            // call.
            AlneDex.Services.Community.Contracts.Tendering.ContractNoticeOpeningPhaseConfigGetByIdRequestMessage request = new AlneDex.Services.Community.Contracts.Tendering.ContractNoticeOpeningPhaseConfigGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            Services.Community.Contracts.Tendering.ContractNoticeOpeningPhaseConfigGetByIdResponseMessage response;
            // The using block disposes the service client right after the one call; the response
            // is read only after that.
            using (var client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                response = client.ContractNoticeOpeningPhaseConfigGetById(request);

            // Maps the service QueryResult onto a freshly constructed model, so the result starts
            // from the constructor's nodes plus whatever the adapter writes into them.
            return TenderingModelsAdapter.Transform(new ContractNoticeOpeningPhaseConfigModel(), response.QueryResult);
        }
	}
}


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Value node is a value wrapper. Inside it must be instance of referenced model class, in this case ContractNoticeOpeningPhaseConfigModel.
    /// Because ContractNoticeOpeningPhaseConfigModel object can be null, instance inside ContractNoticeOpeningPhaseConfigModel node is also a node
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeOpeningPhaseConfigModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContractNoticeOpeningPhaseConfigModel>
    {


        public ContractNoticeOpeningPhaseConfigModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Hands the model to the framework base to be wrapped; the parameterless overload leaves
        /// the wrapped value to the base.
        /// </summary>
        public ContractNoticeOpeningPhaseConfigModelValueNodeGenerated(ContractNoticeOpeningPhaseConfigModel value)
            : base(value)
        {
        }
    }
}
namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractNoticeOpeningPhaseConfigModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeOpeningPhaseConfigModelValueNodeGenerated
    {
		public ContractNoticeOpeningPhaseConfigModelValueNode()
        {
        }

        public ContractNoticeOpeningPhaseConfigModelValueNode(ContractNoticeOpeningPhaseConfigModel value)
            : base(value)
        {
        }
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Generated entity node collection for ContractNoticeOpeningPhaseConfig entity
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeOpeningPhaseConfigModelCollectionGenerated : NodeBase<ContractNoticeOpeningPhaseConfigModel>
    {
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Concrete collection type whose behaviour comes from NodeBase over the model; the constructor
    /// does nothing.
    /// </summary>
    [Serializable]
    public class ContractNoticeOpeningPhaseConfigModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeOpeningPhaseConfigModelCollectionGenerated
    {
		public ContractNoticeOpeningPhaseConfigModelCollection()
        {
        }
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Class that defines validator for data input for ContractNoticeOpeningPhaseConfig.
    /// </summary>
    [Serializable]
	public abstract class ContractNoticeOpeningPhaseConfigModelValidatorGenerated : NodeValidator<ContractNoticeOpeningPhaseConfigModel>
    {
        /// <summary>
        /// Accepts every node without reading it; a rule added here is inherited by
        /// ContractNoticeOpeningPhaseConfigModelValidator, the type that the model's constructor
        /// attaches.
        /// </summary>
        protected override bool OnValidate(ContractNoticeOpeningPhaseConfigModel node)
        {
            bool isValid = true;

            return isValid;
        } 
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractNoticeOpeningPhaseConfigModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeOpeningPhaseConfigModelValidatorGenerated
    {
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Bind class for the value node collection that is property of the root node
    /// </summary>
    [Serializable]
	public abstract class ContractNoticeOpeningPhaseConfigModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContractNoticeOpeningPhaseConfigModelValueNode, ContractNoticeOpeningPhaseConfigModel>
    {
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Bindable collection of ContractNoticeOpeningPhaseConfigModelValueNode items, built on
    /// MVCEntityModelValueNodeCollectionBase and declaring no members of its own.
    /// </summary>
    [Serializable]
    public class ContractNoticeOpeningPhaseConfigModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeOpeningPhaseConfigModelValueNodeCollectionValueNodeGenerated
    {
    }
}
