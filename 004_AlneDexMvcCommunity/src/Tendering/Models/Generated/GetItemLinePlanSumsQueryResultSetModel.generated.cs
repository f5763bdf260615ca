/*
 * Holds one result row with two decimal value nodes, a planned quantity and a received quantity.
 * The constructor creates both nodes, adds each as a child and then attaches the matching
 * validator. IsDirty is true when the base model or either node is dirty. The setters are
 * protected, so only this class and its subclasses can replace a node.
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
    abstract public class GetItemLinePlanSumsQueryResultSetModelGenerated : MVCModelBase
    {
        #region Private Fields

        private DecimalValueNode _plannedQuantity;
        /// <summary>
        /// The name ReceivedQuanity is also the public property name, so renaming it changes the
        /// member that callers use.
        /// </summary>
        private DecimalValueNode _receivedQuanity;

        #endregion

        #region Public Properties

        public virtual DecimalValueNode PlannedQuantity
        {
            get { return _plannedQuantity; }
            protected set { _plannedQuantity = value; }
        }

        public virtual DecimalValueNode ReceivedQuanity
        {
            get { return _receivedQuanity; }
            protected set { _receivedQuanity = value; }
        }

        
        #endregion

        #region MVCModelBase overrides

        public override bool IsDirty
        {
            get
            {
                // Both fields are read without a null check, which relies on the constructor
                // having assigned them. The || stops at the first dirty part.
                return base.IsDirty ||
                   _plannedQuantity.IsDirty ||    _receivedQuanity.IsDirty;
            }
        }

        #endregion

        #region Constructors

        public GetItemLinePlanSumsQueryResultSetModelGenerated() : base()
        {
            PlannedQuantity = new DecimalValueNode() { };
            this.AddChildNode(PlannedQuantity);
            ReceivedQuanity = new DecimalValueNode() { };
            this.AddChildNode(ReceivedQuanity);

            // Set after both children are registered. This validator's OnValidate accepts every
            // row.
            this.Validator = new GetItemLinePlanSumsQueryResultSetModelValidator();
        }

        #endregion
    }
}
