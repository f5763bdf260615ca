/*
 * Generic base for business-line support controllers; it adds nothing to
 * MarketplaceSupportControllerBase and only constrains T to be both an MVCInstanceModelBase and an
 * INode.
 */
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.CustomFramework;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Mvp;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Client;

namespace AlneDex.BLTemplate.Mvc
{
    public abstract class BusinessLineSupportControllerBase<T> : MarketplaceSupportControllerBase<T>
  where T : MVCInstanceModelBase, INode
    {
        protected BusinessLineSupportControllerBase()
        {

        }
    }
}
