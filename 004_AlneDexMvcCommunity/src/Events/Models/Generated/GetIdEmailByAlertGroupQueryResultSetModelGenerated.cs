using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events.Models.Generated;
using AlneDex.Services.Community.Contracts.Events;
using System;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extenssions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.CommunityFramework;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    /// <summary>
    /// This class is auto generated. Do not modify.
    /// To override its values, please add the code in a class that inherits from this: GetIdEmailByAlertGroupQueryResultSetModel
    /// </summary>
    [Serializable]
    public abstract class GetIdEmailByAlertGroupQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Backing field for the returned e-mail id. The constructor always assigns it before
        /// IsDirty can read it.
        /// </summary>
        private Int64ValueNode _id;
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            // The setter is protected so that the node registered as a child stays the same
            // instance that callers edit.
            protected set { _id = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the tree node is dirty (contains modified values). This property is read only
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public override bool IsDirty
        {
            get
            {
                // Dirty when the base or the id node changed. A property added here without being
                // added to this check would be ignored.
                return base.IsDirty ||
                    _id.IsDirty;
            }
        }

        /// <summary>
        /// Creates a new tree node that represents a collection of objects
        /// </summary>
        public GetIdEmailByAlertGroupQueryResultSetModelGenerated() : base()
        {
            //Create Properties
            Id = new Int64ValueNode();

            //Add Properties
            this.AddChildNode(Id);

            // Set last, after the id node is registered as a child.
            Validator = new GetIdEmailByAlertGroupQueryResultSetModelValidator();
        }
    }

    /// <summary>
    /// This class is auto generated. Do not modify.
    /// To override its values, please add the code in a class that inherits from this: GetIdEmailByAlertGroupQueryResultSetModelValidator
    /// </summary>
    [Serializable]
    public abstract class GetIdEmailByAlertGroupQueryResultSetModelValidatorGenerated : NodeValidator<GetIdEmailByAlertGroupQueryResultSetModel>
    {
        /// <summary>
        /// Validates the model
        /// </summary>
        /// <param name="node">The Model being validated</param>
        protected override bool OnValidate(GetIdEmailByAlertGroupQueryResultSetModel node)
        {
            // No generated rules, so every result row validates, including an id that was never
            // set.
            bool isValid = true;



            return isValid;
        }
    }

}
