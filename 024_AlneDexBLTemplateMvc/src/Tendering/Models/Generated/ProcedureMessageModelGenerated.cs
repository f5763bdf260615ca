/*
 * Base for the message model, with the same shape as the display variant but its own enum types.
 * The constructor records the optional init action and perspective, names the node
 * "ProcedureMessageModel", and sets a ProcedureMessageModelValidator; nothing else assigns these.
 * Reading InitAction needs a value from the constructor or the setter, while CurrentPerspective
 * falls back to Default. The validator base passes every node, the value node base wraps a model,
 * and the collection bases have empty bodies.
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
    /// MVCModelBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(ProcedureMessageModelGenerated)
    [Serializable]
    public abstract class ProcedureMessageModelGenerated : MVCInstanceModelBase
    {
        //Fields
        ProcedureMessageInitActionEnum? _initAction;
        /// <summary>
        /// Left null when the caller passes no perspective; the getter substitutes Default on read.
        /// </summary>
        ProcedureMessagePerspectiveEnum? _enumCurrentPerspective = null;

        
        public ProcedureMessageInitActionEnum InitAction 
        { 
            get
            {
                // With no action supplied, this line throws InvalidOperationException, because
                // Nullable.Value has nothing to return; callers must construct with an action or
                // set one first.
                return _initAction.Value;
            }
            set 
            {
                _initAction = value;
            }
        }
        
        public ProcedureMessagePerspectiveEnum CurrentPerspective
        {
            get
            {
                // Missing values map to Default on every read and are not cached, so a later
                // setter call still takes effect. For example, null gives Default, and after a
                // setter call the getter returns the assigned member.
                if (!_enumCurrentPerspective.HasValue)
                    return ProcedureMessagePerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }


        public override bool IsDirty
        {
            get 
            {
                // The model holds no child nodes of its own, so only the base state decides
                // dirtiness.
                bool isDirty = base.IsDirty;
                return isDirty;
            }
        }

        public ProcedureMessageModelGenerated(ProcedureMessageInitActionEnum? initAction, ProcedureMessagePerspectiveEnum? initPerspective) : base()
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;


            // The node name is a constant shared by all instances, and Owner ties the identifier
            // to this object.
            this.NodeId = new NodeIdentifier() {Name = "ProcedureMessageModel", Owner = this};



            // The concrete ProcedureMessageModelValidator adds no rules, so validation ends in
            // OnValidate below.
            this.Validator = new ProcedureMessageModelValidator();
        }
    }

    /// <summary>
    /// Validator for mvcInstanceModel ProcedureMessageModel
    /// </summary>
    [Serializable]
    public abstract class ProcedureMessageModelValidatorGenerated : NodeValidator<ProcedureMessageModel>
    {
        /// <summary>
        /// The node is never inspected; the result is true whatever is passed.
        /// </summary>
        protected override bool OnValidate(ProcedureMessageModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

    /// MVCModelValueNodeBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(ProcedureMessageModelValueNodeGenerated)
    [Serializable]
    public abstract class ProcedureMessageModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureMessageModel>
    {
        public ProcedureMessageModelValueNodeGenerated() : base()
        {
        }

        public ProcedureMessageModelValueNodeGenerated(ProcedureMessageModel value) : base(value)
        {
        }
    }

    /// MVCInstanceModelBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(ProcedureMessageModelCollectionGenerated)
    [Serializable]
    public abstract class ProcedureMessageModelCollectionGenerated : NodeBase<ProcedureMessageModel>
    {
    }

    /// MVCModelValueNodeCollectionBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(ProcedureMessageModelValueNodeCollectionValueNodeGenerated)
    [Serializable]
    public abstract class ProcedureMessageModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureMessageModelValueNode, ProcedureMessageModel>
    {
    }
}
