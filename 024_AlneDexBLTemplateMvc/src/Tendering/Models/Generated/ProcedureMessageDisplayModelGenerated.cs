/*
 * Base for the message display model. It keeps the init action and perspective passed at
 * construction, gives its node the fixed name "ProcedureMessageDisplayModel", and attaches the
 * concrete ProcedureMessageDisplayModelValidator. The constructor is the only place where NodeId
 * and Validator are set, so subclasses must chain to it. The model registers no child nodes, so
 * its dirty state is exactly the base's. The validator base accepts any node, the value node base
 * can wrap a model, and the two collection bases are empty.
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
    /// </summary>(ProcedureMessageDisplayModelGenerated)
    [Serializable]
    public abstract class ProcedureMessageDisplayModelGenerated : MVCInstanceModelBase
    {
        //Fields
        ProcedureMessageDisplayInitActionEnum? _initAction;
        /// <summary>
        /// Null means no perspective was supplied; CurrentPerspective then reports Default without
        /// writing it here.
        /// </summary>
        ProcedureMessageDisplayPerspectiveEnum? _enumCurrentPerspective = null;

        
        public ProcedureMessageDisplayInitActionEnum InitAction 
        { 
            get
            {
                // Nullable.Value throws InvalidOperationException when the constructor received
                // null and the setter has not run since, so an action must be supplied before this
                // is read.
                return _initAction.Value;
            }
            set 
            {
                _initAction = value;
            }
        }
        
        public ProcedureMessageDisplayPerspectiveEnum CurrentPerspective
        {
            get
            {
                // The Default fallback is computed on each read and never stored, so the field
                // stays null until the setter runs. For example, constructed with null, the getter
                // returns Default; after the setter assigns another member, the getter returns
                // that member.
                if (!_enumCurrentPerspective.HasValue)
                    return ProcedureMessageDisplayPerspectiveEnum.Default;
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
                // No child value nodes are registered for this model, so the dirty flag comes only
                // from MVCInstanceModelBase.
                bool isDirty = base.IsDirty;
                return isDirty;
            }
        }

        public ProcedureMessageDisplayModelGenerated(ProcedureMessageDisplayInitActionEnum? initAction, ProcedureMessageDisplayPerspectiveEnum? initPerspective) : base()
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;


            // Owner points back to this instance, and every instance of this model gets the same
            // Name string.
            this.NodeId = new NodeIdentifier() {Name = "ProcedureMessageDisplayModel", Owner = this};



            // Instantiates the concrete validator from ProcedureMessageDisplayModel.cs, which
            // inherits OnValidate unchanged from the base below.
            this.Validator = new ProcedureMessageDisplayModelValidator();
        }
    }

    /// <summary>
    /// Validator for mvcInstanceModel ProcedureMessageDisplayModel
    /// </summary>
    [Serializable]
    public abstract class ProcedureMessageDisplayModelValidatorGenerated : NodeValidator<ProcedureMessageDisplayModel>
    {
        /// <summary>
        /// Reads no field of the node, so every call, null included, returns true.
        /// </summary>
        protected override bool OnValidate(ProcedureMessageDisplayModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

    /// MVCModelValueNodeBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(ProcedureMessageDisplayModelValueNodeGenerated)
    [Serializable]
    public abstract class ProcedureMessageDisplayModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureMessageDisplayModel>
    {
        public ProcedureMessageDisplayModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Passes the wrapped model straight to the MVCModelValueNodeBase constructor; the
        /// parameterless overload above attaches none.
        /// </summary>
        public ProcedureMessageDisplayModelValueNodeGenerated(ProcedureMessageDisplayModel value) : base(value)
        {
        }
    }

    /// MVCInstanceModelBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(ProcedureMessageDisplayModelCollectionGenerated)
    [Serializable]
    public abstract class ProcedureMessageDisplayModelCollectionGenerated : NodeBase<ProcedureMessageDisplayModel>
    {
    }

    /// MVCModelValueNodeCollectionBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(ProcedureMessageDisplayModelValueNodeCollectionValueNodeGenerated)
    [Serializable]
    public abstract class ProcedureMessageDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureMessageDisplayModelValueNode, ProcedureMessageDisplayModel>
    {
    }
}
