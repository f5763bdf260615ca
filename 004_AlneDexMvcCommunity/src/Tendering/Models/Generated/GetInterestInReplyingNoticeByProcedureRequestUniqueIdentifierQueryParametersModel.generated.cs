/*
 * Holds the two query parameters as value nodes: a string identifier and a boolean flag. The
 * constructor creates each node, registers it as a child of the model and then attaches the
 * matching validator. IsDirty reports a change when the base model or either node reports one. The
 * properties hand out the nodes for reading, and only this class and its subclasses can replace
 * them.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Resources;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    abstract public class GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
    {
        #region Private Fields

        /// <summary>
        /// Set once in the constructor through the protected setter. IsDirty reads the field
        /// directly, with no null check.
        /// </summary>
        private StringValueNode _procedureRequestUniqueIdentifier;
        private BooleanValueNode _getAuditFields;

        #endregion

        #region Public Properties

        /// <summary>
        /// The property is virtual, so a subclass could return a different node from the one
        /// registered as a child in the constructor.
        /// </summary>
        public virtual StringValueNode ProcedureRequestUniqueIdentifier
        {
            get { return _procedureRequestUniqueIdentifier; }
            protected set { _procedureRequestUniqueIdentifier = value; }
        }

        public virtual BooleanValueNode GetAuditFields
        {
            get { return _getAuditFields; }
            protected set { _getAuditFields = value; }
        }

        
        #endregion

        #region MVCModelBase overrides

        public override bool IsDirty
        {
            get
            {
                // The || chain stops at the first dirty part. A node is checked by this override
                // only if it is listed here.
                return base.IsDirty ||
                   _procedureRequestUniqueIdentifier.IsDirty ||    _getAuditFields.IsDirty;
            }
        }

        #endregion

        #region Constructors

        public GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelGenerated() : base()
        {
            // The node is stored through the property before AddChildNode, so the registered child
            // and the returned node are the same instance.
            ProcedureRequestUniqueIdentifier = new StringValueNode() { };
            this.AddChildNode(ProcedureRequestUniqueIdentifier);
            GetAuditFields = new BooleanValueNode() { };
            this.AddChildNode(GetAuditFields);

            // The validator is attached after both children exist. Its OnValidate returns true for
            // any node.
            this.Validator = new GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelValidator();
        }

        #endregion
    }
}
