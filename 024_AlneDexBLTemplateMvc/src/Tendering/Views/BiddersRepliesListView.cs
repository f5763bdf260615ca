/*
 * Empty view class that takes its form and container table fields from
 * BiddersRepliesListViewGenerated as they stand.
 */
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views 
{
    public class BiddersRepliesListView : BiddersRepliesListViewGenerated
    {
    }
}
