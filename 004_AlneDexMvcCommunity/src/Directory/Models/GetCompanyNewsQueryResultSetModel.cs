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
    /// <summary>Model class GetCompanyNewsQueryResultSetModel</summary>
    [Serializable]
    public partial class GetCompanyNewsQueryResultSetModel : Generated.GetCompanyNewsQueryResultSetModelGenerated
    {

    }

    /// <summary>Value node with type of model GetCompanyNewsQueryResultSetModel</summary>
    [Serializable]
    public partial class GetCompanyNewsQueryResultSetModelValueNode : Generated.GetCompanyNewsQueryResultSetModelValueNodeGenerated
    {
        /// <summary>Initializes a new instance of the GetCompanyNewsQueryResultSetModelValueNode class.</summary>
        public GetCompanyNewsQueryResultSetModelValueNode() : base() { }

        /// <summary>Initializes a new instance of the GetCompanyNewsQueryResultSetModelValueNode class with a value.</summary>
        /// <param name="value">Initial value to set in the node</param>
        public GetCompanyNewsQueryResultSetModelValueNode(GetCompanyNewsQueryResultSetModel value) : base(value) { }
    }

    /// <summary>Collection node with type of model GetCompanyNewsQueryResultSetModel</summary>
    [Serializable]
    public partial class GetCompanyNewsQueryResultSetModelCollection : Generated.GetCompanyNewsQueryResultSetModelCollectionGenerated
    {

    }

    /// <summary>Value node collection node with type of model GetCompanyNewsQueryResultSetModel</summary>
    [Serializable]
    public partial class GetCompanyNewsQueryResultSetModelValueNodeCollectionValueNode : Generated.GetCompanyNewsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {

    }

    /// <summary>Model validator generated for GetCompanyNewsQueryResultSetModel</summary>
    [Serializable]
    public partial class GetCompanyNewsQueryResultSetModelValidator : Generated.GetCompanyNewsQueryResultSetModelValidatorGenerated
    {
    }

}
