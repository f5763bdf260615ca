/*
 * Holds one row of the platform-resources-and-companies result set as seven value nodes: company
 * code and name, user code, display name, language code, resource ID and resource name. The
 * constructor builds every node, registers each one with AddChildNode and then attaches the
 * result-set validator. IsDirty reports a change if the base node or any of the seven fields is
 * dirty. Subclasses may swap nodes through the protected setters.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Generated MVC Model Class.
    /// </summary>
    [System.Serializable]
    public abstract class RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelGenerated : MVCModelBase
    {
        #region Nodes
        /// <summary>
        /// IsDirty reads the backing fields directly, so they must stay non-null; the constructor
        /// fills all seven.
        /// </summary>
        private StringValueNode _companyCode;
        /// <summary>
        /// CompanyCode
        /// </summary>
        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            // Only subclasses can replace a node; IsDirty then reads the replacement, while the
            // child registered by the constructor is the original instance.
            protected set { _companyCode = value; }
        }
        private StringValueNode _companyName;
        /// <summary>
        /// CompanyName
        /// </summary>
        public virtual StringValueNode CompanyName
        {
            get { return _companyName; }
            protected set { _companyName = value; }
        }
        private StringValueNode _userCode;
        /// <summary>
        /// UserCode
        /// </summary>
        public virtual StringValueNode UserCode
        {
            get { return _userCode; }
            protected set { _userCode = value; }
        }
        private StringValueNode _userDisplayName;
        /// <summary>
        /// UserDisplayName
        /// </summary>
        public virtual StringValueNode UserDisplayName
        {
            get { return _userDisplayName; }
            protected set { _userDisplayName = value; }
        }
        private StringValueNode _userLanguageCode;
        /// <summary>
        /// UserLanguageCode
        /// </summary>
        public virtual StringValueNode UserLanguageCode
        {
            get { return _userLanguageCode; }
            protected set { _userLanguageCode = value; }
        }
        /// <summary>
        /// The only non-string column, held as a 64-bit integer node.
        /// </summary>
        private Int64ValueNode _resourceId;
        /// <summary>
        /// Resource ID.
        /// </summary>
        public virtual Int64ValueNode ResourceId
        {
            get { return _resourceId; }
            protected set { _resourceId = value; }
        }
        private StringValueNode _resourceName;
        /// <summary>
        /// Resource name.
        /// </summary>
        public virtual StringValueNode ResourceName
        {
            get { return _resourceName; }
            protected set { _resourceName = value; }
        }
        #endregion Nodes

        /// <summary>
        /// IsDirty - true if node or any of the child nodes have changed state.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Evaluates left to right and stops early: if base.IsDirty is true, no field is
                // read; otherwise each field is checked in declaration order until one is dirty. A
                // new node needs a term here as well as in the constructor, or its changes go
                // unreported.
                return base.IsDirty || _companyCode.IsDirty || _companyName.IsDirty || _userCode.IsDirty || _userDisplayName.IsDirty || _userLanguageCode.IsDirty || _resourceId.IsDirty || _resourceName.IsDirty;
            }

        }

        /// <summary>
        /// Constructor that initializes all nodes and sets a validator.
        /// </summary>
        public RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelGenerated()
        {  
             
            // Each node is created and then registered as a child before the next one, in
            // declaration order.
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);
            UserCode = new StringValueNode();
            AddChildNode(UserCode);
            UserDisplayName = new StringValueNode();
            AddChildNode(UserDisplayName);
            UserLanguageCode = new StringValueNode();
            AddChildNode(UserLanguageCode);
            ResourceId = new Int64ValueNode();
            AddChildNode(ResourceId);
            ResourceName = new StringValueNode();
            AddChildNode(ResourceName);
            // Set last, after all seven children are registered.
            this.Validator = new RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValidator();
        }
    }
}
