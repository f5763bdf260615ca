/*
 * Abstract, serializable bases for the companion types of ProcedureInboxEditModel: a validator
 * whose check accepts every node, a value node that starts empty or wraps an existing model, and
 * two collection bases with empty bodies that take all their behavior from library base classes.
 * The concrete classes in ProcedureInboxEditModel.cs derive from each of these, and they add only
 * the inbox model's phase label logic.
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
    /// <summary>
    /// Validator for mvcInstanceModel ProcedureInboxEditModel
    /// </summary>
    [Serializable]
    public abstract class ProcedureInboxEditModelValidatorGenerated : NodeValidator<ProcedureInboxEditModel>
    {
        /// <summary>
        /// Hook that the NodeValidator base calls to validate a ProcedureInboxEditModel. It reads
        /// no field, so any node, null included, yields true.
        /// </summary>
        protected override bool OnValidate(ProcedureInboxEditModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

    /// MVCModelValueNodeBase which contains the fields which are mapped from the entity Inbox. 
    /// </summary>(ProcedureInboxEditModelValueNodeGenerated)
    [Serializable]
    public abstract class ProcedureInboxEditModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureInboxEditModel>
    {
        /// <summary>
        /// Creates a value node with no model attached; the other constructor is the one that wraps
        /// an existing model.
        /// </summary>
        public ProcedureInboxEditModelValueNodeGenerated() : base()
        {
       }

       /// <summary>
       /// Passes the given model unchanged to the MVCModelValueNodeBase constructor.
       /// </summary>
       public ProcedureInboxEditModelValueNodeGenerated(ProcedureInboxEditModel value) : base(value)
        {
       }
    }

    /// MVCInstanceModelBase which contains the fields which are mapped from the entity Inbox. 
    /// </summary>(ProcedureInboxEditModelCollectionGenerated)
    [Serializable]
    public abstract class ProcedureInboxEditModelCollectionGenerated : NodeBase<ProcedureInboxEditModel>
    {
    }

    /// MVCModelValueNodeCollectionBase which contains the fields which are mapped from the entity Inbox. 
    /// </summary>(ProcedureInboxEditModelValueNodeCollectionValueNodeGenerated)
    [Serializable]
    public abstract class ProcedureInboxEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureInboxEditModelValueNode, ProcedureInboxEditModel>
    {
    }
}
