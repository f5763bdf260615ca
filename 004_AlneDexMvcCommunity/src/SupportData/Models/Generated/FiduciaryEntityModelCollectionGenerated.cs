/*
 * Abstract serializable base deriving from NodeBase typed on FiduciaryEntityModel; its protected
 * constructor only calls the base one.
 */
using AlneDex.Mvc.Community.SupportData.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class FiduciaryEntityModelCollectionGenerated : NodeBase<FiduciaryEntityModel>
    {
        protected FiduciaryEntityModelCollectionGenerated() : base() { }
    }
}
