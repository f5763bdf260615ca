/*
 * Defines the generated base of the by-code result-set model, which holds twenty-five value nodes:
 * eighteen StringValueNode and seven BooleanValueNode. The constructor creates each node, stores
 * it through a virtual property with a protected setter and registers it with AddChildNode, in
 * declaration order. It then attaches GetCompanyByCodeInMarketplaceQueryResultSetModelValidator.
 * IsDirty combines the base flag with the flag of every node, so one dirty node makes the whole
 * model report dirty. The partial class GetCompanyByCodeInMarketplaceQueryResultSetModel derives
 * from this class and adds only a parameterless constructor.
 */
#pragma warning disable

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using CommonTypes = Fenlalio.CommonLibrary.Common.CommonTypes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
     
    [Serializable]
     
    public abstract partial class GetCompanyByCodeInMarketplaceQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// The constructor assigns each backing field once, through its property, and IsDirty reads
        /// the fields directly. Every field must therefore be non-null by the time IsDirty is read,
        /// and the constructor guarantees this.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _legalName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _commercialName;
        /// <summary>
        /// Boolean nodes are interleaved with the string nodes. The constructor registers them in
        /// exactly this declaration order.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isActive;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isGroup;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _vAT;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _logoImageName;
        /// <summary>
        /// Country origin, country tender and country division tender each use a Code, Version and
        /// Norm triple of string nodes, nine fields in all.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryOriginCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryOriginVersion;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryOriginNorm;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryTenderCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryTenderVersion;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryTenderNorm;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryDivisionTenderCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryDivisionTenderVersion;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryDivisionTenderNorm;
        /// <summary>
        /// FenlalioTrust is the fifth Boolean node in declaration order, after IsActive, IsGroup
        /// and before the four Teams flags.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _fenlalioTrust;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _logicalId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _externalId;
        /// <summary>
        /// These are four Boolean nodes in two pairs. The second node of each pair has the ForAPP
        /// suffix.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _teamsManagementSettingsTeams;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _teamsManagementSettingsTeamsForAPP;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _teamsLimitedUsersAccess;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _teamsLimitedUsersAccessForAPP;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _identifierTypeCode;
        
        /// <summary>
        /// Every property is virtual with a protected setter, so outside code can read each node
        /// but cannot replace it. Only this class and its subclasses can assign a node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
        { get { return _code; } protected set { _code = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        { get { return _name; } protected set { _name = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LegalName
        { get { return _legalName; } protected set { _legalName = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CommercialName
        { get { return _commercialName; } protected set { _commercialName = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsActive
        { get { return _isActive; } protected set { _isActive = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsGroup
        { get { return _isGroup; } protected set { _isGroup = value; } }
        /// <summary>
        /// The property is named VAT and its field _vAT; the names are used as they stand.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode VAT
        { get { return _vAT; } protected set { _vAT = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LogoImageName
        { get { return _logoImageName; } protected set { _logoImageName = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryOriginCode
        { get { return _countryOriginCode; } protected set { _countryOriginCode = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryOriginVersion
        { get { return _countryOriginVersion; } protected set { _countryOriginVersion = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryOriginNorm
        { get { return _countryOriginNorm; } protected set { _countryOriginNorm = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryTenderCode
        { get { return _countryTenderCode; } protected set { _countryTenderCode = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryTenderVersion
        { get { return _countryTenderVersion; } protected set { _countryTenderVersion = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryTenderNorm
        { get { return _countryTenderNorm; } protected set { _countryTenderNorm = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryDivisionTenderCode
        { get { return _countryDivisionTenderCode; } protected set { _countryDivisionTenderCode = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryDivisionTenderVersion
        { get { return _countryDivisionTenderVersion; } protected set { _countryDivisionTenderVersion = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryDivisionTenderNorm
        { get { return _countryDivisionTenderNorm; } protected set { _countryDivisionTenderNorm = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode FenlalioTrust
        { get { return _fenlalioTrust; } protected set { _fenlalioTrust = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LogicalId
        { get { return _logicalId; } protected set { _logicalId = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExternalId
        { get { return _externalId; } protected set { _externalId = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode TeamsManagementSettingsTeams
        { get { return _teamsManagementSettingsTeams; } protected set { _teamsManagementSettingsTeams = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode TeamsManagementSettingsTeamsForAPP
        { get { return _teamsManagementSettingsTeamsForAPP; } protected set { _teamsManagementSettingsTeamsForAPP = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode TeamsLimitedUsersAccess
        { get { return _teamsLimitedUsersAccess; } protected set { _teamsLimitedUsersAccess = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode TeamsLimitedUsersAccessForAPP
        { get { return _teamsLimitedUsersAccessForAPP; } protected set { _teamsLimitedUsersAccessForAPP = value; } }
        /// <summary>
        /// IdentifierTypeCode is the last node declared and the last one registered, just before
        /// the validator is attached.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode IdentifierTypeCode
        { get { return _identifierTypeCode; } protected set { _identifierTypeCode = value; } }

        /// <summary>
        /// This is a short-circuit OR. base.IsDirty is checked first, then each field in
        /// declaration order, and evaluation stops at the first true. For example, if only _vAT is
        /// dirty, the base flag and the six nodes before it are read as false, _vAT returns true,
        /// and the remaining eighteen nodes are never read. The expression reads the fields, not
        /// the virtual properties, so a subclass that overrides a property getter does not change
        /// what is inspected here. Adding a node means adding its field to this chain as well.
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || _code.IsDirty || _name.IsDirty || _legalName.IsDirty || _commercialName.IsDirty || _isActive.IsDirty || _isGroup.IsDirty || _vAT.IsDirty || _logoImageName.IsDirty || _countryOriginCode.IsDirty || _countryOriginVersion.IsDirty || _countryOriginNorm.IsDirty || _countryTenderCode.IsDirty || _countryTenderVersion.IsDirty || _countryTenderNorm.IsDirty || _countryDivisionTenderCode.IsDirty || _countryDivisionTenderVersion.IsDirty || _countryDivisionTenderNorm.IsDirty || _fenlalioTrust.IsDirty || _logicalId.IsDirty || _externalId.IsDirty || _teamsManagementSettingsTeams.IsDirty || _teamsManagementSettingsTeamsForAPP.IsDirty || _teamsLimitedUsersAccess.IsDirty || _teamsLimitedUsersAccessForAPP.IsDirty || _identifierTypeCode.IsDirty; } }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetCompanyByCodeInMarketplaceQueryResultSetModelGenerated" /> class
        /// </summary>
        public GetCompanyByCodeInMarketplaceQueryResultSetModelGenerated() : base()
        {
            
            // Each node is assigned through its property, which writes the field that IsDirty
            // reads, and the same instance is then passed to AddChildNode. The stored field and
            // the registered child are therefore one object.
            Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Code);
            
            Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Name);
            
            LegalName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(LegalName);
            
            CommercialName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CommercialName);
            
            // Boolean nodes are created and registered the same way as the string nodes; only the
            // node type differs.
            IsActive = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(IsActive);
            
            IsGroup = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(IsGroup);
            
            VAT = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(VAT);
            
            LogoImageName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(LogoImageName);
            
            // The three country groups are registered in Code, Version, Norm order, which matches
            // the field order.
            CountryOriginCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CountryOriginCode);
            
            CountryOriginVersion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CountryOriginVersion);
            
            CountryOriginNorm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CountryOriginNorm);
            
            CountryTenderCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CountryTenderCode);
            
            CountryTenderVersion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CountryTenderVersion);
            
            CountryTenderNorm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CountryTenderNorm);
            
            CountryDivisionTenderCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CountryDivisionTenderCode);
            
            CountryDivisionTenderVersion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CountryDivisionTenderVersion);
            
            CountryDivisionTenderNorm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CountryDivisionTenderNorm);
            
            // FenlalioTrust is registered between the division tender triple and LogicalId,
            // keeping the declaration order.
            FenlalioTrust = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(FenlalioTrust);
            
            LogicalId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(LogicalId);
            
            ExternalId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ExternalId);
            
            // The four Teams flags follow in pairs, each plain flag directly before its ForAPP
            // counterpart.
            TeamsManagementSettingsTeams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(TeamsManagementSettingsTeams);
            
            TeamsManagementSettingsTeamsForAPP = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(TeamsManagementSettingsTeamsForAPP);
            
            TeamsLimitedUsersAccess = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(TeamsLimitedUsersAccess);
            
            TeamsLimitedUsersAccessForAPP = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(TeamsLimitedUsersAccessForAPP);
            
            IdentifierTypeCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(IdentifierTypeCode);
            
            // The validator is created only after all twenty-five nodes exist and are registered,
            // and it replaces any Validator the base constructor set.
            Validator = new GetCompanyByCodeInMarketplaceQueryResultSetModelValidator();
        }
    }
}
