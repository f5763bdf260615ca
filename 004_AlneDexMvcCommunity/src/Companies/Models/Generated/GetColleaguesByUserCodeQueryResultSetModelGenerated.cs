/*
 * Holds one row of the colleagues query result as a model node with an Int64 id and two string
 * nodes for user code and display name. The constructor creates and attaches each child before it
 * sets the concrete validator, and IsDirty is true when the base or any of the three nodes reports
 * a change.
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
    public abstract class GetColleaguesByUserCodeQueryResultSetModelGenerated : MVCModelBase
    {
        public virtual Int64ValueNode UserId
        {
            get => _userId;
            protected set => _userId = value;
        }
        private Int64ValueNode _userId;


        public virtual StringValueNode UserCode
        {
            get => _userCode;
            protected set => _userCode = value;
        }
        private StringValueNode _userCode;


        public virtual StringValueNode UserDisplayName
        {
            get => _userDisplayName;
            protected set => _userDisplayName = value;
        }
        private StringValueNode _userDisplayName;


        /// <summary>
        /// Short-circuits from left to right; the fields are filled in the constructor, so they are
        /// non-null unless a subclass assigns null through a protected setter.
        /// </summary>
        public override bool IsDirty => base.IsDirty
                || _userId.IsDirty
                || _userCode.IsDirty
                || _userDisplayName.IsDirty;


        public GetColleaguesByUserCodeQueryResultSetModelGenerated()
        {
            // Each node is assigned before AddChildNode, so the call receives the new instance
            // rather than null.
            UserId = new Int64ValueNode();
            AddChildNode(UserId);
            UserCode = new StringValueNode();
            AddChildNode(UserCode);
            UserDisplayName = new StringValueNode();
            AddChildNode(UserDisplayName);


            base.Validator = new GetColleaguesByUserCodeQueryResultSetModelValidator();
        }
    }
}
