/*
 * Declares the abstract partial collection value node that pairs ContactModelValueNode with
 * ContactModel, built on MVCEntityModelValueNodeCollectionBase.
 * ContactModelValueNodeCollectionValueNode derives from it.
 */
using System;
using AlneDex.Mvc.Community.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.TreeModel.Validators;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    public abstract partial class ContactModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContactModelValueNode, ContactModel>
    {
        /// <summary>
        /// Protected, so instances come only through derived types such as
        /// ContactModelValueNodeCollectionValueNode.
        /// </summary>
        protected ContactModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
