/*
 * Concrete validator for publicity amendment display models. It adds no rules beyond those of the
 * generated base.
 */
namespace AlneDex.Mvc.Community.Tendering.Models {
    using System;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    [Serializable()]
    public partial class PublicityAmendmentDisplayModelValidator : PublicityAmendmentDisplayModelValidatorGenerated {    
        public PublicityAmendmentDisplayModelValidator() : base() {}
    }
}
