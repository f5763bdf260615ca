/*
 * Builds the per-row cells of the needs grid. Each method takes the column element, the row's
 * value node and the row index, creates one span or line break parented to that column, and
 * returns it. Ids end with the row index so rows do not collide. The SME columns pair a value span
 * (Span1) with a dash placeholder (Span2), and both choose visibility through delegates that read
 * the row when evaluated. Value spans also tag their enabled data node with a NodeId named after
 * the span id. These methods store nothing in fields, so every call builds a new element.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Commands;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.SessionManagement;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Cache;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Community.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// Base controller for the supplier's edit screen of an annual purchasing plan. It builds the
	/// per-row grid cells of the needs grid.
	/// </summary>
	public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel> 
	{

        #region Elements
        /// <summary>
        /// Builds the dash placeholder in the tender SME column. It shows only when the row has no
        /// tender SME flag.
        /// </summary>
        public virtual MVCViewSpan InitializeGridNeedTenderAssociatedToSMEsSpan2Element(MVCViewElement gridNeedTenderAssociatedToSMEsColumnColumn, NeedsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
        {
            // _element is the reference that gets returned; the format-argument check runs on it
            // only after the span is fully built.
            MVCViewSpan _element;
            // Assigned inside the initializer so that HelpText, Title and Text all share one "-"
            // wrapper instance.
            StringValueWrapper _lobriretoble21;
            // Every id ends with the row index, so ids stay unique across rows. For row 3 this
            // gives "spnGridNeedTenderAssociatedToSMEsSpan2_3".
            MVCViewSpan _lobriretoble20 = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridNeedTenderAssociatedToSMEsSpan2@")
            {
                 Controller = this,         
                 Id = string.Format("spnGridNeedTenderAssociatedToSMEsSpan2_{0}", rowIdxTempNeedsGrid),
                 IsVisible = new DelegateValueWrapper< System.Nullable<System.Boolean> >(() => item.Value.TenderAssociatedToSMEs == null || !item.Value.TenderAssociatedToSMEs.HasValue),
                 ParentElement = gridNeedTenderAssociatedToSMEsColumnColumn,
                 HelpText = (_lobriretoble21=new StringValueWrapper("-")),
                 Title = _lobriretoble21,Text = _lobriretoble21,
            };
            // Only format-string text carries arguments for the client. Each argument becomes an
            // entry with an empty name, and a missing value is sent as "".
            _element = _lobriretoble20;if (_element.Text is StringFormatValueWrapper)
                {
                   List<object> formatValues = new List<object>();
                  StringFormatValueWrapper wrapper = _element.Text as StringFormatValueWrapper;
                  // The argument list follows the order of wrapper.Values and has one entry per
                  // value, so the client receives the arguments by position.
                  foreach (IValueWrapper<string> valueWrapper in wrapper.Values)
                     formatValues.Add(new { name = "", value = valueWrapper.HasValue ? valueWrapper.Value : ""});

                   // The list is serialized with the HTML-attribute helper, so it can sit inside
                   // the span's attribute value.
                   _element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
            // The element is returned without being stored, so each call for the same row index
            // yields a separate span.
            return _element;
        }
        /// <summary>
        /// Builds the Yes/No cell for whether the lots are reserved for small businesses. Its
        /// partner, Span2, shows the dash when the flag has no value.
        /// </summary>
        public virtual MVCViewSpan InitializeGridNeedLotsAssociatedToSMEsSpan1Element(MVCViewElement gridNeedLotsAssociatedToSMEsColumnColumn, NeedsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
        {
            MVCViewSpan _element;
            // Built without a sentence code, unlike the dash spans. Text is fixed here: a flag
            // holding true gets a translator wrapper keyed "Global.Actions.Yes" with "Yes" as its
            // default, false gets the "No" pair, and a missing row or flag value leaves Text null.
            // Visibility, in contrast, is a delegate read at render time.
            MVCViewSpan _lobriretoble22 = new MVCViewSpan()
            {
                 Controller = this,         
                 Id = string.Format("spnGridNeedLotsAssociatedToSMEsSpan1_{0}", rowIdxTempNeedsGrid),
                    ValueNode = () => item.Value.LotsAssociatedToSMEs,
                 IsVisible = new DelegateValueWrapper< System.Nullable<System.Boolean> >(() => item.Value.LotsAssociatedToSMEs != null && !object.Equals(item.Value.LotsAssociatedToSMEs, "")),
                 ParentElement = gridNeedLotsAssociatedToSMEsColumnColumn,
                 Text = (!item.HasValue || !item.Value.LotsAssociatedToSMEs.HasValue ? null : (item.Value.LotsAssociatedToSMEs.Value.Value ? (IValueWrapper<string>) new TranslatorValueWrapper() { ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.SCREEN_MENU, DefaultValue = new StringValueWrapper("Yes") } : (IValueWrapper<string>) new TranslatorValueWrapper() { ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.SCREEN_MENU, DefaultValue = new StringValueWrapper("No") })),
            };
            // This is the same format-argument pass as in the dash spans; it does anything only
            // when Text is a StringFormatValueWrapper.
            _element = _lobriretoble22;if (_element.Text is StringFormatValueWrapper)
                {
                   List<object> formatValues = new List<object>();
                  StringFormatValueWrapper wrapper = _element.Text as StringFormatValueWrapper;
                  foreach (IValueWrapper<string> valueWrapper in wrapper.Values)
                     formatValues.Add(new { name = "", value = valueWrapper.HasValue ? valueWrapper.Value : ""});

                   _element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }if (item.HasValue && item.Value.LotsAssociatedToSMEs != null && item.Value.LotsAssociatedToSMEs.IsEnabled)
                  {
                     // The flag node is tagged only when the row exists and the node is present
                     // and enabled; a disabled node keeps whatever NodeId it already had.
                     MVCViewElementNodeIdentifier identifier;
                     identifier = new MVCViewElementNodeIdentifier(item.Value.LotsAssociatedToSMEs);
                     // The name is built with the same format string as the span Id, so for row 0
                     // both are "spnGridNeedLotsAssociatedToSMEsSpan1_0". Changing one format
                     // without the other would break the link between node and element.
                     identifier.Name = string.Format("spnGridNeedLotsAssociatedToSMEsSpan1_{0}", rowIdxTempNeedsGrid);
                     // Assigning replaces any earlier NodeId, so if spans are built twice for one
                     // node, the node points at the last one.
                     item.Value.LotsAssociatedToSMEs.NodeId = identifier;
                  }
            return _element;
        }
        /// <summary>
        /// Dash placeholder for the lots SME column, following the same rules as the tender
        /// placeholder.
        /// </summary>
        public virtual MVCViewSpan InitializeGridNeedLotsAssociatedToSMEsSpan2Element(MVCViewElement gridNeedLotsAssociatedToSMEsColumnColumn, NeedsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
        {
            MVCViewSpan _element;
            StringValueWrapper _lobriretoble24;
            // Follows the tender placeholder: the sentence code ends in "@", and the visibility
            // delegate is true when the flag node is null or holds no value.
            MVCViewSpan _lobriretoble23 = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridNeedLotsAssociatedToSMEsSpan2@")
            {
                 Controller = this,         
                 Id = string.Format("spnGridNeedLotsAssociatedToSMEsSpan2_{0}", rowIdxTempNeedsGrid),
                 IsVisible = new DelegateValueWrapper< System.Nullable<System.Boolean> >(() => item.Value.LotsAssociatedToSMEs == null || !item.Value.LotsAssociatedToSMEs.HasValue),
                 ParentElement = gridNeedLotsAssociatedToSMEsColumnColumn,
                 HelpText = (_lobriretoble24=new StringValueWrapper("-")),
                 Title = _lobriretoble24,Text = _lobriretoble24,
            };
            // Text is the shared StringValueWrapper, so the format block is skipped unless Text is
            // later replaced with a format wrapper.
            _element = _lobriretoble23;if (_element.Text is StringFormatValueWrapper)
                {
                   List<object> formatValues = new List<object>();
                  StringFormatValueWrapper wrapper = _element.Text as StringFormatValueWrapper;
                  foreach (IValueWrapper<string> valueWrapper in wrapper.Values)
                     formatValues.Add(new { name = "", value = valueWrapper.HasValue ? valueWrapper.Value : ""});

                   _element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
            // Returned like Span1, so the caller receives both spans of the lots column
            // separately.
            return _element;
        }
        /// <summary>
        /// Builds the responsible contact's name cell. It shows only when a name node exists and is
        /// not equal to "".
        /// </summary>
        public virtual MVCViewSpan InitializeGridNeedResponsableContactNameSpanElement(MVCViewElement gridNeedResponsableContactsColumnColumn, NeedsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
        {
            MVCViewSpan _element;
            // Text is the ContactName node itself when both the row and the name value exist, and
            // null otherwise. The ValueNode lambda reads item.Value without checking HasValue, so
            // the row must exist whenever that lambda is evaluated.
            MVCViewSpan _lobriretoble25 = new MVCViewSpan()
            {
                 Controller = this,         
                 Id = string.Format("spnGridNeedResponsableContactNameSpan_{0}", rowIdxTempNeedsGrid),
                    ValueNode = () => item.Value.ContactName,
                 IsVisible = new DelegateValueWrapper< System.Nullable<System.Boolean> >(() => item.Value.ContactName != null && !object.Equals((object)item.Value.ContactName, "")),
                 ParentElement = gridNeedResponsableContactsColumnColumn,
                 Text = (!item.HasValue || !item.Value.ContactName.HasValue ? null : item.Value.ContactName),
            };
            _element = _lobriretoble25;if (_element.Text is StringFormatValueWrapper)
                {
                   List<object> formatValues = new List<object>();
                  StringFormatValueWrapper wrapper = _element.Text as StringFormatValueWrapper;
                  foreach (IValueWrapper<string> valueWrapper in wrapper.Values)
                     formatValues.Add(new { name = "", value = valueWrapper.HasValue ? valueWrapper.Value : ""});

                   _element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }if (item.HasValue && item.Value.ContactName != null && item.Value.ContactName.IsEnabled)
                  {
                     // The contact-name node is tagged only when it is present and enabled, and a
                     // row with no value is skipped. This mirrors the lots flag.
                     MVCViewElementNodeIdentifier identifier;
                     identifier = new MVCViewElementNodeIdentifier(item.Value.ContactName);
                     // The name matches the span Id; for row 2 it is
                     // "spnGridNeedResponsableContactNameSpan_2".
                     identifier.Name = string.Format("spnGridNeedResponsableContactNameSpan_{0}", rowIdxTempNeedsGrid);
                     item.Value.ContactName.NodeId = identifier;
                  }
            // The delegates capture item, so visibility is evaluated against the row's current
            // ContactName when the span is rendered.
            return _element;
        }
        /// <summary>
        /// Builds the line break after the contact name. It uses the same visibility test as the
        /// name span, so the break never shows without a name.
        /// </summary>
        public virtual MVCViewBreakline InitializeGridNeedResponsableContactsColumnbrkgridneed1Element(MVCViewElement gridNeedResponsableContactsColumnColumn, NeedsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
        {
            // A line break has no text or value node, so this method has no format-argument pass
            // and no NodeId tagging.
            MVCViewBreakline _element;
            // The id follows its own pattern with a "brk" segment and the row suffix; for row 0 it
            // is "tdGridNeedResponsableContactsColumn_brkbrkgridneed1_0".
            MVCViewBreakline _lobriretoble26 = new MVCViewBreakline()
            {
                 Controller = this,         
                 Id = string.Format("tdGridNeedResponsableContactsColumn_brkbrkgridneed1_{0}", rowIdxTempNeedsGrid),
                 IsVisible = new DelegateValueWrapper< System.Nullable<System.Boolean> >(() => item.Value.ContactName != null && !object.Equals((object)item.Value.ContactName, "")),
                 ParentElement = gridNeedResponsableContactsColumnColumn,
            };
            _element = _lobriretoble26;
            // Because its visibility delegate repeats the name span's test, the break and the name
            // appear or disappear together for a given row.
            return _element;
        }
        #endregion
	}
}
