/*
 * Serializable concrete collection type for amendment notice models; it declares nothing and takes
 * all of its behaviour from AmendmentNoticeModelCollectionGenerated.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class AmendmentNoticeModelCollection : AmendmentNoticeModelCollectionGenerated
    {
    }
}
