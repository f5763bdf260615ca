/*
 * Concrete classes for cancelling a procedure request after it has been published. The model marks
 * its external comments as required when required attributes are filled. The validator, which the
 * generated base constructor attaches to the model, checks two rules: the terms of use must be
 * accepted, and the external comments must not be blank. It adds a message to each node that
 * fails. The value node and collection classes only forward their constructors.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;

    using Generated;

    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.Messages;

    [Serializable]
    public class CancelProcedureRequestAfterPublishModel : CancelProcedureRequestAfterPublishModelGenerated
    {
        public CancelProcedureRequestAfterPublishModel(CancelProcedureRequestAfterPublishInitActionEnum? initAction, CancelProcedureRequestAfterPublishPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }

        /// <summary>
        /// Calls the base first so that whatever the base sets for the other nodes is kept, and
        /// only the ExternalComments setting is replaced afterwards.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            base.FillRequiredModelAttributes();

            // Skips the override when the ExternalComments node has not been created yet, so
            // filling attributes on a partly built model does not throw.
            if (ExternalComments != null)
            {
                // The wrapper holds a delegate rather than a fixed value, so the flag is worked
                // out each time it is read; here it always comes out true.
                ExternalComments.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }
        }
    }

    [Serializable]
    public class CancelProcedureRequestAfterPublishModelValueNode : CancelProcedureRequestAfterPublishModelValueNodeGenerated
    {
        public CancelProcedureRequestAfterPublishModelValueNode() : base()
        {
        }

        public CancelProcedureRequestAfterPublishModelValueNode(CancelProcedureRequestAfterPublishModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class CancelProcedureRequestAfterPublishModelCollection : CancelProcedureRequestAfterPublishModelCollectionGenerated
    {
        public CancelProcedureRequestAfterPublishModelCollection() : base()
        {
        }
    }

    [Serializable]
    public class CancelProcedureRequestAfterPublishModelValueNodeCollectionValueNode : CancelProcedureRequestAfterPublishModelValueNodeCollectionValueNodeGenerated
    {
        public CancelProcedureRequestAfterPublishModelValueNodeCollectionValueNode() : base()
        {
        }
    }

    [Serializable]
    public class CancelProcedureRequestAfterPublishModelValidator : CancelProcedureRequestAfterPublishModelValidatorGenerated
    {
        /// <summary>
        /// Runs both checks instead of stopping at the first failure, so a user who missed both
        /// fields sees both messages in one pass. It returns false if either check fails. The
        /// generated base OnValidate always returns true, so it does not need to be called here.
        /// </summary>
        protected override bool OnValidate(CancelProcedureRequestAfterPublishModel p_model)
        {
            var isValid = true;

            // An unanswered checkbox has a null Value, and the ?? false treats it as not accepted;
            // only an explicit true passes.
            if (!(p_model.AcceptedTermsOfUse.Value ?? false))
            {               
                // The message text is looked up through the translator by screen code and scope,
                // with a default English string supplied, and the message is attached to the
                // AcceptedTermsOfUse node itself so it shows beside that field.
                p_model.AcceptedTermsOfUse.AddValidationMessage(new MVCViewMessage
                {
                    MessageType = MessageType.Chwarning,
                    Text = new TranslatorValueWrapper
                    {
                        ScreenCode = "Global.Messages.ProcedureRequestCancelTermsConditionsNotAcceptedErrorMessage",
                        ScopeCode = (SentenceTypeDataContract)BLTemplateTranslatorWrappers.ProcedureRequestCancelTermsConditionsNotAcceptedErrorMessage.ScopeCode,
                        DefaultValue = new StringValueWrapper("You must accept terms and conditions")
                    }.Value
                });
                isValid = false;
            }

            // Null, empty and whitespace-only text all fail; for example, a comment of three
            // spaces is rejected just like an empty box.
            if (string.IsNullOrWhiteSpace(p_model.ExternalComments.Value))
            {               
                // Uses the shared IS_REQUIRED message keyed by the node path string, so its
                // wording matches other required-field errors.
                ValidationHelper.AddValidationErrorMessage(p_model.ExternalComments, 
                    ValidationMessagesTypeEnum.IS_REQUIRED, "node.ExternalComments");

                isValid = false;
            }

            return isValid;
        }
    }
}
