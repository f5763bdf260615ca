using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Generated MVC Model Class.
    /// </summary>
    [System.Serializable]
    public abstract class RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelGenerated : MVCModelBase
    {
        #region Nodes
        /// <summary>
        /// The username is held as a string node while the password below is a binary node, so
        /// callers supply the password as bytes rather than text.
        /// </summary>
        private StringValueNode _username;
        /// <summary>
        /// Username
        /// </summary>
        public virtual StringValueNode Username
        {
            get { return _username; }
            protected set { _username = value; }
        }
        private BinaryValueNode _password;
        /// <summary>
        /// Password
        /// </summary>
        public virtual BinaryValueNode Password
        {
            get { return _password; }
            protected set { _password = value; }
        }
        #endregion Nodes

        /// <summary>
        /// IsDirty - true if node or any of the child nodes have changed state.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Each child node must be listed here, because a node that is added to the model
                // but left out of this expression will not mark the model dirty when it changes.
                return base.IsDirty || _username.IsDirty || _password.IsDirty;
            }

        }

        /// <summary>
        /// Constructor that initializes all nodes and sets a validator.
        /// </summary>
        public RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelGenerated()
        {  
             
            // Each node is assigned before AddChildNode is called, so the child list refers to the
            // same instances that IsDirty later reads.
            Username = new StringValueNode();
            AddChildNode(Username);
            Password = new BinaryValueNode();
            AddChildNode(Password);
            // The validator is set last, after every child node exists, so validation never runs
            // against a model whose nodes are still null.
            this.Validator = new RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValidator();
        }
    }
}
