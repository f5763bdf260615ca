/*
 * Thin subclasses over the generated search parameters types: the model itself, a value node
 * holding one model, a collection, a collection of those value nodes, and the validator that the
 * generated model constructor assigns to itself. Each constructor only forwards to its generated
 * base, so the child nodes, the validator and the dirty tracking all come from that base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    namespace AlneDex.Mvc.Community.Directory.Models
    {
        /// <summary>
        /// ######AutoModel;
        /// </summary>
        [Serializable]
        public class CompanyFeedbackSearchQueryParametersModel : Generated.CompanyFeedbackSearchQueryParametersModelGenerated
        {
            /// <summary>
            /// Through the generated base this creates and registers all sixteen child nodes and
            /// the validator before returning.
            /// </summary>
            public CompanyFeedbackSearchQueryParametersModel () : base(){}
        }

        /// <summary>
        /// ######AutoModelValueNode;
        /// </summary>
        [Serializable]
        public class CompanyFeedbackSearchQueryParametersModelValueNode : Generated.CompanyFeedbackSearchQueryParametersModelValueNodeGenerated
        {
            public CompanyFeedbackSearchQueryParametersModelValueNode() : base(){}
            /// <summary>
            /// Wraps a given model; only the parameterless constructor runs the
            /// OnValueNodeConstructionDoneDefaultPartial hook in the generated base.
            /// </summary>
            public CompanyFeedbackSearchQueryParametersModelValueNode(CompanyFeedbackSearchQueryParametersModel value) : base(value) {}
        }

        /// <summary>
        /// ######AutoModelCollection;
        /// </summary>
        [Serializable]
        public class CompanyFeedbackSearchQueryParametersModelCollection  : Generated.CompanyFeedbackSearchQueryParametersModelCollectionGenerated
        {
            public CompanyFeedbackSearchQueryParametersModelCollection() : base() {}
            

        }

        /// <summary>
        /// ######AutoModelValueNodeCollection;
        /// </summary>
        [Serializable]
        public class CompanyFeedbackSearchQueryParametersModelValueNodeCollectionValueNode : Generated.CompanyFeedbackSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
        {
            public CompanyFeedbackSearchQueryParametersModelValueNodeCollectionValueNode() : base() {}
        }

        /// <summary>
        /// ######Validator;
        /// </summary>
        [Serializable]
        public class CompanyFeedbackSearchQueryParametersModelValidator : Generated.CompanyFeedbackSearchQueryParametersModelValidatorGenerated
        {
            /// <summary>
            /// An instance is created inside the generated model constructor; its generated
            /// OnValidate returns true for any node.
            /// </summary>
            public CompanyFeedbackSearchQueryParametersModelValidator() : base() {}
        }
    }
