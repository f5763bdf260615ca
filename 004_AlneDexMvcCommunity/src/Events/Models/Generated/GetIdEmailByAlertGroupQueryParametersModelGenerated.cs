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
    /// To override its values, please add the code in a class that inherits from this: GetIdEmailByAlertGroupQueryParametersModel
    /// </summary>
    [Serializable]
    public abstract class GetIdEmailByAlertGroupQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Backing field for the alert group name. The constructor sets it, so IsDirty can read it
        /// without a null check.
        /// </summary>
        private StringValueNode _alertGroupName;
        public virtual StringValueNode AlertGroupName
        {
            get { return _alertGroupName; }
            // The setter is protected, so callers change the node's value rather than replace the
            // node. A replaced node would not be the child registered in the constructor.
            protected set { _alertGroupName = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the tree node is dirty (contains modified values). This property is read only
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public override bool IsDirty
        {
            get
            {
                // True when the base tree or the name node holds changes. If a property is added,
                // it must be added here too, or its edits will not mark the model dirty.
                return base.IsDirty ||
                    _alertGroupName.IsDirty;
            }
        }

        /// <summary>
        /// Creates a new tree node that represents a collection of objects
        /// </summary>
        public GetIdEmailByAlertGroupQueryParametersModelGenerated() : base()
        {
            //Create Properties
            AlertGroupName = new StringValueNode();

            //Add Properties
            this.AddChildNode(AlertGroupName);

            // The validator is created after the child is added, so it always sees a fully built
            // node.
            Validator = new GetIdEmailByAlertGroupQueryParametersModelValidator();
        }
    }

    /// <summary>
    /// This class is auto generated. Do not modify.
    /// To override its values, please add the code in a class that inherits from this: GetIdEmailByAlertGroupQueryParametersModelValidator
    /// </summary>
    [Serializable]
    public abstract class GetIdEmailByAlertGroupQueryParametersModelValidatorGenerated : NodeValidator<GetIdEmailByAlertGroupQueryParametersModel>
    {
        /// <summary>
        /// Validates the model
        /// </summary>
        /// <param name="node">The Model being validated</param>
        protected override bool OnValidate(GetIdEmailByAlertGroupQueryParametersModel node)
        {
            // No field rules are generated, so this validator accepts every parameter set,
            // including an empty alert group name.
            bool isValid = true;



            return isValid;
        }
    }

}
