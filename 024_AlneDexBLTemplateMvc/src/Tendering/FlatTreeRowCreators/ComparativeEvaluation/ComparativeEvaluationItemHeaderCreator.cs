/*
 * Builds the header row for the comparative evaluation flat tree. The base configuration is kept
 * unchanged, and the content cell receives one bold span holding the tendering evaluation criteria
 * message.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Configuration;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

using AlneDex.BLTemplate.Mvc.Helpers;
using TenderingMessages = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ComparativeEvaluation
{
    /// <summary>
    /// Collection Header Creator
    /// </summary>    
    [Serializable()]
    public class ComparativeEvaluationItemHeaderCreator : MVCViewFlatTreeHeaderRowCreator<FlatTreeRowModelBase>
    {
        #region Public Methods
        /// <summary>
        /// Configure Row properties on FlatTree level
        /// </summary>
        /// <param name="row">Row instance</param>
        public override void ConfigureRow(MVCViewFlatTreeHeaderRow row)
        {
            // Adds nothing of its own, so the header row keeps whatever settings the base class
            // gives it.
            base.ConfigureRow(row);
        }

        /// <summary>
        /// Add content to the cell
        /// </summary>
        /// <param name="contentCell">
        /// Cell where the content will be added
        /// </param>
        public override void AddContent(MVCViewTableHeaderCell contentCell)
        {
            // The base content is added first, so the criteria label comes after any elements the
            // base puts in the cell.
            base.AddContent(contentCell);


            // The label has no Id and uses the cell's own controller.
            MVCViewSpan lblEvaluationCriteria = new MVCViewSpan()
            {
                Controller = contentCell.Controller,
                CssClass = "Bold",
                Text = TenderingMessages.EvaluationCriteria,                
            };
            contentCell.ChildElements.Add(lblEvaluationCriteria);
        }
        #endregion
    }
}
