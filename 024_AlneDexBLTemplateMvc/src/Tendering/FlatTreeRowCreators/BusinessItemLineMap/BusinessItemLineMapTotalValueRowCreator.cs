/*
 * Row creator for total-value tags in the business item line map; it adds no members and takes all
 * its behavior from BusinessItemLineMapLineValueRowCreator, closed over
 * BusinessItemLineTotalValueMapTag.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    [Serializable]
    public class BusinessItemLineMapTotalValueRowCreator : BusinessItemLineMapLineValueRowCreator<BusinessItemLineTotalValueMapTag>
    {

    }
}
