/*
 * Concrete, serializable types for the buyer dossier workspace specific-area grids: a model, a
 * value node, a model collection, a value-node collection and a validator. Each one derives from a
 * matching generated abstract base and adds no members of its own. The model and value-node
 * constructors forward their arguments unchanged, so all behaviour comes from the bases.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Entities;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{

    [Serializable]
    public class BuyerDossierWorkspaceSpecificAreaGridsModel : BuyerDossierWorkspaceSpecificAreaGridsModelGenerated
    {
        /// <summary>
        /// Both arguments are nullable and go unchanged to the base, which decides how a missing
        /// init action or perspective is handled.
        /// </summary>
        public BuyerDossierWorkspaceSpecificAreaGridsModel(BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum? initAction, BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class BuyerDossierWorkspaceSpecificAreaGridsModelValueNode : BuyerDossierWorkspaceSpecificAreaGridsModelValueNodeGenerated
    {
        /// <summary>
        /// Creates a node with no model passed in, leaving its wrapped value to whatever the base
        /// sets up.
        /// </summary>
        public BuyerDossierWorkspaceSpecificAreaGridsModelValueNode() : base()
        {
        }
        /// <summary>
        /// Wraps an existing model in a node by handing it to the base constructor.
        /// </summary>
        public BuyerDossierWorkspaceSpecificAreaGridsModelValueNode(BuyerDossierWorkspaceSpecificAreaGridsModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class BuyerDossierWorkspaceSpecificAreaGridsModelCollection : BuyerDossierWorkspaceSpecificAreaGridsModelCollectionGenerated
    {
    }

    [Serializable]
    public class BuyerDossierWorkspaceSpecificAreaGridsModelValueNodeCollectionValueNode : BuyerDossierWorkspaceSpecificAreaGridsModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class BuyerDossierWorkspaceSpecificAreaGridsModelValidator : BuyerDossierWorkspaceSpecificAreaGridsModelValidatorGenerated
    {
    }
}
