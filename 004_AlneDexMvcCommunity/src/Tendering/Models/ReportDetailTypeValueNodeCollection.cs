/*
 * A collection of ReportDetailTypeValueNode items holding nullable enum values. All of its
 * behaviour comes from the base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ReportDetailTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ReportDetailTypeValueNode, ReportDetailTypeDataContract?>
    {
        public ReportDetailTypeValueNodeCollection()
        {
        }
    }
}
