/*
 * Abstract row model with two string nodes, CompanyCode and EmailAddress, which the constructor
 * creates and registers as children. It derives from MVCModelBase and declares no Clone method or
 * id fields. IsDirty is true when the base or either string node is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract class EmailGetCompanyEmailByCompanyCodeQueryResultSetModelGenerated : MVCModelBase
    {
        private StringValueNode _companyCode ;
        private StringValueNode _emailAddress ;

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
        public virtual StringValueNode EmailAddress
        {
            get
            {
                return _emailAddress;
            }
            protected set
            {
                _emailAddress = value;
            }
        }
        public override bool IsDirty
        {
            get
            {
                // Reads the fields directly, so both nodes must stay non-null after construction.
                return base.IsDirty || _companyCode.IsDirty || _emailAddress.IsDirty;
            }
        }
        public EmailGetCompanyEmailByCompanyCodeQueryResultSetModelGenerated()
            : base()        
        {
            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
        
            EmailAddress = new StringValueNode();
            this.AddChildNode(EmailAddress);
        
            // Attaches the derived validator class, so any rules added there apply to each row.
            Validator = new EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValidator();
        }
    }
}
