#region --------------------- NameSpaces and Deprecated ---------------------
#pragma warning disable 159,169,219,162,660,661

using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Mapping;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
#endregion

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// <para>Represents the generated Mvc model <i>UsersByCodesQueryResultSetModel</i>, encapsulating the following functionality:</para>
    /// <list type="bullet">
    ///     <item>
    ///         <see cref="UsersByCodesQueryResultSetModelGenerated"/> 
    ///     </item>
    /// </list>
    /// </summary>
#if DEBUG
    [Serializable]
#endif
    public abstract partial class UsersByCodesQueryResultSetModelGenerated : MVCModelBase
    {
        #region Public Properties

        private Int64ValueNode _id;

        /// <summary>
        /// <para>Gets or sets a value node that contains the value of type <see cref="Int64ValueNode"/>.</para>
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get
            {
                return _id;
            }
            protected set
            {
                _id = value;
            }
        }
        private StringValueNode _code;

        /// <summary>
        /// <para>Gets or sets a value node that contains the value of type <see cref="StringValueNode"/>.</para>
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
        private StringValueNode _displayName;

        /// <summary>
        /// <para>Gets or sets a value node that contains the value of type <see cref="StringValueNode"/>.</para>
        /// </summary>
        public virtual StringValueNode DisplayName
        {
            get
            {
                return _displayName;
            }
            protected set
            {
                _displayName = value;
            }
        }
        private StringValueNode _emailAddress;

        /// <summary>
        /// <para>Gets or sets a value node that contains the value of type <see cref="StringValueNode"/>.</para>
        /// </summary>
        public virtual StringValueNode EmailAddress
        {
            get
            {
                return _emailAddress;
            }
            protected set
            {
                _emailAddress = value;
            }
        }

        /// <summary>
        /// <para>Gets a value that indicates whether this node is dirty. A node is considered dirty when its value
        /// is different from a default value, or if any of the child nodes are different from their respective default values.</para>
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _id.IsDirty || _code.IsDirty || _displayName.IsDirty || _emailAddress.IsDirty;
            }
        }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// <para>Constructor, used to construct a new instance of <see cref="UsersByCodesQueryResultSetModelGenerated"/>.</para>
        /// </summary>
        public UsersByCodesQueryResultSetModelGenerated()
            : base()
        {
			Id = new Int64ValueNode();
			AddChildNode(Id);
			Code = new StringValueNode();
			AddChildNode(Code);
			DisplayName = new StringValueNode();
			AddChildNode(DisplayName);
			EmailAddress = new StringValueNode();
			AddChildNode(EmailAddress);
			
            Validator = new UsersByCodesQueryResultSetModelValidator();
        }

        #endregion
    }
}
