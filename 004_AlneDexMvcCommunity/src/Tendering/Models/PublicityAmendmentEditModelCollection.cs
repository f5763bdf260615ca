using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// This is consumer model code. Consumer can put additional logic here.
    /// </summary>
    [Serializable]
    public class PublicityAmendmentEditModelCollection : PublicityAmendmentEditModelCollectionGenerated
    {
        /// <summary>
        /// Empty on purpose; all collection behaviour comes from the generated base.
        /// </summary>
        public PublicityAmendmentEditModelCollection()
        { }
    }
}
