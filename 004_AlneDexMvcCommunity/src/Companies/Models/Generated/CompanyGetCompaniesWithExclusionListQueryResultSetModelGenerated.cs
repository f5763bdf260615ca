/*
 * Models a record as a tree of eight typed value nodes: an Int64 company id, string code, name,
 * VAT and IBAN, a registration date, an Int64 primary contact and a Boolean group flag. The
 * constructor creates each node, attaches it to the model through AddChildNode and then assigns
 * the validator, so every backing field is non-null once construction ends. IsDirty combines the
 * base flag with each node's own flag. The properties give outside callers read-only access to the
 * nodes while letting derived classes replace them.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyGetCompaniesWithExclusionListQueryResultSetModelGenerated
    /// </summary>
    [Serializable()]
    public abstract partial class CompanyGetCompaniesWithExclusionListQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Private Members

        /// <summary>
        /// IsDirty reads these backing fields directly rather than going through the virtual
        /// properties, so an override of a property getter does not change what IsDirty inspects.
        /// </summary>
        private Int64ValueNode _companyId;
        private StringValueNode _companyCode;
        private StringValueNode _name;
        private StringValueNode _vAT;
        private StringValueNode _iBAN;
        private DateTimeValueNode _registrationDate;
        private Int64ValueNode _primaryContact;
        private BooleanValueNode _isGroup;

        #endregion // Private Members

        #region Public Nodes

        /// <summary>
        /// CompanyId
        /// <summary>
        public virtual Int64ValueNode CompanyId
        {
            get
            {
                return _companyId;
            }
            // Only assigns the field and does not call AddChildNode, so a node set here after
            // construction is read by IsDirty but is not registered as a child.
            protected set
            {
                _companyId = value;
            }
        }
        
        /// <summary>
        /// CompanyCode
        /// <summary>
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
        
        /// <summary>
        /// Name
        /// <summary>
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
        
        /// <summary>
        /// VAT
        /// <summary>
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
        
        /// <summary>
        /// IBAN
        /// <summary>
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
        
        /// <summary>
        /// RegistrationDate
        /// <summary>
        public virtual DateTimeValueNode RegistrationDate
        {
            get
            {
                return _registrationDate;
            }
            protected set
            {
                _registrationDate = value;
            }
        }
        
        /// <summary>
        /// PrimaryContact
        /// <summary>
        public virtual Int64ValueNode PrimaryContact
        {
            get
            {
                return _primaryContact;
            }
            protected set
            {
                _primaryContact = value;
            }
        }
        
        /// <summary>
        /// IsGroup
        /// <summary>
        public virtual BooleanValueNode IsGroup
        {
            get
            {
                return _isGroup;
            }
            protected set
            {
                _isGroup = value;
            }
        
        }
        #endregion // Public Nodes

        #region Framework Interface Members

        /// <summary>
        /// Gets IsDirty property.
        /// </summary>
        public override bool IsDirty
        {
            // Short-circuits left to right: if only Name was edited, base.IsDirty, CompanyId and
            // CompanyCode are false, Name is true, and the remaining five nodes are not read. Each
            // field is dereferenced without a null check, so a derived class that sets a node to
            // null makes this getter throw.
            get { return base.IsDirty || _companyId.IsDirty || _companyCode.IsDirty || _name.IsDirty || _vAT.IsDirty || _iBAN.IsDirty || _registrationDate.IsDirty || _primaryContact.IsDirty || _isGroup.IsDirty; }
        }


        /// <summary>
        /// Instantiates a <see cref="CompanyGetCompaniesWithExclusionListQueryResultSetModelGenerated">CompanyGetCompaniesWithExclusionListQueryResultSetModel</see>
        /// </summary>
        public CompanyGetCompaniesWithExclusionListQueryResultSetModelGenerated()
        {
      
            // Each node is created and registered in declaration order before the validator is
            // set, which keeps every field non-null for IsDirty.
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
    
            RegistrationDate = new DateTimeValueNode();
            AddChildNode(RegistrationDate);
    
            PrimaryContact = new Int64ValueNode();
            AddChildNode(PrimaryContact);
    
            IsGroup = new BooleanValueNode();
            AddChildNode(IsGroup);
            // Assigned last, after all eight child nodes exist.
            Validator = new CompanyGetCompaniesWithExclusionListQueryResultSetModelValidator();
        }
    
        #endregion // Framework Interface Members

        #region Internal Methods

        #endregion // Internal Methods
    }
}
