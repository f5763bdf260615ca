/*
 * Describes one company row from the active membership query with four nodes: an Int64 id, code
 * and name strings, and an AdministrativeModesValueNode. It has the same first four nodes as the
 * portal code variant, without the two marketplace fields. The constructor builds and attaches
 * each node, then installs the concrete validator, and IsDirty combines the base flag with all
 * four nodes.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation.ValueNodes;
using Fenlalio.Translator.Repo;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompaniesByUserActiveMembershipQueryResultSetModelGenerated : MVCModelBase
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
        /// The protected setter stores a replacement without calling AddChildNode for the new
        /// instance.
        /// </summary>
        public virtual AdministrativeModesValueNode AdministrativeUser
        {
            get => _administrativeUser;
            protected set => _administrativeUser = value;
        }
        private AdministrativeModesValueNode _administrativeUser;


        public override bool IsDirty => base.IsDirty
                || _id.IsDirty
                || _code.IsDirty
                || _name.IsDirty
                || _administrativeUser.IsDirty;


        public GetCompaniesByUserActiveMembershipQueryResultSetModelGenerated()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            Code = new StringValueNode();
            AddChildNode(Code);
            Name = new StringValueNode();
            AddChildNode(Name);
            AdministrativeUser = new AdministrativeModesValueNode();
            AddChildNode(AdministrativeUser);


            // Assigned after the children exist; the concrete subclass is used because the
            // generated validator is abstract and cannot be created.
            base.Validator = new GetCompaniesByUserActiveMembershipQueryResultSetModelValidator();
        }
    }
}
