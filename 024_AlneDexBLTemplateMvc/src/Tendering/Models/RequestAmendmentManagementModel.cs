/*
 * Concrete request amendment management model types. Each is a thin subclass of a generated base
 * that forwards its constructor arguments unchanged and adds no members, so all behaviour comes
 * from the generated classes.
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
    public class RequestAmendmentManagementModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.RequestAmendmentManagementModelGenerated
    {
        /// <summary>
        /// Both nullable arguments go to the generated base as given, and any handling of null
        /// happens there.
        /// </summary>
        public RequestAmendmentManagementModel(RequestAmendmentManagementInitActionEnum? initAction, RequestAmendmentManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }


    }
    [Serializable]
    public class RequestAmendmentManagementModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.RequestAmendmentManagementModelValueNodeGenerated
    {
        public RequestAmendmentManagementModelValueNode() : base() { }
        /// <summary>
        /// Wraps the given model; the parameterless form leaves the value to the base.
        /// </summary>
        public RequestAmendmentManagementModelValueNode(RequestAmendmentManagementModel value) : base(value) { }
    }

    [Serializable]
    public class RequestAmendmentManagementModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.RequestAmendmentManagementModelCollectionGenerated
    {
        public RequestAmendmentManagementModelCollection() : base() { }
    }
    [Serializable]
    public class RequestAmendmentManagementModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.RequestAmendmentManagementModelValueNodeCollectionValueNodeGenerated
    {
        public RequestAmendmentManagementModelValueNodeCollectionValueNode() : base() { }
    }

    [Serializable]
    public class RequestAmendmentManagementModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.RequestAmendmentManagementModelValidatorGenerated
    {
        /// <summary>
        /// Adds no rules beyond those of its generated base.
        /// </summary>
        public RequestAmendmentManagementModelValidator() : base() { }
    }

}
