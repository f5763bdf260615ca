/*
 * Thin serializable subclasses for the certificate request search parameters: the model, a value
 * node wrapping it, a collection, a collection value node and a validator. All fields, child nodes
 * and validation come from the generated abstract bases, and each class here only forwards its
 * constructor. The generated parameters model constructor creates this validator directly.
 */
using System;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class CertificateRequestSearchQueryParametersModel : Generated.CertificateRequestSearchQueryParametersModelGenerated
    {
        public CertificateRequestSearchQueryParametersModel() : base()
        {
        }
    }

    [Serializable]
    public class CertificateRequestSearchQueryParametersModelValueNode : Generated.CertificateRequestSearchQueryParametersModelValueNodeGenerated
    {
        public CertificateRequestSearchQueryParametersModelValueNode() : base()
        {
        }

        /// <summary>
        /// Makes an existing parameters model the node's value.
        /// </summary>
        public CertificateRequestSearchQueryParametersModelValueNode(CertificateRequestSearchQueryParametersModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class CertificateRequestSearchQueryParametersModelCollection : Generated.CertificateRequestSearchQueryParametersModelCollectionGenerated
    {
        public CertificateRequestSearchQueryParametersModelCollection() : base()
        {
        }
    }

    [Serializable]
    public class CertificateRequestSearchQueryParametersModelValueNodeCollectionValueNode : Generated.CertificateRequestSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public CertificateRequestSearchQueryParametersModelValueNodeCollectionValueNode() : base()
        {
        }
    }

    [Serializable]
    public class CertificateRequestSearchQueryParametersModelValidator : Generated.CertificateRequestSearchQueryParametersModelValidatorGenerated
    {
        public CertificateRequestSearchQueryParametersModelValidator()
            : base()
        {
        }
    }
}
