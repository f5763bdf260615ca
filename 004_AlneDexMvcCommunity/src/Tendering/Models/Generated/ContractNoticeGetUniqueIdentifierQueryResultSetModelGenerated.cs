/*
 * Generated result-set model for the unique-identifier query, built as a node tree. The
 * constructor creates the UniqueIdentifier string node, registers it as a child and attaches a
 * validator, and IsDirty combines the base flag with that child's flag.
 */
using System;
using System.Xml.Serialization;
using AlneDex.CommonBusiness.Shared.Classes.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TranslationManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ContractNoticeGetUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
    {
        #region Properties

        /// <summary>
        /// Set once in the constructor; the protected setter limits replacement to this class or a
        /// subclass.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set
            {
                _uniqueIdentifier = value;
            }
        }
		/// <summary>
		/// True when the base reports a change or the identifier node does; for example, changing
		/// only UniqueIdentifier makes this true.
		/// </summary>
		public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                UniqueIdentifier.IsDirty ;
            }
        }
		#endregion

        public ContractNoticeGetUniqueIdentifierQueryResultSetModelGenerated()
        {
            // Assigned before AddChildNode so the registered child is the same instance the
            // property exposes.
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            // The validator is attached only after the child node exists.
            this.Validator = new ContractNoticeGetUniqueIdentifierQueryResultSetModelValidator();
        }
    }
}
