/*
 * Response body for ApplySelectedFunctionToVariable with the same three
 * MathFunctionVariableDataContract lists as the scale response, plus one
 * MathFunctionVariableDataContract in Variable, each its own message body element. Properties pass
 * values straight to and from their fields.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;


    [System.ServiceModel.MessageContractAttribute()]
    public partial class ApplySelectedFunctionToVariableResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// The three lists share one element type, so only the property holding a variable marks
        /// its group, and the class does not stop a variable from being in several lists at once.
        /// </summary>
        private CustomListDataContract<MathFunctionVariableDataContract> _matchingVariables;

        private CustomListDataContract<MathFunctionVariableDataContract> _duplicatedVariables;

        /// <summary>
        /// Each field starts null and stays null unless set, so a reader must tell a missing list
        /// from an empty one or guard against both.
        /// </summary>
        private CustomListDataContract<MathFunctionVariableDataContract> _createdVariables;

        /// <summary>
        /// Null until assigned; the setter stores the given reference without copying it.
        /// </summary>
        private MathFunctionVariableDataContract _variable;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<MathFunctionVariableDataContract> MatchingVariables
        {
            get
            {
                return _matchingVariables;
            }
            set
            {
                _matchingVariables = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<MathFunctionVariableDataContract> DuplicatedVariables
        {
            get
            {
                return _duplicatedVariables;
            }
            set
            {
                _duplicatedVariables = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<MathFunctionVariableDataContract> CreatedVariables
        {
            get
            {
                return _createdVariables;
            }
            set
            {
                _createdVariables = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public MathFunctionVariableDataContract Variable
        {
            get
            {
                return _variable;
            }
            set
            {
                _variable = value;
            }
        }
        
        /// <summary>
        /// Lacks MessageBodyMember, so it is not a body element; its backing field is marked
        /// NonSerialized.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
}
