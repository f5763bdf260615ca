// Stand-in for the product's own generated code (not in the first commit): the model of the DefineRequestId screen, with the members
// its generated controller and its controller read (the user task and the request identifier, both the service's longs), built as
// the part's other generated models are.
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class DefineRequestIdModel : MVCInstanceModelBase
    {
        private DefineRequestIdInitActionEnum? _initAction;
        private DefineRequestIdPerspectiveEnum? _enumCurrentPerspective;

        public DefineRequestIdModel(DefineRequestIdInitActionEnum? initAction, DefineRequestIdPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            NodeId = new NodeIdentifier
            {
                Name = "DefineRequestIdModel",
                Owner = this
            };

            UserTaskId = new Int64ValueNode();
            AddChildNode(UserTaskId);
            RequestId = new Int64ValueNode();
            AddChildNode(RequestId);
        }

        public DefineRequestIdInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = DefineRequestIdInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        public DefineRequestIdPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return DefineRequestIdPerspectiveEnum.Perspective1;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        public virtual Int64ValueNode UserTaskId { get; protected set; }

        public virtual Int64ValueNode RequestId { get; protected set; }

        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || UserTaskId.IsDirty || RequestId.IsDirty;
            }
        }
    }
}
