/*
 * Builds view elements for a certificate edit screen: four read-only spans that show the
 * expression rule values of each row in a rules table, and a fifth table row whose single cell
 * holds the thumbprints element. Each span method is called per rule row with the row's column
 * element, model node and row index, and the index goes into every element id so each row's spans
 * stay distinct. Spans bind back to the model through a deferred value accessor and, for enabled
 * nodes, a node identifier stamped onto the model node. The row and cell inits are lazy, guarded
 * by null checks on controller fields, and the row must be assigned before the cell init runs so
 * the cell can take it as parent.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Collections.Generic;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// RecognizedCertificateEditController Base Class
    /// </summary>
    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel>
    {
        #region Help methods
        /// <summary>
        /// Builds the span for the ExpressionRule column of one rule row; the other three span
        /// methods repeat these steps for other nodes of the same row, without the screen code
        /// registration or the coded span.
        /// </summary>
        public virtual MVCViewSpan InitializeExpressionRuleColP2GenExpressionRuleColValueElement(MVCViewElement expressionRuleColColumn, AlneDex.Mvc.Community.Certificatekb.Models.CertificateValidationRulesModelValueNode item, int rowIdxRules)
        {
            // Runs for every row, before a span is built with a code under this same prefix.
            IncludedScreenCodes.AddIfNew("Community.Certificatekb.ExpressionRule");
            // Unlike the other three columns, this span gets a code built from the rule value, so
            // each rule type maps to its own entry under "Community.Certificatekb.ExpressionRule".
            // An empty row or an unset rule gets a span without a code.
            MVCViewSpan result = item.HasValue && item.Value.ExpressionRule.HasValue
                ? new MVCViewSpan("Community.Certificatekb.ExpressionRule." + item.Value.ExpressionRule.Value.ToString())
                : new MVCViewSpan();
            result.Controller = this;
            // The row index keeps the id unique per row, e.g. rowIdxRules 3 gives
            // tdExpressionRuleColP2Gen_spnExpressionRuleColValue_3.
            result.Id = string.Format("tdExpressionRuleColP2Gen_spnExpressionRuleColValue_{0}", rowIdxRules);
            // The lambda reads item.Value each time it is invoked, so the span gets the node the
            // row holds at that moment rather than at build time.
            result.ValueNode = () => { return item.Value.ExpressionRule; };
            result.ParentElement = expressionRuleColColumn;

            // Text holds the node object itself, not a string; for an empty row or unset node it
            // is null, the wrapper test below fails and no sentence attribute is written.
            result.Text = item.HasValue && item.Value.ExpressionRule.HasValue ? item.Value.ExpressionRule : null;
            // Only a node that is a StringFormatValueWrapper has format arguments to pass on.
            if (result.Text is StringFormatValueWrapper)
            {
                List <object> objArr = new List<object>();
                foreach (var i in ((StringFormatValueWrapper)result.Text).Values)
                {
                    // Each argument becomes an entry with an empty method name, and an argument
                    // without a value is sent as an empty string, so arguments v1 and an unset
                    // second serialize as
                    // [{MethodName:"",MethodArg:v1},{MethodName:"",MethodArg:""}].
                    objArr.Add(new { MethodName = string.Empty, MethodArg = i.HasValue ? i.Value : string.Empty });
                }
                // The list is encoded for use inside an HTML attribute and stored on the span as
                // data-sentencevalues.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objArr);
            }
            // Only an enabled node gets an identifier; a disabled or absent one keeps whatever
            // NodeId it already had.
            if (item.HasValue && item.Value.ExpressionRule != null && item.Value.ExpressionRule.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ExpressionRule);
                // The identifier name equals the span Id, which ties the model node to the span
                // rendered for this row.
                nodeIdentifier.Name = string.Format("tdExpressionRuleColP2Gen_spnExpressionRuleColValue_{0}", rowIdxRules);
                item.Value.ExpressionRule.NodeId = nodeIdentifier;
            }
            return result;
        }
        public virtual MVCViewSpan InitializeExpressionRuleToGetColP2GenExpressionRuleToGetColValueElement(MVCViewElement expressionRuleToGetColColumn, AlneDex.Mvc.Community.Certificatekb.Models.CertificateValidationRulesModelValueNode item, int rowIdxRules)
        {
            MVCViewSpan result = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tdExpressionRuleToGetColP2Gen_spnExpressionRuleToGetColValue_{0}", rowIdxRules),
                ValueNode = () => { return item.Value.ExpressionRuleToGet; },
                ParentElement = expressionRuleToGetColColumn
            };

            // Same rule as the ExpressionRule column: the ExpressionRuleToGet node is shown only
            // when both the row and the node have values.
            result.Text = item.HasValue && item.Value.ExpressionRuleToGet.HasValue ? item.Value.ExpressionRuleToGet : null;
            if (result.Text is StringFormatValueWrapper)
            {
                List <object> objArr = new List<object>();
                foreach (var i in ((StringFormatValueWrapper)result.Text).Values)
                {
                    objArr.Add(new { MethodName = string.Empty, MethodArg = i.HasValue ? i.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objArr);
            }
            if (item.HasValue && item.Value.ExpressionRuleToGet != null && item.Value.ExpressionRuleToGet.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ExpressionRuleToGet);
                nodeIdentifier.Name = string.Format("tdExpressionRuleToGetColP2Gen_spnExpressionRuleToGetColValue_{0}", rowIdxRules);
                item.Value.ExpressionRuleToGet.NodeId = nodeIdentifier;
            }
            return result;
        }
        public virtual MVCViewSpan InitializeExpressionRuleToGetGroupExpressionRuleToGetGroupColValueElement(MVCViewElement expressionRuleToGetGroupColColumn, AlneDex.Mvc.Community.Certificatekb.Models.CertificateValidationRulesModelValueNode item, int rowIdxRules)
        {
            // This id lacks the ColP2Gen part used by the other columns, e.g. row 0 gives
            // tdExpressionRuleToGetGroup_spnExpressionRuleToGetGroupColValue_0.
            MVCViewSpan result = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tdExpressionRuleToGetGroup_spnExpressionRuleToGetGroupColValue_{0}", rowIdxRules),
                ValueNode = () => { return item.Value.ExpressionRuleToGetGroup; },
                ParentElement = expressionRuleToGetGroupColColumn
            };

            result.Text = item.HasValue && item.Value.ExpressionRuleToGetGroup.HasValue ? item.Value.ExpressionRuleToGetGroup : null;
            if (result.Text is StringFormatValueWrapper)
            {
                List <object> objArr = new List<object>();
                foreach (var i in ((StringFormatValueWrapper)result.Text).Values)
                {
                    objArr.Add(new { MethodName = string.Empty, MethodArg = i.HasValue ? i.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objArr);
            }
            if (item.HasValue && item.Value.ExpressionRuleToGetGroup != null && item.Value.ExpressionRuleToGetGroup.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ExpressionRuleToGetGroup);
                nodeIdentifier.Name = string.Format("tdExpressionRuleToGetGroup_spnExpressionRuleToGetGroupColValue_{0}", rowIdxRules);
                item.Value.ExpressionRuleToGetGroup.NodeId = nodeIdentifier;
            }
            return result;
        }
        public virtual MVCViewSpan InitializeExpressionRuleToValidateColP2GenExpressionRuleToValidateColValueElement(MVCViewElement expressionRuleToValidateColColumn, AlneDex.Mvc.Community.Certificatekb.Models.CertificateValidationRulesModelValueNode item, int rowIdxRules)
        {
            // This column reads ExpressionValidate while its ids say ExpressionRuleToValidate; the
            // span Id and the node identifier name below use the same string, so they still match.
            MVCViewSpan result = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tdExpressionRuleToValidateColP2Gen_spnExpressionRuleToValidateColValue_{0}", rowIdxRules),
                ValueNode = () => { return item.Value.ExpressionValidate; },
                ParentElement = expressionRuleToValidateColColumn
            };

            result.Text = item.HasValue && item.Value.ExpressionValidate.HasValue ? item.Value.ExpressionValidate : null;
            if (result.Text is StringFormatValueWrapper)
            {
                List <object> objArr = new List<object>();
                foreach (var i in ((StringFormatValueWrapper)result.Text).Values)
                {
                    objArr.Add(new { MethodName = string.Empty, MethodArg = i.HasValue ? i.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objArr);
            }
            if (item.HasValue && item.Value.ExpressionValidate != null && item.Value.ExpressionValidate.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ExpressionValidate);
                nodeIdentifier.Name = string.Format("tdExpressionRuleToValidateColP2Gen_spnExpressionRuleToValidateColValue_{0}", rowIdxRules);
                item.Value.ExpressionValidate.NodeId = nodeIdentifier;
            }
            return result;
        }
        #endregion

        #region Element Inits
        /// <summary>
        /// Creates table row 5 once; later calls find the field set and return without adding a
        /// second cell.
        /// </summary>
        public virtual void InitializeDataRulesDivDataRulesTableRow5Element()
        {
            if (_divDataRulesDivTblDataRulesTableTrRow5 == null)
            {
                // The row takes the table field as it is right now as parent; if the table has not
                // been initialized yet, ParentElement is null.
                _divDataRulesDivTblDataRulesTableTrRow5 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "divDataRulesDiv_tblDataRulesTable_trRow5",
                    ParentElement = _divDataRulesDivTblDataRulesTable
                };
                _divDataRulesDivTblDataRulesTableTrRow5.Cells = new MVCViewTableCellCollection();

                // The cell init runs after the row field is assigned because the cell reads that
                // field for its ParentElement; run earlier, the cell would be cached with no
                // parent.
                InitializeDataRulesDivDataRulesTableRow5Cell1Element();
                _divDataRulesDivTblDataRulesTableTrRow5.Cells.Add(_divDataRulesDivTblDataRulesTableTrRow5TdCell1);
            }
        }

        public virtual void InitializeDataRulesDivDataRulesTableRow5Cell1Element()
        {
            // Guarded like the row, so the thumbprints element is created and added to the cell
            // only once.
            if (_divDataRulesDivTblDataRulesTableTrRow5TdCell1 == null)
            {
                _divDataRulesDivTblDataRulesTableTrRow5TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divDataRulesDiv_tblDataRulesTable_trRow5_tdCell1",
                    ParentElement = _divDataRulesDivTblDataRulesTableTrRow5
                };
                _divDataRulesDivTblDataRulesTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The thumbprints element is initialized first so the field added next holds it
                // rather than null.
                InitializeThumbprintsGenElement();
                _divDataRulesDivTblDataRulesTableTrRow5TdCell1.ChildElements.Add(_txaThumbprintsGen);
            }
        }
        #endregion
    }
}
