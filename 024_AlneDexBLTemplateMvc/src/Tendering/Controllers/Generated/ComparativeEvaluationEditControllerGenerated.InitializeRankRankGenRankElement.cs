/*
 * Builds the span elements for four columns of each row of a rank table on the comparative
 * evaluation edit view: rank, arrival order, reply reference and operator name. Each method takes
 * the column element as parent, one award qualification item and its row index. It returns a span
 * whose Id is the column prefix plus the row index, so every row gets distinct ids. Where a span's
 * text is a format wrapper, its placeholder values are serialized into a data-sentencevalues
 * attribute. The rank, arrival order and operator methods also stamp the bound model node with a
 * node identifier named like the span, but only when that node exists and is enabled.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;  
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;    
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Icons;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;  
    using Fenlalio.ReferenceData.Mvc.MetaModels;
    using AlneDex.CommonBusiness.Models;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Mvc.Marketplace.Tendering.Models;  
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

    public abstract partial class ComparativeEvaluationEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeEvaluationEditModel>
    {

        /// <summary>
        /// Metodo para inicialização do ViewElement -> tdRankRankGen_spnRank
        /// </summary>
        public virtual MVCViewSpan InitializeRankRankGenRankElement(MVCViewElement rankColumn, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModelValueNode item, int rowIdxRankTable)
        {
            // The ValueNode lambda is evaluated later, whereas Text is evaluated now and falls
            // back to null when the item or its rank has no value; for row index 3 the Id becomes
            // tdRankRankGen_spnRank_3.
            var spanElem = new MVCViewSpan
            {
                Controller = this,
                Id = string.Format("tdRankRankGen_spnRank_{0}", rowIdxRankTable),
                ValueNode = () => item.Value.Rank,
                ParentElement = rankColumn,
                Text = item.HasValue && item.Value.Rank.HasValue ? item.Value.Rank : null
            };
            // When the text is a format wrapper, each of its values is written in order as an
            // entry with an empty id, so the attribute carries the substituted values alongside
            // the rendered span.
            if (spanElem.Text is StringFormatValueWrapper)
            {  
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = spanElem.Text as StringFormatValueWrapper;
                foreach (var formatValue in formatWrapper.Values)
                {
                    // A value without content becomes an empty string rather than being dropped,
                    // so the number of entries matches the number of format values.
                    sentenceValues.Add(new { id = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty});
                }
                spanElem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The node identifier is set only when the item has a value, the rank node is not null
            // and it is enabled; a disabled or absent rank leaves the node's NodeId untouched.
            if (item.HasValue)
            {
                if (item.Value.Rank != null)
                {
                    if (item.Value.Rank.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Rank);
                        // The name repeats the span Id for the same row, which ties the model node
                        // to this span.
                        nodeIdentifier.Name = string.Format("tdRankRankGen_spnRank_{0}", rowIdxRankTable);
                        item.Value.Rank.NodeId = nodeIdentifier;
                    }
                }
            }
            return spanElem;
        }

        /// <summary>
        /// Metodo para inicialização do ViewElement -> tdArrivalOrderGen_spnArrivalOrder
        /// </summary>
        public virtual MVCViewSpan InitializeArrivalOrderGenArrivalOrderElement(MVCViewElement arrivalOrderColumn, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModelValueNode item, int rowIdxRankTable)
        {
            // Same pattern as the rank span, bound to the arrival order node; Text is null when
            // the item or its arrival order has no value.
            var spanElem = new MVCViewSpan
            {
                Controller = this,
                Id = string.Format("tdArrivalOrderGen_spnArrivalOrder_{0}", rowIdxRankTable),
                ValueNode = () => item.Value.ArrivalOrder,
                ParentElement = arrivalOrderColumn,
                Text = item.HasValue && item.Value.ArrivalOrder.HasValue ? item.Value.ArrivalOrder : null
            };
            if (spanElem.Text is StringFormatValueWrapper)
            {  
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = spanElem.Text as StringFormatValueWrapper;
                foreach (var formatValue in formatWrapper.Values)
                {
                    sentenceValues.Add(new { id = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty});
                }
                spanElem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // As for rank, only an enabled, non-null arrival order node receives an identifier
            // named after this row's span.
            if (item.HasValue)
            {
                if (item.Value.ArrivalOrder != null)
                {
                    if (item.Value.ArrivalOrder.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ArrivalOrder);
                        nodeIdentifier.Name = string.Format("tdArrivalOrderGen_spnArrivalOrder_{0}", rowIdxRankTable);
                        item.Value.ArrivalOrder.NodeId = nodeIdentifier;
                    }
                }
            }
            return spanElem;
        }

        /// <summary>
        /// Metodo para inicialização do ViewElement -> tdReplyRefGen_spnReplyRef
        /// </summary>
        public virtual MVCViewSpan InitializeReplyRefGenReplyRefElement(MVCViewElement replyRefColumn, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModelValueNode item, int rowIdxRankTable)
        {
            // Text is a format wrapper built from two values, so reference R1 and identifier 42
            // give the text R1 (42); no ValueNode is set here and no node identifier is assigned
            // afterwards.
            var spanElem = new MVCViewSpan
            {
                Controller = this,
                Id = string.Format("tdReplyRefGen_spnReplyRef_{0}", rowIdxRankTable),
                ParentElement = replyRefColumn,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("{0} ({1})"),
                    Values = new CustomList<IValueWrapper<string>>() { item.Value.ReplyAnalysisReference, item.Value.ReplyAnalysisUniqueIdentifier }
                }
            };
            // Here the sentence values are listed explicitly rather than looped over, reference
            // first and identifier second, matching placeholders {0} and {1}; a value without
            // content becomes an empty string.
            if (spanElem.Text is StringFormatValueWrapper)
            {  
                List<object> sentenceValues = new List<object>(){new { id = string.Empty, value = item.Value.ReplyAnalysisReference.HasValue ? item.Value.ReplyAnalysisReference.Value.ToString() : string.Empty},new { id = string.Empty, value = item.Value.ReplyAnalysisUniqueIdentifier.HasValue ? item.Value.ReplyAnalysisUniqueIdentifier.Value.ToString() : string.Empty}};
                spanElem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return spanElem;
        }

        /// <summary>
        /// Metodo para inicialização do ViewElement -> tdOperatorGen_spnOperator
        /// </summary>
        public virtual MVCViewSpan InitializeOperatorGenOperatorElement(MVCViewElement operatorColumn, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModelValueNode item, int rowIdxRankTable)
        {
            // Text needs content at three levels, the item, its party and the party name,
            // otherwise it is null; the ValueNode lambda reaches the party name through the same
            // path when it is evaluated.
            var spanElem = new MVCViewSpan
            {
                Controller = this,
                Id = string.Format("tdOperatorGen_spnOperator_{0}", rowIdxRankTable),
                ValueNode = () => item.Value.Party.Value.PartyName,
                ParentElement = operatorColumn,
                Text = item.HasValue && item.Value.Party.HasValue && item.Value.Party.Value.PartyName.HasValue ? item.Value.Party.Value.PartyName : null
            };
            if (spanElem.Text is StringFormatValueWrapper)
            {  
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = spanElem.Text as StringFormatValueWrapper;
                foreach (var formatValue in formatWrapper.Values)
                {
                    sentenceValues.Add(new { id = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty});
                }
                spanElem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The nested checks follow that path: the party must be non-null and have a value, and
            // the party name must be non-null and enabled before it gets a node identifier.
            if (item.HasValue)
            {
                if (item.Value.Party != null)
                {
                    if (item.Value.Party.HasValue && item.Value.Party.Value.PartyName != null)
                    {
                        if (item.Value.Party.Value.PartyName.IsEnabled)
                        {
                            MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Party.Value.PartyName);
                            // Named like the span Id for this row, for example
                            // tdOperatorGen_spnOperator_0 for row index 0.
                            nodeIdentifier.Name = string.Format("tdOperatorGen_spnOperator_{0}", rowIdxRankTable);
                            item.Value.Party.Value.PartyName.NodeId = nodeIdentifier;
                        }
                    }
                }
            }
            return spanElem;
        }

    }

}
