/*
 * Concrete amendment-request view model. Its constructor passes both optional arguments to the
 * generated base, which stores them and builds the child nodes and validator.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public partial class RequestAmendmentViewModel : RequestAmendmentViewModelGenerated
    {
        /// <summary>
        /// Passing null for both arguments gives a model whose InitAction reads as View and whose
        /// CurrentPerspective reads as Default.
        /// </summary>
        public RequestAmendmentViewModel(RequestAmendmentViewInitActionEnum? initAction, RequestAmendmentViewPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
