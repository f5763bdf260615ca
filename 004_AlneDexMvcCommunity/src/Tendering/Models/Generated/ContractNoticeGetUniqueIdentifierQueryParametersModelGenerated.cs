/*
 * Generated parameters model for the unique-identifier query, built as a node tree. The
 * constructor creates the single RequestUniqueIdentifier string node, registers it as a child and
 * attaches a validator, and IsDirty combines the base flag with that child's flag.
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
    public abstract class ContractNoticeGetUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
    {
        #region Properties

        /// <summary>
        /// Set once in the constructor; the setter is protected, so only this class or a subclass
        /// can replace it.
        /// </summary>
        private StringValueNode _requestUniqueIdentifier;
        public virtual StringValueNode RequestUniqueIdentifier
        {
            get { return _requestUniqueIdentifier; }
            protected set
            {
                _requestUniqueIdentifier = value;
            }
        }
		/// <summary>
		/// True when the base reports a change or the identifier node does; for example, an edit to
		/// the identifier alone makes this true.
		/// </summary>
		public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                RequestUniqueIdentifier.IsDirty ;
            }
        }
		#endregion

        public ContractNoticeGetUniqueIdentifierQueryParametersModelGenerated()
        {
            // Assigned before AddChildNode so the registered child is the same instance the
            // property returns.
            RequestUniqueIdentifier = new StringValueNode();
            AddChildNode(RequestUniqueIdentifier);
            // The validator is set last, after the child node exists.
            this.Validator = new ContractNoticeGetUniqueIdentifierQueryParametersModelValidator();
        }
    }
}
