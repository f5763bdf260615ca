/*
 * Collection node whose items are SignatureTypeValueNode instances holding nullable
 * SignatureTypeDataContract values. All of its behaviour comes from
 * PrimitiveValueNodeCollectionBase, and its parameterless constructor adds nothing of its own.
 */
using System;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#region Fenlalio AutoProtectRegion Libraries

using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

#region Fenlalio AutoProtectRegion Namespaces

#endregion

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SignatureTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<SignatureTypeValueNode, SignatureTypeDataContract?>
    {
        public SignatureTypeValueNodeCollection()
        {
        }
    }
}
