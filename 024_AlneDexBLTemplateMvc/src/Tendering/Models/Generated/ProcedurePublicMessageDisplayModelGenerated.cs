/*
 * Base for the public message display model, matching the other message models apart from its enum
 * types and node name. Construction stores the optional init action and perspective, sets NodeId
 * to "ProcedurePublicMessageDisplayModel" with this instance as owner, and attaches
 * ProcedurePublicMessageDisplayModelValidator. No child nodes are created, so IsDirty is just the
 * base value. InitAction must have a value before it is read, while CurrentPerspective defaults to
 * Default. The remaining bases provide an always-true validator, a model-wrapping value node, and
 * two empty collection types.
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
    /// </summary>(ProcedurePublicMessageDisplayModelGenerated)
    [Serializable]
    public abstract class ProcedurePublicMessageDisplayModelGenerated : MVCInstanceModelBase
    {
        //Fields
        ProcedurePublicMessageDisplayInitActionEnum? _initAction;
        /// <summary>
        /// Starts as null unless a perspective is passed in; a null value reads as Default.
        /// </summary>
        ProcedurePublicMessageDisplayPerspectiveEnum? _enumCurrentPerspective = null;

        
        public ProcedurePublicMessageDisplayInitActionEnum InitAction 
        { 
            get
            {
                // Throws InvalidOperationException when neither the constructor nor the setter has
                // supplied an action, because Nullable.Value requires a value.
                return _initAction.Value;
            }
            set 
            {
                _initAction = value;
            }
        }
        
        public ProcedurePublicMessageDisplayPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Default is returned for a missing value but never saved, so the field keeps
                // reporting null internally. For example, null reads as Default, while a value
                // assigned through the setter reads back unchanged.
                if (!_enumCurrentPerspective.HasValue)
                    return ProcedurePublicMessageDisplayPerspectiveEnum.Default;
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
                // This model adds no child nodes, so the base flag alone determines dirtiness.
                bool isDirty = base.IsDirty;
                return isDirty;
            }
        }

        public ProcedurePublicMessageDisplayModelGenerated(ProcedurePublicMessageDisplayInitActionEnum? initAction, ProcedurePublicMessageDisplayPerspectiveEnum? initPerspective) : base()
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;


            // Every instance uses this fixed name, and Owner links the identifier back to this
            // model.
            this.NodeId = new NodeIdentifier() {Name = "ProcedurePublicMessageDisplayModel", Owner = this};



            // Creates the concrete validator, which adds nothing to the check inherited from the
            // base below.
            this.Validator = new ProcedurePublicMessageDisplayModelValidator();
        }
    }

    /// <summary>
    /// Validator for mvcInstanceModel ProcedurePublicMessageDisplayModel
    /// </summary>
    [Serializable]
    public abstract class ProcedurePublicMessageDisplayModelValidatorGenerated : NodeValidator<ProcedurePublicMessageDisplayModel>
    {
        /// <summary>
        /// Performs no checks on the node, so the outcome is true for any argument.
        /// </summary>
        protected override bool OnValidate(ProcedurePublicMessageDisplayModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

    /// MVCModelValueNodeBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(ProcedurePublicMessageDisplayModelValueNodeGenerated)
    [Serializable]
    public abstract class ProcedurePublicMessageDisplayModelValueNodeGenerated : MVCModelValueNodeBase<ProcedurePublicMessageDisplayModel>
    {
        public ProcedurePublicMessageDisplayModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Forwards the model unchanged to the MVCModelValueNodeBase constructor; the parameterless
        /// constructor creates the node with no model.
        /// </summary>
        public ProcedurePublicMessageDisplayModelValueNodeGenerated(ProcedurePublicMessageDisplayModel value) : base(value)
        {
        }
    }

    /// MVCInstanceModelBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(ProcedurePublicMessageDisplayModelCollectionGenerated)
    [Serializable]
    public abstract class ProcedurePublicMessageDisplayModelCollectionGenerated : NodeBase<ProcedurePublicMessageDisplayModel>
    {
    }

    /// MVCModelValueNodeCollectionBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(ProcedurePublicMessageDisplayModelValueNodeCollectionValueNodeGenerated)
    [Serializable]
    public abstract class ProcedurePublicMessageDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedurePublicMessageDisplayModelValueNode, ProcedurePublicMessageDisplayModel>
    {
    }
}
