/*
 * Validator for RequestContractDocumentsModel; its only member is a constructor calling the
 * generated base, which supplies any checks.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public partial class RequestContractDocumentsModelValidator : Generated.RequestContractDocumentsModelValidatorGenerated
    {

        public RequestContractDocumentsModelValidator()
            : base()
        {
        }

    }

}
