/*
 * Collection type for RequestContractDocumentsModel items, adding nothing beyond its generated
 * base, which the constructor calls.
 */
using System;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public partial class RequestContractDocumentsModelCollection : Generated.RequestContractDocumentsModelCollectionGenerated
    {

        public RequestContractDocumentsModelCollection()
            : base()
        {
        }

    }

}
