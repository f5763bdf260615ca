/*
 * Keeps the management page's start action and current perspective as nullable enums with fallback
 * values, and has no child value nodes. The constructor stores both arguments, gives the node an
 * identifier named "TSAManagementModel" owned by this instance, and sets the validator.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    
    [Serializable()]
    public abstract class TSAManagementModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null until set or first read. The getter then fills it with Index.
        /// </summary>
        private System.Nullable<TSAManagementInitActionEnum> _initAction;
        /// <summary>
        /// Null means no perspective was chosen, and the getter reports Default without storing it.
        /// </summary>
        private System.Nullable<TSAManagementPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<TSAManagementPerspectiveEnum>);
        public TSAManagementInitActionEnum InitAction
        {
            get
            {
                // The fallback is written back, so after the first read with a null argument
                // _initAction holds Index.
                if ((_initAction.HasValue == false))
                {
                    _initAction = TSAManagementInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        public TSAManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the fallback is not stored, so the field stays null until a
                // value is assigned.
                if ((_enumCurrentPerspective.HasValue == false))
                {
                    return TSAManagementPerspectiveEnum.Default;
                }
                else
                {
                    return _enumCurrentPerspective.Value;
                }
            }
            set
            {
                // The setter takes a non-nullable value, so once assigned, the field cannot return
                // to null.
                _enumCurrentPerspective = value;
            }
        }
        public override bool IsDirty
        {
            get
            {
                // Having no child nodes, dirtiness comes only from the base.
                return base.IsDirty;
            }
        }
        public TSAManagementModelGenerated(System.Nullable<TSAManagementInitActionEnum> initAction, System.Nullable<TSAManagementPerspectiveEnum> initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The identifier's Name is the fixed text "TSAManagementModel", and Owner points back
            // to this instance.
            NodeIdentifier nodeIdTemp = new NodeIdentifier();
            nodeIdTemp.Name = "TSAManagementModel";
            nodeIdTemp.Owner = this;
            this.NodeId = nodeIdTemp;
            Validator = new TSAManagementModelValidator();
        }
    }
}
