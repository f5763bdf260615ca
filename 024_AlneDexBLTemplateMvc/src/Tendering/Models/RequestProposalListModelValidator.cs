/*
 * Validator attached by the generated proposal list model's constructor; it only calls its
 * generated base, where validation happens.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public partial class RequestProposalListModelValidator : Generated.RequestProposalListModelValidatorGenerated
    {

        public RequestProposalListModelValidator()
            : base()
        {
        }

    }

}
