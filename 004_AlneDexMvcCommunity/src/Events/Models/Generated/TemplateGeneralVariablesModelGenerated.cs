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
    /// To override its values, please add the code in a class that inherits from this: TemplateGeneralVariablesModel
    /// </summary>
    [Serializable]
    public abstract class TemplateGeneralVariablesModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Backing field for the template tag. It is always assigned in the constructor.
        /// </summary>
        private StringValueNode _tag;
        public virtual StringValueNode Tag
        {
            get { return _tag; }
            protected set { _tag = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the tree node is dirty (contains modified values). This property is read only
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public override bool IsDirty
        {
            get
            {
                // Dirty when the base, which includes the entity id, or the tag changed.
                return base.IsDirty ||
                    _tag.IsDirty;
            }
        }

        /// <summary>
        /// Creates a new tree node that represents a collection of objects
        /// </summary>
        public TemplateGeneralVariablesModelGenerated() : base()
        {
            //Create Properties
            Tag = new StringValueNode();

            //Add Properties
            this.AddChildNode(Tag);

            // Assigned after the tag child is registered.
            Validator = new TemplateGeneralVariablesModelValidator();
        }

        /// <summary>
        /// Clones this instance
        /// </summary>
        public override object Clone()
        {
            // A plain Clone keeps the same id and state.
            return Clone(false);
        }

        /// <summary>
        /// Copies the tag and the id into a new model. With markAsNew the copy is flagged as new
        /// and gets a random id, so saving it creates a record instead of overwriting the source.
        /// Any new property must be copied here too.
        /// </summary>
        public virtual TemplateGeneralVariablesModel Clone(bool markAsNew)
        {
            TemplateGeneralVariablesModel retVal = new TemplateGeneralVariablesModel();

            retVal.Tag.Value = Tag.Value;
            retVal.Id.Value = Id.Value;

            if (markAsNew)
            {
                retVal.MarkNew();
                // The id is replaced after the copy, so the copied id from above never survives
                // when markAsNew is set.
                retVal.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return retVal;
        }
    }

    /// <summary>
    /// This class is auto generated. Do not modify.
    /// To override its values, please add the code in a class that inherits from this: TemplateGeneralVariablesModelValidator
    /// </summary>
    [Serializable]
    public abstract class TemplateGeneralVariablesModelValidatorGenerated : NodeValidator<TemplateGeneralVariablesModel>
    {
        /// <summary>
        /// Validates the model
        /// </summary>
        /// <param name="node">The Model being validated</param>
        protected override bool OnValidate(TemplateGeneralVariablesModel node)
        {
            // No generated rules, so any tag, even an empty one, validates.
            bool isValid = true;



            return isValid;
        }
    }

}
