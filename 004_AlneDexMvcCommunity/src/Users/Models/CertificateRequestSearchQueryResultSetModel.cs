/*
 * Thin serializable subclasses for one row of certificate request search results: the model, a
 * value node wrapping it, a collection, a collection value node and a validator. Fields, child
 * nodes and validation all come from the generated abstract bases, and each class here only
 * forwards its constructor. The generated result-set model constructor creates this validator
 * directly.
 */
using System;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class CertificateRequestSearchQueryResultSetModel : Generated.CertificateRequestSearchQueryResultSetModelGenerated
    {
        public CertificateRequestSearchQueryResultSetModel() : base()
        {
        }
    }

    [Serializable]
    public class CertificateRequestSearchQueryResultSetModelValueNode : Generated.CertificateRequestSearchQueryResultSetModelValueNodeGenerated
    {
        public CertificateRequestSearchQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// Makes an existing result-set model the node's value.
        /// </summary>
        public CertificateRequestSearchQueryResultSetModelValueNode(CertificateRequestSearchQueryResultSetModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class CertificateRequestSearchQueryResultSetModelCollection : Generated.CertificateRequestSearchQueryResultSetModelCollectionGenerated
    {
        public CertificateRequestSearchQueryResultSetModelCollection() : base()
        {
        }
    }

    [Serializable]
    public class CertificateRequestSearchQueryResultSetModelValueNodeCollectionValueNode : Generated.CertificateRequestSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public CertificateRequestSearchQueryResultSetModelValueNodeCollectionValueNode() : base()
        {
        }
    }

    [Serializable]
    public class CertificateRequestSearchQueryResultSetModelValidator : Generated.CertificateRequestSearchQueryResultSetModelValidatorGenerated
    {
        public CertificateRequestSearchQueryResultSetModelValidator()
            : base()
        {
        }
    }
}
