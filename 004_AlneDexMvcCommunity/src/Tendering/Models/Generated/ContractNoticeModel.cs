/*
 * Declares the tree-model companions of the contract notice model: a validator, a value node that
 * wraps one model instance, a node collection, a bindable value-node collection, and a partial
 * model part that computes a translated procedure-profile label. Each public class derives from an
 * abstract counterpart in the Generated namespace. Apart from the label override, those public
 * classes add at most pass-through constructors, so their behaviour comes from the framework base
 * classes. The label is not stored: each read builds a translator key from the procedure profile
 * name and falls back to the raw name when no sentence is found.
 */
using System;
using System.Collections.Generic;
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
    /// Generated validator class for ContractNotice entity
    /// </summary>
    [Serializable]
	public abstract class ContractNoticeModelValidatorGenerated : NodeValidator<ContractNoticeModel>
    {
        /// <summary>
        /// Returns true without reading the node, so this override adds no rule of its own; a check
        /// added here is inherited by ContractNoticeModelValidator.
        /// </summary>
        protected override bool OnValidate(ContractNoticeModel node)
        {
            bool isValid = true;

            return isValid;
        }
		
    }
}


namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractNoticeModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelValidatorGenerated
    {
		
    }
}


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Value node is a value wrapper. Inside it must be instance of referenced model class, in this case ContractNoticeModel.
    /// Because ContractNoticeModel object can be null, instance inside ContractNoticeModel node is also a node
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContractNoticeModel>
    {


        public ContractNoticeModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Passes the model to the framework base so the node starts out wrapping it; the
        /// parameterless overload leaves the wrapped value to the base.
        /// </summary>
        public ContractNoticeModelValueNodeGenerated(ContractNoticeModel value)
            : base(value)
        {
        }
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractNoticeModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelValueNodeGenerated
    {
		public ContractNoticeModelValueNode()
        {
        }

        public ContractNoticeModelValueNode(ContractNoticeModel value)
            : base(value)
        {
        }
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Generated entity node collection for ContractNotice entity
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeModelCollectionGenerated : NodeBase<ContractNoticeModel>
    {
    }
}
namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractNoticeModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelCollectionGenerated
    {
		public ContractNoticeModelCollection()
        {
        }
    }
}
namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public partial class ContractNoticeModel : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated
    {
        /// <summary>
        /// A label that we can show in the web site for ProcedureProfile
        /// </summary>
        public override StringValueNode ProcedureProfileLabel
        {
            // Computed on every read instead of returned from the base property, so whatever the
            // protected setter stores is never seen through this getter.
            get
            {
                // Builds the translator key from the current profile name among List sentences;
                // for example, the name Open gives the key ProcedureProfile_Open_Label.
                string v = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(string.Format("ProcedureProfile_{0}_Label", ProcedureProfileName.Value), Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.List);
                // Only a null result falls back to the raw profile name, so an empty translated
                // string is returned as it is. The string becomes a StringValueNode on return
                // through an implicit conversion.
                if (v == null)
                    v = ProcedureProfileName.Value;
                return v;
            }
            protected set
            {
                base.ProcedureProfileLabel = value;
            }
        }
	}
}


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Bind class for the value node collection that is property of the root node
    /// </summary>
    [Serializable]
	public abstract class ContractNoticeModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContractNoticeModelValueNode, ContractNoticeModel>
    {
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Concrete binding type for a collection of ContractNoticeModelValueNode items; all behaviour
    /// comes from MVCEntityModelValueNodeCollectionBase.
    /// </summary>
    [Serializable]
    public class ContractNoticeModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelValueNodeCollectionValueNodeGenerated
    {
    }
}
