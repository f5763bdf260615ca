/*
 * Gives the parameters model one string value node, RequestUniqueIdentifier. The constructor
 * creates the node, registers it as a child and attaches a new validator instance. IsDirty
 * combines the base flag with that node's own flag.
 */
#region

using System;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
    {
        private StringValueNode _requestUniqueIdentifier;
        public virtual StringValueNode RequestUniqueIdentifier
        {
            get
            {
                return _requestUniqueIdentifier;
            }
            protected set
            {
                _requestUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Short-circuits: the backing field is read only when base.IsDirty is false. It throws
        /// NullReferenceException if a subclass has set the property to null or has overridden the
        /// setter without storing the value.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                return
                    base.IsDirty ||
                    _requestUniqueIdentifier.IsDirty;
            }
        }


        public GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModelGenerated() : base()
        {
            RequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(RequestUniqueIdentifier);
            Validator = new GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModelValidator();
        }
    }
}
