/*
 * Concrete, serializable collection of SubProcedureTypeListModel nodes, built on the generated
 * base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class SubProcedureTypeListModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.SubProcedureTypeListModelCollectionGenerated
    {
		public SubProcedureTypeListModelCollection() : base() {}
    }
}
