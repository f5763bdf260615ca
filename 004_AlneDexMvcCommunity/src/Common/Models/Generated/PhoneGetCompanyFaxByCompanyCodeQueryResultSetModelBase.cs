/*
 * Builds a query result-set model with two string value nodes, a company code and a fax phone
 * number. The constructor creates each node and attaches it as a child before it sets the
 * validator. IsDirty reports the base flag or either node's flag. The validator, value-node
 * wrapper and collection types let the concrete result-set model be validated, wrapped as a node
 * value or grouped in collections.
 */
using System;
using System.Web;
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

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract partial class PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// IsDirty reads these fields directly, and both are non-null after construction because
        /// the constructor assigns each one before it returns.
        /// </summary>
        private StringValueNode _companyCode;
        private StringValueNode _faxPhoneNumber;
        /// <summary>
        /// The protected setter only replaces the field, so whoever assigns a new node must also
        /// attach it as a child if that is needed.
        /// </summary>
        public virtual StringValueNode CompanyCode
        {
            get
            {
                return _companyCode;
            }
            protected set
            {
                _companyCode = value;
            }
        }
        public virtual StringValueNode FaxPhoneNumber
        {
            get
            {
                return _faxPhoneNumber;
            }
            protected set
            {
                _faxPhoneNumber = value;
            }
        }
        /// <summary>
        /// Evaluated left to right with short-circuit: if base.IsDirty is false and CompanyCode is
        /// dirty, FaxPhoneNumber is not read and the result is true.
        /// </summary>
        public override bool IsDirty
        {
            get { return base.IsDirty || this._companyCode.IsDirty || this._faxPhoneNumber.IsDirty; }
        }
        public PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelGenerated() : base()
        {
            // CompanyCode is attached before FaxPhoneNumber, and the child order follows these
            // calls.
            this.CompanyCode = new StringValueNode();
            this.AddChildNode(this.CompanyCode);
            this.FaxPhoneNumber = new StringValueNode();
            this.AddChildNode(this.FaxPhoneNumber);
            // Uses the concrete PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValidator
            // declared with the concrete model.
            this.Validator = new PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValidator();
        }
    }
    [Serializable]
    public abstract partial class PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValidatorGenerated : NodeValidator<PhoneGetCompanyFaxByCompanyCodeQueryResultSetModel>
    {
        protected override bool OnValidate(AlneDex.Mvc.Community.Common.Models.PhoneGetCompanyFaxByCompanyCodeQueryResultSetModel node)
        {
            // No field is inspected and valid is never set to false, so an empty company code or
            // fax number still passes.
            bool valid = true;
            return valid;
        }
    }
    [Serializable]
    public abstract partial class PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Common.Models.PhoneGetCompanyFaxByCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Both constructors forward to the base, and the second supplies the result-set model as
        /// the node's value.
        /// </summary>
        public PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValueNodeGenerated() : base() { }
        public PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Common.Models.PhoneGetCompanyFaxByCompanyCodeQueryResultSetModel value) : base(value) { }
    }
    [Serializable]
    public abstract partial class PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Common.Models.PhoneGetCompanyFaxByCompanyCodeQueryResultSetModel>
    {
    }
    [Serializable]
    public abstract partial class PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Common.Models.PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValueNode,
                                                                                                   AlneDex.Mvc.Community.Common.Models.PhoneGetCompanyFaxByCompanyCodeQueryResultSetModel>
    {
    }
}
