/*
 * The generated base for family model collections: a NodeBase of family models, serializable, with
 * no members added on top of what NodeBase provides.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    [Serializable]
    public abstract class AdministrativeDocumentTemplateFamilyModelCollectionGenerated : NodeBase<AdministrativeDocumentTemplateFamilyModel>
    {
    }
}
