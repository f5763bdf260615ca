using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedures;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Workspace
{
    /// <summary>
    /// Base class that implements a tag for a workspace entity
    /// </summary>    
    [Serializable]
    public class WorkspaceEntityBaseTag : IMVCViewFlatTreeNode
    {
        /// <summary>
        /// Base tag constructor
        /// </summary>
        public WorkspaceEntityBaseTag() { }

        /// <summary>
        /// This is stored as a double but sent to the server as a long, so values must be whole
        /// numbers.
        /// </summary>
        public double Id { get; set; }     

        public string UniqueIdentifier { get; set; }

        public string Reference { get; set; }

        public string State { get; set; }

        public string ProcedureProfileName { get; set; }
        
        public string Description { get; set; }

        public DateTime? ReceiveRepliesDueDate { get; set; }

        public DateTime? PublishDate { get; set; }

        public bool CreatedByMe { get; set; }

        public bool IsNew { get; set; }

        public bool IsChanged { get; set; }

        public bool IsSelected { get; set; }

        public bool IsChecked { get; set; }

        public bool ShowCheckBox { get; set; }

        public bool ShowRadioButton { get; set; }

        public int Index { get; set; }

        public int PageItemsCount { get; set; }
        
        public bool HasChildNodes { get; set; }
                
        public bool noMoreResultsRow { get; set; }

        /// <summary>
        /// Gets the unique code of the tag(it is used by the container to generate the id)
        /// </summary>
        public string GetFlatTreeUniqueCode()
        {
            // Dots are replaced because the container builds element ids from this code; a null
            // UniqueIdentifier throws NullReferenceException here.
            return UniqueIdentifier.Replace(".", "_");
        }
    }
}
