using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models
{
    ///<summary>
    ///Validator for the <c>TermsOfUseDisplay</c> view <c>TermsOfUseDisplayModelValidator</c>.
    ///</summary>
    /// <remarks>
    /// The TermsOfUseDisplayModelValidator may be used for validating view-related logic, such as models etc.
    /// This can be done either by checking the view-related model attributes manually, through the advanced <c cref="NodeValidator<TermsOfUseDisplayModel>.OnValidateResult">NodeValidator.OnValidateResult</c> method,
    /// or by using the basic <c>NodeValidator.AddErrorCondition(INode, bool, IApplicationResource)</c> method and substituting <c>IApplicationResource</c> with a message from the <c>TermsOfUseDisplay</c> translator <c>TERMS_OF_USE_DISPLAY</c>.
    /// Messages are generated automatically per translator row. You may add and remove rows manually from the translator if necessary.
    /// </remarks>
    [Serializable]
    public class TermsOfUseDisplayModelValidator : TermsOfUseDisplayModelValidatorGenerated
    {
    }
}
