/*
 * A typed collection of ordering value nodes whose items carry the nullable ordering enum. All of
 * its behavior comes from the primitive collection base.
 */
using System;
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    [Serializable]
    public class RecognizedCertificateSearchQueryOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<RecognizedCertificateSearchQueryOrderParamValueNode, RecognizedCertificateSearchQueryOrderParamDataContract?>
    {
        public RecognizedCertificateSearchQueryOrderParamValueNodeCollection()
        {
        }
    }
}
