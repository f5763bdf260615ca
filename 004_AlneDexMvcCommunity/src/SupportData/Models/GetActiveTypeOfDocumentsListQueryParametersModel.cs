/*
 * Concrete serializable types for the active type-of-documents list query parameters, with no
 * members beyond constructors chaining to their generated bases. The model's base constructor
 * creates its AccessType, OwnerPortalCode, OwnerCompanyCode and GetAuditFields nodes and also its
 * validator, which is the class at the end of this file. The value node and collection types are
 * parameterised over this model.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetActiveTypeOfDocumentsListQueryParametersModel :
    Generated.GetActiveTypeOfDocumentsListQueryParametersModelGenerated
    {
        /// <summary>
        /// Code added here must keep those four nodes non-null, because the inherited IsDirty reads
        /// each one.
        /// </summary>
        public GetActiveTypeOfDocumentsListQueryParametersModel()
            : base()
        { }
    }

    [Serializable]
    public class GetActiveTypeOfDocumentsListQueryParametersModelValueNode :
    Generated.GetActiveTypeOfDocumentsListQueryParametersModelValueNodeGenerated
    {
        public GetActiveTypeOfDocumentsListQueryParametersModelValueNode()
            : base()
        { }

        public GetActiveTypeOfDocumentsListQueryParametersModelValueNode(
            GetActiveTypeOfDocumentsListQueryParametersModel value
        )
            : base(value)
        { }
    }

    [Serializable]
    public class GetActiveTypeOfDocumentsListQueryParametersModelCollection :
    Generated.GetActiveTypeOfDocumentsListQueryParametersModelCollectionGenerated
    {
        public GetActiveTypeOfDocumentsListQueryParametersModelCollection()
            : base()
        { }
    }
    
    [Serializable]
    public class GetActiveTypeOfDocumentsListQueryParametersModelValueNodeCollectionValueNode :
    Generated.GetActiveTypeOfDocumentsListQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public GetActiveTypeOfDocumentsListQueryParametersModelValueNodeCollectionValueNode()
            : base()
        { }
    }

    [Serializable]
    public class GetActiveTypeOfDocumentsListQueryParametersModelValidator :
    Generated.GetActiveTypeOfDocumentsListQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// The generated OnValidate returns true without checking any field, so rules for this
        /// model would go in an override here.
        /// </summary>
        public GetActiveTypeOfDocumentsListQueryParametersModelValidator()
            : base()
        { }
    }

}
