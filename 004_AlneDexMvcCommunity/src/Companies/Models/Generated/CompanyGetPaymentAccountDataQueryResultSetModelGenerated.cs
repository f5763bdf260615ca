/*
 * Models a record as five string value nodes: name, payment account, VAT, country of origin code
 * and IBAN. The constructor builds each node, registers it through AddChildNode and only then
 * assigns the validator, leaving every backing field non-null. IsDirty ORs the base flag with the
 * flags of the five nodes. Each node is exposed through a virtual property whose setter is
 * protected, so only this class and derived classes can replace it.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyGetPaymentAccountDataQueryResultSetModelGenerated
    /// </summary>
    [Serializable()]
    public abstract partial class CompanyGetPaymentAccountDataQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Private Members

        /// <summary>
        /// IsDirty inspects these fields rather than the virtual properties, so a property override
        /// leaves the dirty check reading the stored node.
        /// </summary>
        private StringValueNode _name;
        private StringValueNode _paymentAccount;
        private StringValueNode _vAT;
        private StringValueNode _countryOriginCode;
        private StringValueNode _iBAN;

        #endregion // Private Members

        #region Public Nodes

        /// <summary>
        /// Name
        /// <summary>
        public virtual StringValueNode Name
        {
            get
            {
                return _name;
            }
            // Only stores the node; without a matching AddChildNode call, a replacement node is
            // checked by IsDirty but is not registered as a child.
            protected set
            {
                _name = value;
            }
        }
        
        /// <summary>
        /// PaymentAccount
        /// <summary>
        public virtual StringValueNode PaymentAccount
        {
            get
            {
                return _paymentAccount;
            }
            protected set
            {
                _paymentAccount = value;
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
        /// CountryOriginCode
        /// <summary>
        public virtual StringValueNode CountryOriginCode
        {
            get
            {
                return _countryOriginCode;
            }
            protected set
            {
                _countryOriginCode = value;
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
        #endregion // Public Nodes

        #region Framework Interface Members

        /// <summary>
        /// Gets IsDirty property.
        /// </summary>
        public override bool IsDirty
        {
            // Evaluated left to right with short-circuit: if base.IsDirty and Name are clean but
            // PaymentAccount is dirty, the result is true and VAT, CountryOriginCode and IBAN are
            // not read. A null field would throw here.
            get { return base.IsDirty || _name.IsDirty || _paymentAccount.IsDirty || _vAT.IsDirty || _countryOriginCode.IsDirty || _iBAN.IsDirty; }
        }


        /// <summary>
        /// Instantiates a <see cref="CompanyGetPaymentAccountDataQueryResultSetModelGenerated">CompanyGetPaymentAccountDataQueryResultSetModel</see>
        /// </summary>
        public CompanyGetPaymentAccountDataQueryResultSetModelGenerated()
        {
      
            Name = new StringValueNode();
            AddChildNode(Name);
    
            PaymentAccount = new StringValueNode();
            AddChildNode(PaymentAccount);
    
            VAT = new StringValueNode();
            AddChildNode(VAT);
    
            CountryOriginCode = new StringValueNode();
            AddChildNode(CountryOriginCode);
    
            IBAN = new StringValueNode();
            AddChildNode(IBAN);
            // Set after all five nodes are registered.
            Validator = new CompanyGetPaymentAccountDataQueryResultSetModelValidator();
        }
    
        #endregion // Framework Interface Members

        #region Internal Methods

        #endregion // Internal Methods
    }
}
