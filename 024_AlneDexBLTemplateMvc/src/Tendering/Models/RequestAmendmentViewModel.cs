/*
 * Concrete request amendment view model types that subclass the generated bases, pass constructor
 * arguments through unchanged and add no members.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Web;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class RequestAmendmentViewModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.RequestAmendmentViewModelGenerated
    {
        /// <summary>
        /// Null arguments are allowed: the generated base reads a null init action as View and a
        /// null perspective as Default.
        /// </summary>
        public RequestAmendmentViewModel(RequestAmendmentViewInitActionEnum? initAction, RequestAmendmentViewPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }


    }
    [Serializable]
    public class RequestAmendmentViewModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.RequestAmendmentViewModelValueNodeGenerated
    {
        public RequestAmendmentViewModelValueNode() : base() { }
        /// <summary>
        /// Passes the model to the generated value node constructor, which hands it on to
        /// MVCModelValueNodeBase.
        /// </summary>
        public RequestAmendmentViewModelValueNode(RequestAmendmentViewModel value) : base(value) { }
    }

    [Serializable]
    public class RequestAmendmentViewModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.RequestAmendmentViewModelCollectionGenerated
    {
        public RequestAmendmentViewModelCollection() : base() { }
    }
    [Serializable]
    public class RequestAmendmentViewModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.RequestAmendmentViewModelValueNodeCollectionValueNodeGenerated
    {
        public RequestAmendmentViewModelValueNodeCollectionValueNode() : base() { }
    }

    [Serializable]
    public class RequestAmendmentViewModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.RequestAmendmentViewModelValidatorGenerated
    {
        /// <summary>
        /// Inherits OnValidate from the generated base, which returns true for every model; this
        /// class overrides nothing.
        /// </summary>
        public RequestAmendmentViewModelValidator() : base() { }
    }

}
