// Stands in for the product's own code (not in the first commit): the model of the procedure request copy (CopyProcedureRequest), which
// its controller, generated controller and view name. Written with the one node they read: the request to copy (the marketplace
// procedure request), whose reference the user changes into the copy's; its model key is the opener's (the init answer gives it).
using System;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Represents a model for CopyProcedureRequest.
    /// </summary>
    [Serializable]
    public class CopyProcedureRequestModel : MVCInstanceModelBase
    {
        private CopyProcedureRequestInitActionEnum? _initAction;

        private CopyProcedureRequestPerspectiveEnum? _currentPerspective;

        public CopyProcedureRequestModel(CopyProcedureRequestInitActionEnum? initAction, CopyProcedureRequestPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _currentPerspective = initPerspective;
            // Made with an empty request: the init answer's request is transformed into it (the adapter is given it as its target),
            // and the copy's reference box reads it before any request is known.
            RequestToCopy = new ProcedureRequestModelValueNode(new ProcedureRequestModel());
            AddChildNode(RequestToCopy);
        }

        public CopyProcedureRequestInitActionEnum InitAction
        {
            get { return _initAction ?? CopyProcedureRequestInitActionEnum.Index; }
            set { _initAction = value; }
        }

        public CopyProcedureRequestPerspectiveEnum CurrentPerspective
        {
            get { return _currentPerspective ?? CopyProcedureRequestPerspectiveEnum.Value1; }
            set { _currentPerspective = value; }
        }

        // The procedure request to copy.
        public virtual ProcedureRequestModelValueNode RequestToCopy { get; protected set; }
    }
}
