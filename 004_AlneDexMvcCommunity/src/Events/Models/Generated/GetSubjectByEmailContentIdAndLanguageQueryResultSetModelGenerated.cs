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
    /// To override its values, please add the code in a class that inherits from this: GetSubjectByEmailContentIdAndLanguageQueryResultSetModel
    /// </summary>
    [Serializable]
    public abstract class GetSubjectByEmailContentIdAndLanguageQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Backing field for the subject text. It is always assigned in the constructor.
        /// </summary>
        private StringValueNode _subject;
        public virtual StringValueNode Subject
        {
            get { return _subject; }
            // A protected setter keeps the registered child node and the property pointing at the
            // same instance.
            protected set { _subject = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the tree node is dirty (contains modified values). This property is read only
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public override bool IsDirty
        {
            get
            {
                // Dirty when the base or the subject node has changes. Every new property must be
                // added to this check.
                return base.IsDirty ||
                    _subject.IsDirty;
            }
        }

        /// <summary>
        /// Creates a new tree node that represents a collection of objects
        /// </summary>
        public GetSubjectByEmailContentIdAndLanguageQueryResultSetModelGenerated() : base()
        {
            //Create Properties
            Subject = new StringValueNode();

            //Add Properties
            this.AddChildNode(Subject);

            // Assigned after the subject child is added to the tree.
            Validator = new GetSubjectByEmailContentIdAndLanguageQueryResultSetModelValidator();
        }
    }

    /// <summary>
    /// This class is auto generated. Do not modify.
    /// To override its values, please add the code in a class that inherits from this: GetSubjectByEmailContentIdAndLanguageQueryResultSetModelValidator
    /// </summary>
    [Serializable]
    public abstract class GetSubjectByEmailContentIdAndLanguageQueryResultSetModelValidatorGenerated : NodeValidator<GetSubjectByEmailContentIdAndLanguageQueryResultSetModel>
    {
        /// <summary>
        /// Validates the model
        /// </summary>
        /// <param name="node">The Model being validated</param>
        protected override bool OnValidate(GetSubjectByEmailContentIdAndLanguageQueryResultSetModel node)
        {
            // No generated rules, so an empty or missing subject still validates.
            bool isValid = true;



            return isValid;
        }
    }

}
