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



namespace AlneDex.Mvc.Community.Directory.Models
{
    /// <summary>Model class GetCompanyFeedbacksByContractByCompanyQueryResultSetModel</summary>
    [Serializable]
    public partial class GetCompanyFeedbacksByContractByCompanyQueryResultSetModel : Generated.GetCompanyFeedbacksByContractByCompanyQueryResultSetModelGenerated
    {

    }

    /// <summary>Value node with type of model GetCompanyFeedbacksByContractByCompanyQueryResultSetModel</summary>
    [Serializable]
    public partial class GetCompanyFeedbacksByContractByCompanyQueryResultSetModelValueNode : Generated.GetCompanyFeedbacksByContractByCompanyQueryResultSetModelValueNodeGenerated
    {
        /// <summary>Initializes a new instance of the GetCompanyFeedbacksByContractByCompanyQueryResultSetModelValueNode class.</summary>
        public GetCompanyFeedbacksByContractByCompanyQueryResultSetModelValueNode() : base() { }

        /// <summary>Initializes a new instance of the GetCompanyFeedbacksByContractByCompanyQueryResultSetModelValueNode class with a value.</summary>
        /// <param name="value">Initial value to set in the node</param>
        public GetCompanyFeedbacksByContractByCompanyQueryResultSetModelValueNode(GetCompanyFeedbacksByContractByCompanyQueryResultSetModel value) : base(value) { }
    }

    /// <summary>Collection node with type of model GetCompanyFeedbacksByContractByCompanyQueryResultSetModel</summary>
    [Serializable]
    public partial class GetCompanyFeedbacksByContractByCompanyQueryResultSetModelCollection : Generated.GetCompanyFeedbacksByContractByCompanyQueryResultSetModelCollectionGenerated
    {

    }

    /// <summary>Value node collection node with type of model GetCompanyFeedbacksByContractByCompanyQueryResultSetModel</summary>
    [Serializable]
    public partial class GetCompanyFeedbacksByContractByCompanyQueryResultSetModelValueNodeCollectionValueNode : Generated.GetCompanyFeedbacksByContractByCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {

    }

    /// <summary>Model validator generated for GetCompanyFeedbacksByContractByCompanyQueryResultSetModel</summary>
    [Serializable]
    public partial class GetCompanyFeedbacksByContractByCompanyQueryResultSetModelValidator : Generated.GetCompanyFeedbacksByContractByCompanyQueryResultSetModelValidatorGenerated
    {
    }

}
