using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// This is consumer model code. Consumer can put additional logic here.
    /// </summary>
    [Serializable]
    public class PublicityAmendmentEditModel : PublicityAmendmentEditModelGenerated
    {
        /// <summary>
        /// Both arguments may be null; the generated base decides what a missing init action or
        /// perspective means.
        /// </summary>
        public PublicityAmendmentEditModel(PublicityAmendmentEditInitActionEnum? initAction, PublicityAmendmentEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
