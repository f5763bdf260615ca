/*
 * Base for the procedure profile model, the only model here with child value nodes. The
 * constructor creates a StepMetaDataModelValueNode for the current step and a StringValueNode for
 * the task approval key, registers both as children, and attaches ProcedureProfileModelValidator.
 * IsDirty combines the base flag with both children, so an edit in either one marks the whole
 * model dirty. Unlike the message models, a missing init action becomes Create on first read
 * instead of failing. The validator base accepts every node, and the collection bases are empty.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Core;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts.DocumentsDataContract;
using Fenlalio.ReferenceData.Mvc.Models.ArchiveReference;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Marketplace.ProcedureProfile.MetaModels;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Perspective;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// MVCModelBase which contains the fields which are mapped from the entity ProcedureProfile. 
    /// </summary>(ProcedureProfileModelGenerated)
    [Serializable]
    public abstract class ProcedureProfileModelGenerated : MVCInstanceModelBase
    {
        //Fields
        ProcedureProfileInitActionEnum? _initAction;
        ProcedureProfilePerspectiveEnum? _enumCurrentPerspective = null;

        
        public ProcedureProfileInitActionEnum InitAction 
        { 
            get
            {
                // Lazy default that is written back. For example, when the model is constructed
                // with null, the first read stores Create and returns it, and later reads return
                // Create until the setter replaces it.
                if (!this._initAction.HasValue)
                    this._initAction = ProcedureProfileInitActionEnum.Create;
                return _initAction.Value;
            }
            set 
            {
                _initAction = value;
            }
        }
        
        public ProcedureProfilePerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the Default fallback is not stored, so the field stays null
                // until it is set.
                if (!_enumCurrentPerspective.HasValue)
                    return ProcedureProfilePerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        private StepMetaDataModelValueNode _currentStep;
        public virtual StepMetaDataModelValueNode CurrentStep 
        {
            get
            {
                return _currentStep;
            }
            // The protected setter limits replacement to this class and its subclasses; the
            // constructor uses it once, to install the node it also registers as a child.
            protected set
            {
                _currentStep = value;
            }
        }

        private StringValueNode _taskApprovalModelKey;
        public virtual StringValueNode TaskApprovalModelKey 
        {
            get
            {
                return _taskApprovalModelKey;
            }
            // Same protected pattern as CurrentStep; the constructor assigns the key node before
            // registering it.
            protected set
            {
                _taskApprovalModelKey = value;
            }
        }

        public override bool IsDirty
        {
            get 
            {
                // Reads both child fields directly and relies on the constructor having set them.
                // A change in the base, the step, or the key gives true; for example, editing only
                // the approval key still marks the model dirty.
                bool isDirty = base.IsDirty || this._currentStep.IsDirty || this._taskApprovalModelKey.IsDirty;
                return isDirty;
            }
        }

        public ProcedureProfileModelGenerated(ProcedureProfileInitActionEnum? initAction, ProcedureProfilePerspectiveEnum? initPerspective) : base()
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;


            // Sets the fixed node name and makes this instance the identifier's owner before the
            // children are attached.
            this.NodeId = new NodeIdentifier() {Name = "ProcedureProfileModel", Owner = this};
            //property declaration

            this.CurrentStep = new StepMetaDataModelValueNode();
            // The property, already assigned on the line above, is what gets registered, so the
            // tree holds the same node that CurrentStep exposes.
            this.AddChildNode(this.CurrentStep);

            this.TaskApprovalModelKey = new StringValueNode();
            // Registered the same way, so both nodes that IsDirty reads are also children of this
            // model.
            this.AddChildNode(this.TaskApprovalModelKey);


            // The validator is attached last, after both children exist;
            // ProcedureProfileModelValidator inherits the always-true check below.
            this.Validator = new ProcedureProfileModelValidator();
        }
    }

    /// <summary>
    /// Validator for mvcInstanceModel ProcedureProfileModel
    /// </summary>
    [Serializable]
    public abstract class ProcedureProfileModelValidatorGenerated : NodeValidator<ProcedureProfileModel>
    {
        /// <summary>
        /// No field or child is examined, so any node, null included, validates as true.
        /// </summary>
        protected override bool OnValidate(ProcedureProfileModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

    /// MVCModelValueNodeBase which contains the fields which are mapped from the entity ProcedureProfile. 
    /// </summary>(ProcedureProfileModelValueNodeGenerated)
    [Serializable]
    public abstract class ProcedureProfileModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureProfileModel>
    {
        public ProcedureProfileModelValueNodeGenerated() : base()
        {
        }

        public ProcedureProfileModelValueNodeGenerated(ProcedureProfileModel value) : base(value)
        {
        }
    }

    /// MVCInstanceModelBase which contains the fields which are mapped from the entity ProcedureProfile. 
    /// </summary>(ProcedureProfileModelCollectionGenerated)
    [Serializable]
    public abstract class ProcedureProfileModelCollectionGenerated : NodeBase<ProcedureProfileModel>
    {
    }

    /// MVCModelValueNodeCollectionBase which contains the fields which are mapped from the entity ProcedureProfile. 
    /// </summary>(ProcedureProfileModelValueNodeCollectionValueNodeGenerated)
    [Serializable]
    public abstract class ProcedureProfileModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureProfileModelValueNode, ProcedureProfileModel>
    {
    }
}
