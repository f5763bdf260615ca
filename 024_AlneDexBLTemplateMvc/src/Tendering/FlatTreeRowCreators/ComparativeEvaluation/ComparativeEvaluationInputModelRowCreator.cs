using System;
using System.Web;
using System.Web.Mvc;


using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

using AlneDex.BLTemplate.Mvc.Helpers;

using Fenlalio.CommonLibrary.Common;
using System.Security.Policy;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ComparativeEvaluation
{
    /// <summary>
    /// ComparativeEvaluationInputModelRowCreator
    /// </summary>    
    [Serializable()]
    public class ComparativeEvaluationInputModelRowCreator : MVCViewFlatTreeRowCreator<ComparativeEvaluationRowCreatorTag<ReplyEvaluationItemInputModel>>
    {
        #region Properties

        /// <summary>
        /// Criteria identifier of Evaluation Item parent
        /// </summary>
        public string CriteriaIdentifier { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Method to Add content
        /// </summary>
        /// <param name="contentCell">
        /// Content
        /// </param>
        public override void AddContent(MVCViewTableCell contentCell)
        {
            // Dots become underscores, so a code "1.2" yields "lblDescriptor_1_2", which stays
            // usable as an element id.
            string id = Tag.GetFlatTreeUniqueCode().Replace(".", "_");
            // Keeps the description at the top of the cell when neighbouring cells are taller.
            contentCell.CssClass = contentCell.CssClass + " AlignTop";
           
            MVCViewSpan lblDescriptor = new MVCViewSpan()
            {
                Controller = contentCell.Controller,
                Text = Tag.Model.Description,
                Id = string.Format("lblDescriptor_{0}", id),                
            };
            contentCell.ChildElements.Add(lblDescriptor);
        }

        /// <summary>
        /// Method to verify if row has child nodes
        /// </summary>
        /// <returns>
        /// True if has child nodes; False if doens't
        /// </returns>
        public override bool HasChildNodes()
        {
            // Inputs are always leaves of the tree, so no expand control is rendered for them.
            return false;
        }

        /// <summary>
        /// Method to Configure the row
        /// </summary>
        /// <param name="row">
        /// Row
        /// </param>
        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            //Row configuring
            // change IsExpanded to false to be in collapsed mode and true for expanded mode
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            // Input rows stay out of the hierarchy and have no checkbox, so they are shown only as
            // descriptions under their criterion.
            row.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;
            // The row flags are set before the base call so the base configuration sees them.
            base.ConfigureRow(row);
        }

        /// <summary>
        /// Method to Dispose RowData
        /// </summary>
        public override void DisposeRowData()
        {
            // Releases the tagged model once the row has been rendered.
            Tag.DisposeTagModel();            
        }
        #endregion
    }
}
