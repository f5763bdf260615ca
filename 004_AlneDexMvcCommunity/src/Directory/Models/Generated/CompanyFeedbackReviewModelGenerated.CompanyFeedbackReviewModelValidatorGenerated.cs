using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    [Serializable]
    public abstract partial class CompanyFeedbackReviewModelValidatorGenerated : NodeValidator<CompanyFeedbackReviewModel>
    {
    
        #region "partial methods"
       /// <summary>
        /// Implement this method to update the Validator of the model 'CompanyFeedbackReviewModel'
        /// </summary>
        /// <param name="node">Node to which the validator belongs</param>
        partial void OnValidatorCreatePartial(CompanyFeedbackReviewModel node);
        #endregion

        /// <summary>
        /// No rules are generated for this model, so validation always passes unless a subclass
        /// overrides it.
        /// </summary>
        protected override bool OnValidate(CompanyFeedbackReviewModel node)
        {
            bool result = true;

            return result;
        }
    }

    [Serializable]
    public abstract partial class CompanyFeedbackReviewModelValueNodeGenerated : MVCModelValueNodeBase<CompanyFeedbackReviewModel>
    {
        #region "partial methods"
      /// <summary>
        /// Implement this method to update the constructor of the ValueNode 'CompanyFeedbackReviewModel'
       /// </summary>
       partial void OnValueNodeConstructionDoneDefaultPartial();
        #endregion

        /// <summary>
        /// The partial hook runs only on the parameterless path; the constructor that takes a value
        /// skips it.
        /// </summary>
        public CompanyFeedbackReviewModelValueNodeGenerated() : base()
        {
            OnValueNodeConstructionDoneDefaultPartial();
        }
        /// <summary>
        /// This overload does not call OnValueNodeConstructionDoneDefaultPartial, so any setup
        /// placed in that hook is missing for nodes built from a value.
        /// </summary>
        public CompanyFeedbackReviewModelValueNodeGenerated(CompanyFeedbackReviewModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract partial class CompanyFeedbackReviewModelCollectionGenerated : NodeBase<CompanyFeedbackReviewModel>
    {
        #region "partial methods"
      /// <summary>
        /// Implement this method to update the constructor of the Collection 'CompanyFeedbackReviewModel'
        /// </summary>
        /// <param name="node">Node like he Collection</param>
        partial void OnCollectionConstructionDonePartial(CompanyFeedbackReviewModel node);
        #endregion
    }

    [Serializable]
    public abstract partial class CompanyFeedbackReviewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyFeedbackReviewModelValueNode, CompanyFeedbackReviewModel>
    {
        #region "partial methods"
      /// <summary>
        /// Implement this method to update the constructor of the ValueNodeCollection 'CompanyFeedbackReviewModelValueNode'
       /// </summary>
       /// <param name="node">Node like he Collection</param>
       partial void OnValueNodeCollectionConstructionDonePartial(CompanyFeedbackReviewModelValueNode node);
        #endregion
    }

}
