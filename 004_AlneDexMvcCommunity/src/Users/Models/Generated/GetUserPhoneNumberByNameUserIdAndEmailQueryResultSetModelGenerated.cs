/*
 * Builds a serializable view model for a phone-number result row from two string value nodes, a
 * phone number and a language code. The constructor creates both nodes, registers each as a child,
 * and installs the concrete validator. IsDirty reports a change if the base or either node is
 * dirty.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;  // MVCModel related BASE classes.
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelGenerated : MVCModelBase
    {
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _phoneNumber;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _languageCode;

        #region Generated Properties

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PhoneNumber
        {
            get
            {
                return _phoneNumber;
            }
            // Replacing the node here skips AddChildNode, since only the constructor registers
            // children, yet IsDirty reads whatever node this field holds.
            protected set
            {
                _phoneNumber = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LanguageCode
        {
            get
            {
                return _languageCode;
            }
            protected set
            {
                _languageCode = value;
            }
        }

        #endregion

        /// <summary>
        /// Gets a value indicating whether this instance is dirty (has been modified after creation or last save).
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public override bool IsDirty
        {
            get
            {
                // Evaluated left to right with short-circuiting, and a null field throws
                // NullReferenceException when it is reached.
                return base.IsDirty ||
                    _phoneNumber.IsDirty   || 
                    _languageCode.IsDirty   ;
            }
        }

        /// <summary>
        ///  Default constructor.  Sets up the tree of nodes.
        /// </summary>
        public GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelGenerated() : base()
        {
            PhoneNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(PhoneNumber);
            LanguageCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(LanguageCode);
            // Creates the concrete validator by type name, so that subclass must keep a public
            // parameterless constructor.
            Validator = new GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValidator();
        }
    }
}
