using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Generated MVC Model Class.
    /// </summary>
    [System.Serializable]
    public abstract class RENVITECIsUserInCompanyQueryResultSetModelGenerated : MVCModelBase
    {
        #region Nodes
        /// <summary>
        /// The only field in this result is a user code, so a caller checking membership reads the
        /// presence of a row rather than a flag.
        /// </summary>
        private StringValueNode _userCode;
        /// <summary>
        /// UserCode
        /// </summary>
        public virtual StringValueNode UserCode
        {
            get { return _userCode; }
            protected set { _userCode = value; }
        }
        #endregion Nodes

        /// <summary>
        /// IsDirty - true if node or any of the child nodes have changed state.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Only the single child node and the base state contribute to the dirty flag.
                return base.IsDirty || _userCode.IsDirty;
            }

        }

        /// <summary>
        /// Constructor that initializes all nodes and sets a validator.
        /// </summary>
        public RENVITECIsUserInCompanyQueryResultSetModelGenerated()
        {  
             
            UserCode = new StringValueNode();
            AddChildNode(UserCode);
            // The validator is set after UserCode is registered, so the node exists before any
            // validation runs.
            this.Validator = new RENVITECIsUserInCompanyQueryResultSetModelValidator();
        }
    }
}
