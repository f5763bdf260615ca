/*
 * Holds the state of a CreditManagement screen model: an init action, a current perspective and
 * one Int64ValueNode child called Dummy. The constructor stores the two nullable start values and
 * names the node. It then creates and registers Dummy and attaches a
 * CreditManagementModelValidator, whose generated OnValidate always returns true. When no start
 * value was given, the properties fall back to Index and Default.
 */
using AlneDex.Mvc.Community.Common.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    /// <summary>
    /// This is the class that implements the model <see cref="CreditManagementModel"/> and is auto-generated.
    /// <para>
    /// Please don't add any code here. Use the <see cref="CreditManagementModel"/> class instead.
    /// </para>
    /// </summary>
    [Serializable]
    public abstract class CreditManagementModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no init action was given, and the getter below resolves it.
        /// </summary>
        private CreditManagementInitActionEnum? _initAction;
        public CreditManagementInitActionEnum InitAction
        {
            get
            {
                // On the first read with no value, Index is stored in the field, so later reads
                // return Index without checking again.
                if (!_initAction.HasValue)
                {
                    _initAction = CreditManagementInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        /// <summary>
        /// Unlike _initAction, a null here is never replaced. The getter returns Default each time
        /// and leaves the field null.
        /// </summary>
        private CreditManagementPerspectiveEnum? _enumCurrentPerspective = null;
        public CreditManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!this._enumCurrentPerspective.HasValue)
                {
                    return CreditManagementPerspectiveEnum.Default;
                }
                else return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// Assigned in the constructor and registered as a child node, so it is non-null from then
        /// on.
        /// </summary>
        private Int64ValueNode _dummy;        
        public virtual Int64ValueNode Dummy
        {
            get
            {
                return this._dummy;
            }
            protected set
            {
                this._dummy = value;
            }
        }
        /// <summary>
        /// The model counts as dirty if the base reports dirty or Dummy does. This depends on
        /// _dummy having been set by the constructor.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || this._dummy.IsDirty;
            }
        }
        /// <summary>
        /// Either argument may be null. The values are stored as given, and the defaults apply only
        /// when the properties are read.
        /// </summary>
        public CreditManagementModelGenerated(CreditManagementInitActionEnum? initAction, CreditManagementPerspectiveEnum? initPerspective)
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // Gives the node the name "CreditManagementModel", with this instance as its owner.
            this.NodeId = new NodeIdentifier()
            {
                Name = "CreditManagementModel",
                Owner = this
            };
            // Dummy must be assigned before IsDirty is read, because IsDirty dereferences _dummy.
            Dummy = new Int64ValueNode();
            this.AddChildNode(Dummy);

            this.Validator = new CreditManagementModelValidator();
        }        
    }    
}
