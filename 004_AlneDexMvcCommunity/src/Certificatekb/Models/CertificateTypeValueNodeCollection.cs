/*
 * Typed collection of certificate-type value nodes whose items carry nullable certificate-type
 * enum values; all behaviour comes from the generic collection base.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    [Serializable]
    public class CertificateTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<CertificateTypeValueNode, AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract?>
    {
        public CertificateTypeValueNodeCollection() : base()
        {
        }
    }
}
