/*
 * Declares abstract, serializable base types for the template edit model: a validator, a value
 * node wrapping one model, a node collection of models, and a collection of those value nodes.
 * Only the validator and the value node constructors have bodies of their own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    [Serializable]
    public abstract class AdministrativeDocumentTemplateEditModelValidatorGenerated : NodeValidator<AdministrativeDocumentTemplateEditModel>
    {
        protected override bool OnValidate(AdministrativeDocumentTemplateEditModel node)
		{
		    // Starts as true and nothing changes it, so every node passes at this level, a null
		    // one included, since the node is never read.
		    bool result = true;

		    return result;
		}
    }

    [Serializable]
    public abstract class AdministrativeDocumentTemplateEditModelValueNodeGenerated : MVCModelValueNodeBase<AdministrativeDocumentTemplateEditModel>
    {
	    public AdministrativeDocumentTemplateEditModelValueNodeGenerated()
        {
        }	

	    /// <summary>
	    /// Passes the model on to the base constructor, unlike the parameterless one above.
	    /// </summary>
	    public AdministrativeDocumentTemplateEditModelValueNodeGenerated(AdministrativeDocumentTemplateEditModel value) : base(value)
	    {
	    }	    
    }

    [Serializable]
    public abstract class AdministrativeDocumentTemplateEditModelCollectionGenerated : NodeBase<AdministrativeDocumentTemplateEditModel>
    {
    }

    [Serializable]
    public abstract class AdministrativeDocumentTemplateEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdministrativeDocumentTemplateEditModelValueNode, AdministrativeDocumentTemplateEditModel>
    {
    }
}
