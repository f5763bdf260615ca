using System;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Utils.Extensions;

using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

using AlneDex.BLTemplate.Mvc.Helpers;
using TenderingMessages = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ComparativeAnalysis
{
    /// <summary>
    /// Context cell Creator for Simulation Score
    /// </summary>    
    [Serializable()]
    public class SimulateScoreContextCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        #region Public Methods
        /// <summary>
        /// Method to add the content to the Header Cell
        /// </summary>
        /// <param name="cell">
        ///  The cell to which the content should be added
        /// </param>
        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
            // The separator class keeps the score column visually apart from the columns on its
            // left, and NoBreakLine stops the label from wrapping.
            cell.CssClass = "NoBreakLine LeftSeparator";
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewSpan lblScoreText = new MVCViewSpan
            {
                CssClass = "SmallerText",
                Text = TenderingMessages.FlatTreeRowCreatorsScoreText
            };
            cell.ChildElements.Add(lblScoreText);
        }

        /// <summary>
        /// Method to add the content to the Row Cell
        /// </summary>
        /// <param name="cell">
        /// The cell to which the content should be added
        /// </param>
        /// <param name="rowData">
        /// The Row data
        /// </param>
        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            // The collection is replaced on every call, so any content already in the cell is
            // dropped and rows of other creators end up with an empty cell.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            if (rowData.RowCreator is EvaluationCriteriaSimpleRowCreator)
            {
                EvaluationCriteriaModel model = ((EvaluationCriteriaSimpleRowCreator)rowData.RowCreator).Tag;

                // A criteria row without a model gets no span and no extra classes, so its score
                // is never shown.
                if (model != null)
                {
                    string rdId = model.UniqueIdentifier.Value;                    
                    // Appends to the existing classes instead of overwriting them, keeping
                    // whatever the row already set on the cell.
                    cell.CssClass = cell.CssClass + " NoBreakLine LeftSeparator";
                    // Dots are removed so the id can be used as a plain CSS selector; "1.2.3"
                    // becomes "spnScore_123". The score simulation fills this empty span later by
                    // this id.
                    string lblScoreId = string.Format("spnScore_{0}", rdId.Replace(".", ""));
                    MVCViewSpan lblScore = new MVCViewSpan
                    {
                        Id = lblScoreId
                    };
                    cell.ChildElements.Add(lblScore);
                }
            }

        }
        #endregion
    }
}
