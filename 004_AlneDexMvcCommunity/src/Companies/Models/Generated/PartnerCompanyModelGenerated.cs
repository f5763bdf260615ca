namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using AlneDex.Services.Community.Contracts.Companies;
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.CommonData.DataContracts.Entities;
    using Fenlalio.CommonLibrary.MvcLib.Distances;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Mvc.Filters.ClientValidation;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Companies.Models;

    /// <summary>
    /// Type representing the  PartnerCompanyModel.
    /// </summary>
    [Serializable]
    public abstract class PartnerCompanyModelGenerated : MVCEntityModelBase
    {
        #region Fields

        /// <summary>
        /// All seven child nodes are created in the constructor, so none is null after
        /// construction; IsDirty and Clone depend on that.
        /// </summary>
        private StringValueNode _partnerName;
        private PartnerTypeEnumValueNode _partnerType;
        private StringValueNode _partnerIdentificationNumber;
        private StringValueNode _partnerContactName;
        private StringValueNode _partnerExperience;
        private StringValueNode _code;
        private Int64ValueNode _companyPartnerCompaniesId;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets the node corresponding to the  PartnerName property.
        /// </summary>
        public virtual StringValueNode PartnerName
        {
            get
            {
                return _partnerName;
            }
            protected set
            {
                _partnerName = value;
            }
        }

        /// <summary>
        /// Gets the node corresponding to the  PartnerType property.
        /// </summary>
        public virtual PartnerTypeEnumValueNode PartnerType
        {
            get
            {
                return _partnerType;
            }
            protected set
            {
                _partnerType = value;
            }
        }

        /// <summary>
        /// Gets the node corresponding to the  PartnerIdentificationNumber property.
        /// </summary>
        public virtual StringValueNode PartnerIdentificationNumber
        {
            get
            {
                return _partnerIdentificationNumber;
            }
            protected set
            {
                _partnerIdentificationNumber = value;
            }
        }

        /// <summary>
        /// Gets the node corresponding to the  PartnerContactName property.
        /// </summary>
        public virtual StringValueNode PartnerContactName
        {
            get
            {
                return _partnerContactName;
            }
            protected set
            {
                _partnerContactName = value;
            }
        }

        /// <summary>
        /// Gets the node corresponding to the  PartnerExperience property.
        /// </summary>
        public virtual StringValueNode PartnerExperience
        {
            get
            {
                return _partnerExperience;
            }
            protected set
            {
                _partnerExperience = value;
            }
        }

        /// <summary>
        /// Gets the node corresponding to the  Code property.
        /// </summary>
        public virtual StringValueNode Code
        {
            get
            {
                return _code;
            }
            protected set
            {
                _code = value;
            }
        }

        /// <summary>
        /// Gets the node corresponding to the  CompanyPartnerCompaniesId property.
        /// </summary>
        public virtual Int64ValueNode CompanyPartnerCompaniesId
        {
            get
            {
                return _companyPartnerCompaniesId;
            }
            protected set
            {
                _companyPartnerCompaniesId = value;
            }
        }

        /// <summary>
        /// Determines if the node is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Any one changed child marks the whole partner model dirty. A new child node must
                // be added here too, or its edits go unnoticed.
                return base.IsDirty
                    || _partnerName.IsDirty
                    || _partnerType.IsDirty
                    || _partnerIdentificationNumber.IsDirty
                    || _partnerContactName.IsDirty
                    || _partnerExperience.IsDirty
                    || _code.IsDirty
                    || _companyPartnerCompaniesId.IsDirty
                    ;
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Constructs the node.
        /// </summary>
        public PartnerCompanyModelGenerated() : base()
        {
            // Each node is assigned before AddChildNode registers it in the tree. A property
            // created without registration would sit outside the tree.
            PartnerName  = new StringValueNode(); AddChildNode(PartnerName);
            PartnerType  = new PartnerTypeEnumValueNode(); AddChildNode(PartnerType);
            PartnerIdentificationNumber  = new StringValueNode(); AddChildNode(PartnerIdentificationNumber);
            PartnerContactName  = new StringValueNode(); AddChildNode(PartnerContactName);
            PartnerExperience  = new StringValueNode(); AddChildNode(PartnerExperience);
            Code  = new StringValueNode(); AddChildNode(Code);
            CompanyPartnerCompaniesId  = new Int64ValueNode(); AddChildNode(CompanyPartnerCompaniesId);
            // Assigned last, after every child exists, so the validator can reach all of them.
            Validator = new PartnerCompanyModelValidator();

        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Returns a clone of the PartnerCompanyModel.
        /// </summary>
        /// <returns>A clone of the node.</returns>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Returns a clone of the PartnerCompanyModel.
        /// </summary>
        /// <param name="markAsNew">Indicates the clone should be marked as a new PartnerCompanyModel.</param>
        /// <returns>A clone of the node.</returns>
        public virtual PartnerCompanyModel Clone(bool markAsNew)
        {
            // Copies values field by field into fresh nodes, so the clone shares no child node
            // with the source. A new property must be copied here, or clones drop its value.
            PartnerCompanyModel node = new PartnerCompanyModel();
            node.PartnerName.Value = PartnerName.Value;
            node.PartnerType.Value = PartnerType.Value;
            node.PartnerIdentificationNumber.Value = PartnerIdentificationNumber.Value;
            node.PartnerContactName.Value = PartnerContactName.Value;
            node.PartnerExperience.Value = PartnerExperience.Value;
            node.Id.Value = Id.Value;
            node.Code.Value = Code.Value;
            node.CompanyPartnerCompaniesId.Value = CompanyPartnerCompaniesId.Value;

            // A copy marked as new gets a fresh random Id in place of the copied one, so saving it
            // does not overwrite the source record.
            if (markAsNew)
            {
                node.MarkNew();
                node.Id = GenerateRandomId();
            }

            return node;
        }
        #endregion Methods
    }
}
