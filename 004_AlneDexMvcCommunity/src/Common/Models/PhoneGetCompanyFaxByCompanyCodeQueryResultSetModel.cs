/*
 * Declares the concrete partial types for the company-fax result-set model, and none adds members
 * beyond the value-node constructors, so the model, collection and validator behave as their
 * generated bases define. The model's default constructor runs the generated one, which creates
 * the company code and fax number nodes. That constructor also instantiates the validator class
 * declared here, whose inherited OnValidate accepts every model.
 */
using System;
using Fenlalio.Archive.ClientDelegate;
using Fenlalio.Archive.DataContracts;
using Fenlalio.Archive.ServiceContracts;
using Fenlalio.BusinessFramework.Collections;
using Fenlalio.BusinessFramework.Configuration;
using Fenlalio.BusinessFramework.Exceptions;
using Fenlalio.BusinessFramework.Localization;
using Fenlalio.BusinessFramework.MetaDataModel;
using Fenlalio.BusinessFramework.MetaDataModel.ProxyClasses;
using Fenlalio.BusinessFramework.QueryExecutor;
using Fenlalio.BusinessFramework.QueryRunner;
using Fenlalio.BusinessFramework.Validation;
using Fenlalio.Common.Helpers;
using Fenlalio.CommonWeb;
using Fenlalio.CommonWeb.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.ClientDelegate;
using Fenlalio.CommonLibrary.Services.DataContracts;
using Fenlalio.CommonLibrary.Services.ServiceContracts;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.MvcClient.Models;
using System.ServiceModel;
using Fenlalio.AlneDex.MvcClient.Common.Models;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public partial class PhoneGetCompanyFaxByCompanyCodeQueryResultSetModel : Generated.PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelGenerated
    {
    }
    [Serializable]
    public partial class PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValueNode : Generated.PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Constructors are not inherited, so without these the value node could not be created
        /// either empty or around an existing result-set model.
        /// </summary>
        public PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValueNode() { }
        /// <summary>
        /// Forwards the given model to the generated base, which passes it on to its own base as
        /// the node's value.
        /// </summary>
        public PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValueNode(PhoneGetCompanyFaxByCompanyCodeQueryResultSetModel value) : base(value) { }
    }
    [Serializable]
    public partial class PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelCollection : Generated.PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelCollectionGenerated
    {
    }
    [Serializable]
    public partial class PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : Generated.PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
    [Serializable]
    public partial class PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValidator : Generated.PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValidatorGenerated
    {
    }
}
