/*
 * Base validator for the proposal list model; OnValidate starts from a valid result and applies no
 * checks, so every model passes this step.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    namespace Generated
    {

        [Serializable]
        public abstract partial class RequestProposalListModelValidatorGenerated : NodeValidator<RequestProposalListModel>
        {

            protected override bool OnValidate(Tendering.Models.RequestProposalListModel node)
            {

                bool isValid = true;

                return isValid;
            }

        }
    }
}
