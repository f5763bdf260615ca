/*
 * Declares the generated abstract bases for the
 * GetCompanyFeedbacksByContractByCompanyQueryResultSetModel family: a validator, a single-value
 * node, a collection node and a collection of value nodes. The concrete partial classes in the
 * Models namespace derive from these bases and add no members of their own. The validator's
 * OnValidate always returns true. The value node only forwards its two constructors to
 * MVCModelValueNodeBase. The two collection bases declare no members, so everything they do comes
 * from NodeBase and MVCModelValueNodeCollectionBase.
 */
using AlneDex.CertificateValidator.MvcClient;
using AlneDex.CommonBusiness.Data;
using AlneDex.CommonBusiness.Mvc.WebArchive.Models.MetaModels;
using AlneDex.CommonBusiness.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Messages;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.DataBinding.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.DataBinding.ValidationAttributes;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.Receiver.MvcClient.MetaModels;
using Fenlalio.Translator.MvcClient;



namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    /// <summary>Model validator generated for GetCompanyFeedbacksByContractByCompanyQueryResultSetModel</summary>
    [Serializable]
    public abstract class GetCompanyFeedbacksByContractByCompanyQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyFeedbacksByContractByCompanyQueryResultSetModel>
    {
        /// <summary>Implementation of the validation logic</summary> 
        /// <param name="node">Instance that should be validated</param> 
        protected override bool OnValidate(GetCompanyFeedbacksByContractByCompanyQueryResultSetModel node)
        {
            // The result starts as true and no statement between here and the return changes it,
            // so any node passed in is accepted. A new rule would need to combine its outcome into
            // this flag before the return for a failure to reach the caller.
            bool result = true;

            // Because the flag is never lowered, this always returns true, whatever values the
            // node's children hold.
            return result;
        }
    }

    /// <summary>ValueNode with type of generated model GetCompanyFeedbacksByContractByCompanyQueryResultSetModel</summary>
    [Serializable]
    public abstract partial class GetCompanyFeedbacksByContractByCompanyQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyFeedbacksByContractByCompanyQueryResultSetModel>
    {
        /// <summary>Default constructor</summary>
        public GetCompanyFeedbacksByContractByCompanyQueryResultSetModelValueNodeGenerated() : base() { }

        /// <summary>Constructor with value</summary>
        /// <param name="value">Initial value</param>
        public GetCompanyFeedbacksByContractByCompanyQueryResultSetModelValueNodeGenerated(GetCompanyFeedbacksByContractByCompanyQueryResultSetModel value) : base(value) { }
    }

    /// <summary>Collection node with type of generated model GetCompanyFeedbacksByContractByCompanyQueryResultSetModel</summary>
    [Serializable]
    public abstract partial class GetCompanyFeedbacksByContractByCompanyQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyFeedbacksByContractByCompanyQueryResultSetModel>
    {
    
    }

    /// <summary>Value node collection node with type of generated model GetCompanyFeedbacksByContractByCompanyQueryResultSetModel</summary>
    [Serializable]
    public abstract partial class GetCompanyFeedbacksByContractByCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyFeedbacksByContractByCompanyQueryResultSetModelValueNode, GetCompanyFeedbacksByContractByCompanyQueryResultSetModel>
    {
        
    }
}
