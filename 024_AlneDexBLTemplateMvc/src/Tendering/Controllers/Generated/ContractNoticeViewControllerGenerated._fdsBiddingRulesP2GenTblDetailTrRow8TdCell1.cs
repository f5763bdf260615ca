/*
 * Builds on demand the view elements for the end of row 7 and for row 8 of a bidding-rules detail
 * table in the contract notice view. Row 8 has a label cell, a field cell holding "Yes" and "No"
 * spans, and an empty validation cell. Each Initialize method builds its element only while the
 * backing field is null, sets Controller, Id and ParentElement, and row and cell methods call
 * their child initializers before adding the results to Cells or ChildElements. Visibility is
 * stored as delegates that read Model.CurrentNotice each time they are evaluated, not once when
 * the element is built.
 */
using System;
using System.Transactions;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.AuditLog;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Query;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Models.Generated;
using Fenlalio.CommonLibrary.Common.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller of the 'BusinessLine/Tendering/ContractNoticeView.cshtml' view.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {
        /// <summary>
        /// These fields stay null until their Initialize method runs; after that each holds a
        /// single instance that later calls reuse rather than rebuild.
        /// </summary>
        protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow8TdCell1;
        protected MVCViewLabel _lblAwardsCanBeMadeByArticleGen;
        protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow8TdCell2;
        protected MVCViewSpan _spnYes8Gen;
        protected MVCViewSpan _spnNo8Gen;
        protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow8TdCell3;

        /// <summary>
        /// Initialize 'spnNo7Gen'.
        /// </summary>
        public virtual void InitializeNo7GenElement()
        {
            // The null check makes repeated calls no-ops, so a span built once keeps its original
            // settings for the life of the controller.
            if (_spnNo7Gen == null)
            {
                var no7_text = new StringValueWrapper("No");
                // The span shows only when AcceptVolumeDiscount has a value and its inner value is
                // false: false shows it, true hides it, no value hides it. ParentElement copies
                // whatever _fdsBiddingRulesP2GenTblDetailTrRow7TdCell2 holds at this moment, so it
                // is null if that cell has not been built yet.
                _spnNo7Gen = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnNo7Gen") { Controller = this, Id = "spnNo7Gen", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.AcceptVolumeDiscount.HasValue && !Model.CurrentNotice.Value.AcceptVolumeDiscount.Value.Value), ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow7TdCell2, HelpText = no7_text, Title = no7_text, Text = no7_text };
                // Only a format-style text carries argument values; for any other text type no
                // data-sentencevalues attribute is written.
                if (_spnNo7Gen.Text is StringFormatValueWrapper)
                {
                    var sentence_3_values = new List<object>();
                    var spnNo7Gen_text = _spnNo7Gen.Text as StringFormatValueWrapper;
                    // Each format argument becomes an object with an empty Type and its string
                    // value, and an argument with no value becomes an empty string; for arguments
                    // "3" and an unset one the list is [{Type:"",Value:"3"},{Type:"",Value:""}].
                    foreach (IValueWrapper<string> value in spnNo7Gen_text.Values)
                        sentence_3_values.Add(new { Type = "", Value = value.HasValue ? value.Value : "" });
                    // JsonHelper turns the list into a string that can be placed in an HTML
                    // attribute, so the values reach the rendered markup.
                    _spnNo7Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence_3_values);
                }
            }
        }
        /// <summary>
        /// Initialize 'fdsBiddingRulesP2Gen_tblDetail_trRow7_tdCell3'.
        /// </summary>
        public virtual void InitializeBiddingRulesP2GenDetailRow7Cell3Element()
        {
            if (_fdsBiddingRulesP2GenTblDetailTrRow7TdCell3 == null)
            {
                // The third cell of row 7 is a validation column with no child elements.
                _fdsBiddingRulesP2GenTblDetailTrRow7TdCell3 = new MVCViewTableCell { Controller = this, Id = "fdsBiddingRulesP2Gen_tblDetail_trRow7_tdCell3", CssClass = "Validation", ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow7 };
            }
        }
        /// <summary>
        /// Initialize 'fdsBiddingRulesP2Gen_tblDetail_trRow8'.
        /// </summary>
        public virtual void InitializeBiddingRulesP2GenDetailRow8Element()
        {
            if (_fdsBiddingRulesP2GenTblDetailTrRow8 == null)
            {
                // The row is visible whenever AcceptPartialAwards has a value, true or false, so
                // when the row shows exactly one of the "Yes" and "No" spans below shows with it;
                // with no value the whole row is hidden.
                _fdsBiddingRulesP2GenTblDetailTrRow8 = new MVCViewTableRow { Controller = this, Id = "fdsBiddingRulesP2Gen_tblDetail_trRow8", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.AcceptPartialAwards.HasValue), ParentElement = _fdsBiddingRulesP2GenTblDetail };
                // The collection must exist before the Add calls below; the order of the adds sets
                // the column order as label, field, validation.
                _fdsBiddingRulesP2GenTblDetailTrRow8.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, so each cell built here gets
                // the row as a non-null ParentElement.
                InitializeBiddingRulesP2GenDetailRow8Cell1Element();
                // If the cell was built earlier, its initializer returns at once and the existing
                // instance is the one added to the row.
                _fdsBiddingRulesP2GenTblDetailTrRow8.Cells.Add(_fdsBiddingRulesP2GenTblDetailTrRow8TdCell1);
                InitializeBiddingRulesP2GenDetailRow8Cell2Element();
                _fdsBiddingRulesP2GenTblDetailTrRow8.Cells.Add(_fdsBiddingRulesP2GenTblDetailTrRow8TdCell2);
                InitializeBiddingRulesP2GenDetailRow8Cell3Element();
                _fdsBiddingRulesP2GenTblDetailTrRow8.Cells.Add(_fdsBiddingRulesP2GenTblDetailTrRow8TdCell3);
            }
        }
        /// <summary>
        /// Initialize 'fdsBiddingRulesP2Gen_tblDetail_trRow8_tdCell1'.
        /// </summary>
        public virtual void InitializeBiddingRulesP2GenDetailRow8Cell1Element()
        {
            if (_fdsBiddingRulesP2GenTblDetailTrRow8TdCell1 == null)
            {
                _fdsBiddingRulesP2GenTblDetailTrRow8TdCell1 = new MVCViewTableCell { Controller = this, Id = "fdsBiddingRulesP2Gen_tblDetail_trRow8_tdCell1", CssClass = "Label", ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow8 };
                // ChildElements is created before the label initializer runs, and this cell is
                // already in its field, so the label gets it as its parent.
                _fdsBiddingRulesP2GenTblDetailTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAwardsCanBeMadeByArticleGenElement();
                _fdsBiddingRulesP2GenTblDetailTrRow8TdCell1.ChildElements.Add(_lblAwardsCanBeMadeByArticleGen);
            }
        }
        /// <summary>
        /// Initialize 'lblAwardsCanBeMadeByArticleGen'.
        /// </summary>
        public virtual void InitializeAwardsCanBeMadeByArticleGenElement()
        {
            if (_lblAwardsCanBeMadeByArticleGen == null)
            {
                var awardsCanBeMadeByArticle_text = new StringValueWrapper("Awards can be made by article?");
                // One wrapper serves as text, title and help text, so all three show the same
                // question.
                _lblAwardsCanBeMadeByArticleGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAwardsCanBeMadeByArticleGen") { Controller = this, Id = "lblAwardsCanBeMadeByArticleGen", ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow8TdCell1, HelpText = awardsCanBeMadeByArticle_text, Title = awardsCanBeMadeByArticle_text, Text = awardsCanBeMadeByArticle_text };
                if (_lblAwardsCanBeMadeByArticleGen.Text is StringFormatValueWrapper)
                {
                    var sentence_3_values = new List<object>();
                    var lblAwardsCanBeMadeByArticleGen_text = _lblAwardsCanBeMadeByArticleGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in lblAwardsCanBeMadeByArticleGen_text.Values)
                        sentence_3_values.Add(new { Type = "", Value = value.HasValue ? value.Value : "" });
                    _lblAwardsCanBeMadeByArticleGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence_3_values);
                }
            }
        }
        /// <summary>
        /// Initialize 'fdsBiddingRulesP2Gen_tblDetail_trRow8_tdCell2'.
        /// </summary>
        public virtual void InitializeBiddingRulesP2GenDetailRow8Cell2Element()
        {
            if (_fdsBiddingRulesP2GenTblDetailTrRow8TdCell2 == null)
            {
                _fdsBiddingRulesP2GenTblDetailTrRow8TdCell2 = new MVCViewTableCell { Controller = this, Id = "fdsBiddingRulesP2Gen_tblDetail_trRow8_tdCell2", CssClass = "Field", ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow8 };
                _fdsBiddingRulesP2GenTblDetailTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // "Yes" is added before "No", which fixes their order inside the field cell.
                InitializeYes8GenElement();
                _fdsBiddingRulesP2GenTblDetailTrRow8TdCell2.ChildElements.Add(_spnYes8Gen);
                InitializeNo8GenElement();
                _fdsBiddingRulesP2GenTblDetailTrRow8TdCell2.ChildElements.Add(_spnNo8Gen);
            }
        }
        /// <summary>
        /// Initialize 'spnYes8Gen'.
        /// </summary>
        public virtual void InitializeYes8GenElement()
        {
            if (_spnYes8Gen == null)
            {
                var yes8_text = new StringValueWrapper("Yes");
                // Visible only when AcceptPartialAwards has a value and that value is true; the
                // delegate reads the model each time it is evaluated, so a later model change is
                // reflected.
                _spnYes8Gen = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnYes8Gen") { Controller = this, Id = "spnYes8Gen", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.AcceptPartialAwards.HasValue && Model.CurrentNotice.Value.AcceptPartialAwards.Value.Value), ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow8TdCell2, HelpText = yes8_text, Title = yes8_text, Text = yes8_text };
                if (_spnYes8Gen.Text is StringFormatValueWrapper)
                {
                    var sentence_3_values = new List<object>();
                    var spnYes8Gen_text = _spnYes8Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in spnYes8Gen_text.Values)
                        sentence_3_values.Add(new { Type = "", Value = value.HasValue ? value.Value : "" });
                    _spnYes8Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence_3_values);
                }
            }
        }
        /// <summary>
        /// Initialize 'spnNo8Gen'.
        /// </summary>
        public virtual void InitializeNo8GenElement()
        {
            if (_spnNo8Gen == null)
            {
                var no8_text = new StringValueWrapper("No");
                // Mirror of the "Yes" span: visible only when AcceptPartialAwards has a value and
                // that value is false, so the two spans never show together.
                _spnNo8Gen = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnNo8Gen") { Controller = this, Id = "spnNo8Gen", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.AcceptPartialAwards.HasValue && !Model.CurrentNotice.Value.AcceptPartialAwards.Value.Value), ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow8TdCell2, HelpText = no8_text, Title = no8_text, Text = no8_text };
                if (_spnNo8Gen.Text is StringFormatValueWrapper)
                {
                    var sentence_3_values = new List<object>();
                    var spnNo8Gen_text = _spnNo8Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in spnNo8Gen_text.Values)
                        sentence_3_values.Add(new { Type = "", Value = value.HasValue ? value.Value : "" });
                    _spnNo8Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence_3_values);
                }
            }
        }
        /// <summary>
        /// Initialize 'fdsBiddingRulesP2Gen_tblDetail_trRow8_tdCell3'.
        /// </summary>
        public virtual void InitializeBiddingRulesP2GenDetailRow8Cell3Element()
        {
            if (_fdsBiddingRulesP2GenTblDetailTrRow8TdCell3 == null)
            {
                // Like the row 7 validation cell, this one gets the Validation class and no
                // children.
                _fdsBiddingRulesP2GenTblDetailTrRow8TdCell3 = new MVCViewTableCell { Controller = this, Id = "fdsBiddingRulesP2Gen_tblDetail_trRow8_tdCell3", CssClass = "Validation", ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow8 };
            }
        }
    }
}
