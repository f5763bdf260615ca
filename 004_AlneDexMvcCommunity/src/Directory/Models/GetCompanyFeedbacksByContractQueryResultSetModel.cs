using AlneDex.Services.Community.Contracts;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;



namespace AlneDex.Mvc.Community.Directory.Models
{
    /// <summary>Model class GetCompanyFeedbacksByContractQueryResultSetModel</summary>
    [Serializable]
    public partial class GetCompanyFeedbacksByContractQueryResultSetModel : Generated.GetCompanyFeedbacksByContractQueryResultSetModelGenerated
    {

    }

    /// <summary>Value node with type of model GetCompanyFeedbacksByContractQueryResultSetModel</summary>
    [Serializable]
    public partial class GetCompanyFeedbacksByContractQueryResultSetModelValueNode : Generated.GetCompanyFeedbacksByContractQueryResultSetModelValueNodeGenerated
    {
        /// <summary>Initializes a new instance of the GetCompanyFeedbacksByContractQueryResultSetModelValueNode class.</summary>
        public GetCompanyFeedbacksByContractQueryResultSetModelValueNode() : base() { }

        /// <summary>Initializes a new instance of the GetCompanyFeedbacksByContractQueryResultSetModelValueNode class with a value.</summary>
        /// <param name="value">Initial value to set in the node</param>
        public GetCompanyFeedbacksByContractQueryResultSetModelValueNode(GetCompanyFeedbacksByContractQueryResultSetModel value) : base(value) { }
    }

    /// <summary>Collection node with type of model GetCompanyFeedbacksByContractQueryResultSetModel</summary>
    [Serializable]
    public partial class GetCompanyFeedbacksByContractQueryResultSetModelCollection : Generated.GetCompanyFeedbacksByContractQueryResultSetModelCollectionGenerated
    {

    }

    /// <summary>Value node collection node with type of model GetCompanyFeedbacksByContractQueryResultSetModel</summary>
    [Serializable]
    public partial class GetCompanyFeedbacksByContractQueryResultSetModelValueNodeCollectionValueNode : Generated.GetCompanyFeedbacksByContractQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {

    }

    /// <summary>Model validator generated for GetCompanyFeedbacksByContractQueryResultSetModel</summary>
    [Serializable]
    public partial class GetCompanyFeedbacksByContractQueryResultSetModelValidator : Generated.GetCompanyFeedbacksByContractQueryResultSetModelValidatorGenerated
    {
    }

}
