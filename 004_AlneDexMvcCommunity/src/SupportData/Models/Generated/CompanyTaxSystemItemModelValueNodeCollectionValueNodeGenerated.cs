/*
 * Abstract base that only fixes MVCEntityModelValueNodeCollectionBase's type arguments to the tax
 * item value node and model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class CompanyTaxSystemItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompanyTaxSystemItemModelValueNode, CompanyTaxSystemItemModel>
    {
    }
}
