/*
 * Keeps a list of sanction type value nodes, each carrying a nullable
 * CompanyFeedbackSanctionTypeDataContract, on the shared primitive collection base; the
 * constructor only calls that base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    namespace AlneDex.Mvc.Community.Directory.Models
    {
        [Serializable]
        public class CompanyFeedbackSanctionTypeValueNodeCollection :
              PrimitiveValueNodeCollectionBase<CompanyFeedbackSanctionTypeValueNode,
                                              AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSanctionTypeDataContract?>
        {

            public CompanyFeedbackSanctionTypeValueNodeCollection()
                : base() { }

        }
    }
