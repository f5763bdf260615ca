/*
 * Represents one company row returned by the active membership and portal code query: an Int64 id,
 * code and name strings, an AdministrativeModesValueNode, and two string nodes for the default
 * marketplace URL and configuration. The constructor creates the six nodes in declaration order,
 * registers each with AddChildNode and then assigns the concrete validator to the base. IsDirty
 * reports true when the base or any of the six nodes is dirty.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelGenerated : MVCModelBase
    {
        public virtual Int64ValueNode Id
        {
            get => _id;
            protected set => _id = value;
        }
        private Int64ValueNode _id;


        public virtual StringValueNode Code
        {
            get => _code;
            protected set => _code = value;
        }
        private StringValueNode _code;


        public virtual StringValueNode Name
        {
            get => _name;
            protected set => _name = value;
        }
        private StringValueNode _name;


        /// <summary>
        /// Uses its own node type instead of a string or numeric node; the values it can hold are
        /// defined by AdministrativeModesValueNode, not here.
        /// </summary>
        public virtual AdministrativeModesValueNode AdministrativeUser
        {
            get => _administrativeUser;
            protected set => _administrativeUser = value;
        }
        private AdministrativeModesValueNode _administrativeUser;


        /// <summary>
        /// Stored as a plain string node, so this model applies no URL format check of its own.
        /// </summary>
        public virtual StringValueNode DefaultMarketplaceURL
        {
            get => _defaultMarketplaceURL;
            protected set => _defaultMarketplaceURL = value;
        }
        private StringValueNode _defaultMarketplaceURL;


        public virtual StringValueNode DefaultMarketplaceConfiguration
        {
            get => _defaultMarketplaceConfiguration;
            protected set => _defaultMarketplaceConfiguration = value;
        }
        private StringValueNode _defaultMarketplaceConfiguration;


        /// <summary>
        /// Evaluated left to right with short-circuiting, so once the base reports dirty none of
        /// the six child nodes is read.
        /// </summary>
        public override bool IsDirty => base.IsDirty
                || _id.IsDirty
                || _code.IsDirty
                || _name.IsDirty
                || _administrativeUser.IsDirty
                || _defaultMarketplaceURL.IsDirty
                || _defaultMarketplaceConfiguration.IsDirty;


        public GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelGenerated()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            Code = new StringValueNode();
            AddChildNode(Code);
            Name = new StringValueNode();
            AddChildNode(Name);
            AdministrativeUser = new AdministrativeModesValueNode();
            AddChildNode(AdministrativeUser);
            DefaultMarketplaceURL = new StringValueNode();
            AddChildNode(DefaultMarketplaceURL);
            DefaultMarketplaceConfiguration = new StringValueNode();
            AddChildNode(DefaultMarketplaceConfiguration);


            base.Validator = new GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValidator();
        }
    }
}
