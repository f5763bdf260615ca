/*
 * Keeps a list of search order value nodes, each carrying a nullable
 * CompanyFeedbackSearchOrderParamDataContract, on the shared primitive collection base; the
 * constructor only calls that base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    namespace AlneDex.Mvc.Community.Directory.Models
    {
        [Serializable]
        public class CompanyFeedbackSearchOrderParamValueNodeCollection :
              PrimitiveValueNodeCollectionBase<CompanyFeedbackSearchOrderParamValueNode,
                                              AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSearchOrderParamDataContract?>
        {

            public CompanyFeedbackSearchOrderParamValueNodeCollection()
                : base() { }

        }
    }
