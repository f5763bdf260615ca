/*
 * Serializable abstract bases that the concrete grid-area types extend: a validator over the
 * model, a value node that wraps one model, a node collection of models, and a collection of value
 * nodes. The value-node constructors pass through to the library base, and the validator adds no
 * checks of its own.
 */
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Entities;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Documents;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.DataSheetManager;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class BuyerDossierWorkspaceSpecificAreaGridsModelValidatorGenerated : NodeValidator<BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        /// <summary>
        /// Accepts every node it is given, because result starts as true and nothing changes it
        /// before the return.
        /// </summary>
        protected override bool OnValidate(BuyerDossierWorkspaceSpecificAreaGridsModel node)
        {
            bool result = true;
            return result;
        }
    }

    [Serializable]
    public abstract class BuyerDossierWorkspaceSpecificAreaGridsModelValueNodeGenerated : MVCModelValueNodeBase<BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        public BuyerDossierWorkspaceSpecificAreaGridsModelValueNodeGenerated():base()
        {
        }
        /// <summary>
        /// Passes the given model to the library value-node base as the wrapped value.
        /// </summary>
        public BuyerDossierWorkspaceSpecificAreaGridsModelValueNodeGenerated(BuyerDossierWorkspaceSpecificAreaGridsModel value) : base(value)
        {
        }
    }

    [Serializable]
    public abstract class BuyerDossierWorkspaceSpecificAreaGridsModelCollectionGenerated : NodeBase<BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
    }
    
    /// <summary>
    /// The type arguments pair the element node type with the model it wraps, so items are the
    /// concrete value nodes declared beside the model.
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierWorkspaceSpecificAreaGridsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BuyerDossierWorkspaceSpecificAreaGridsModelValueNode, BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
    }
}
