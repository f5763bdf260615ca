/*
 * Adds a parent type code node and a list of allowed justifications to the item model; all three
 * adapter mappings copy both.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public partial class TypeOfContractItemModel
    {
        /// <summary>
        /// Parent TypeCode
        /// </summary>
        public StringValueNode ParentTypeCode { get; set; }
        public List<MVCListItem> AllowedJustifications { get; set; }
    }
}
