using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// This is consumer model code. Consumer can put additional logic here.
    /// </summary>
    [Serializable]
    public class PublicityAmendmentEditModelValidator : PublicityAmendmentEditModelValidatorGenerated
    {
        /// <summary>
        /// Validation rules, if any, belong here or in the generated base.
        /// </summary>
        public PublicityAmendmentEditModelValidator()
        { }
    }
}
