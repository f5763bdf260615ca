/*
 * Builds a tree-model row for a company: a 64-bit CompanyId, the strings CompanyCode, Name, VAT
 * and IBAN, and a DateTime RegistrationDate. The constructor creates each node, registers it with
 * AddChildNode in declaration order and then assigns the concrete validator. The properties expose
 * the nodes through protected setters, and IsDirty reports whether the base or any of the six
 * nodes has changed.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [Serializable]
    public abstract class GetCompanyAndCompanyGroupsByCodeQueryResultSetModelGenerated: MVCModelBase
    {
    
        #region Constructor

        public GetCompanyAndCompanyGroupsByCodeQueryResultSetModelGenerated()
        {
            CompanyId = new Int64ValueNode();
            AddChildNode(CompanyId);

            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);

            Name = new StringValueNode();
            AddChildNode(Name);

            VAT = new StringValueNode();
            AddChildNode(VAT);

            IBAN = new StringValueNode();
            AddChildNode(IBAN);

            // RegistrationDate is the only DateTime node; it is registered the same way as the
            // string and integer nodes.
            RegistrationDate = new DateTimeValueNode();
            AddChildNode(RegistrationDate);
			
            // The validator is the concrete subclass, whose inherited OnValidate accepts every
            // row.
            Validator = new GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValidator();
        }
        #endregion

        #region Fields

        /// <summary>
        /// Each field is assigned once in the constructor and read directly by IsDirty, so none may
        /// be null after construction.
        /// </summary>
        private Int64ValueNode _companyId;
        private StringValueNode _companyCode;
        private StringValueNode _name;
        private StringValueNode _vAT;
        private StringValueNode _iBAN;
        private DateTimeValueNode _registrationDate;
        #endregion

        #region Properties
        
        public virtual Int64ValueNode CompanyId
        {
            get
            {
                return _companyId;
            }
            protected set
            {
                _companyId = value;
            }
        }
        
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
        
        public virtual StringValueNode Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }
        
        public virtual StringValueNode VAT
        {
            get
            {
                return _vAT;
            }
            protected set
            {
                _vAT = value;
            }
        }
        
        public virtual StringValueNode IBAN
        {
            get
            {
                return _iBAN;
            }
            protected set
            {
                _iBAN = value;
            }
        }
        
        public virtual DateTimeValueNode RegistrationDate
        {
            get
            {
                return _registrationDate;
            }
            // A node assigned here replaces the field but is not added as a child node.
            protected set
            {
                _registrationDate = value;
            }
        }


        public override bool IsDirty
        {
            get
            {
                // Short-circuits from the left: when only IBAN has changed, it reads six flags,
                // ending at IBAN, and never reads RegistrationDate's flag.
                return base.IsDirty || _companyId.IsDirty
                || _companyCode.IsDirty
                || _name.IsDirty
                || _vAT.IsDirty
                || _iBAN.IsDirty
                || _registrationDate.IsDirty;
            }
        }

        #endregion
    }
}
