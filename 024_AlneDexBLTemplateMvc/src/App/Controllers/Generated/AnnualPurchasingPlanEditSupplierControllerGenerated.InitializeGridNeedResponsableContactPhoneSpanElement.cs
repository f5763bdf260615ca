/*
 * Builds the per-row view elements for a contacts column in a needs grid: a phone span, a line
 * break, an email span, and a "-" placeholder span. Each Initialize method receives the parent
 * column element, the row's result-set node and the row index, and returns a new element whose Id
 * ends in that row index so rows stay distinct. Visibility is a deferred delegate over the row's
 * nodes, so it reflects the node state when the framework evaluates it rather than when the
 * element is built. The phone and email spans also stamp a node identifier back onto the model
 * node, tying model and element together by the same row-specific name.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.Controllers;
using AlneDex.Mvc.Community.App.Models.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase.Pages;
using System;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Generated code, do not change manually!
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
    { 

        /// <summary>
        /// generated
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridNeedResponsableContactPhoneSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridNeedResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
        {
            // The span is created fresh for every call, so each grid row gets its own element
            // instance, owned by the column passed in.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan gridNeedResponsableContactPhoneSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            gridNeedResponsableContactPhoneSpan.Controller = this;
            // The row index keeps Ids unique across rows, e.g. row 3 yields
            // "spnGridNeedResponsableContactPhoneSpan_3"; the same string is reused for the node
            // identifier below and must stay in step with it.
            gridNeedResponsableContactPhoneSpan.Id = string.Format("spnGridNeedResponsableContactPhoneSpan_{0}", rowIdxTempNeedsGrid);
            // The delegate captures item, so it returns whatever ContactPhone node the row holds
            // at the time it is invoked.
            gridNeedResponsableContactPhoneSpan.ValueNode = 
            () =>
            { return ((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactPhone; };
            // Visible when the ContactPhone node is non-null and object.Equals against "" is
            // false; that comparison goes through the node's own Equals. Unlike the Text line
            // below, this lambda does not test item.HasValue before reading item.Value.
            gridNeedResponsableContactPhoneSpan.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
            () => 
            { return ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactPhone)!= null  &&  !object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactPhone), ""); });
            // Links the span to the contacts column it belongs to; the break and email elements
            // use the same parent.
            gridNeedResponsableContactPhoneSpan.ParentElement = gridNeedResponsableContactsColumnColumn;

            // Text is the phone node only when both the row and the node report HasValue;
            // otherwise it is null, so a row without data renders no phone text.
            gridNeedResponsableContactPhoneSpan.Text = item.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactPhone).HasValue ? ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactPhone) : null;
            // Only when Text is a format wrapper are its argument values copied into an HTML
            // attribute; for any other Text value, including null, no attribute is added.
            if (gridNeedResponsableContactPhoneSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> sentenceValuesForgridNeedResponsableContactPhoneSpan = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfwgridNeedResponsableContactPhoneSpan = gridNeedResponsableContactPhoneSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(var val in sfwgridNeedResponsableContactPhoneSpan.Values)
                {
                    // Each value becomes a pair with an empty Key, and a value without HasValue is
                    // replaced by an empty string, so the list always has one entry per wrapper
                    // value in the same order.
                    sentenceValuesForgridNeedResponsableContactPhoneSpan.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                }
                // The collected pairs are serialized into the data-sentencevalues attribute of
                // this span.
                gridNeedResponsableContactPhoneSpan.Attributes["data-sentencevalues"] = sentenceValuesForgridNeedResponsableContactPhoneSpan.SerializeToHtmlAttribute();
            }

            // All three checks are needed: item.HasValue before item.Value is read, a null test
            // before IsEnabled is read, and IsEnabled so that a disabled phone node is left
            // without an identifier.
            if(item.HasValue && ((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactPhone != null  && ((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactPhone.IsEnabled)
            {
                // The identifier is built from the ContactPhone node itself, then assigned to that
                // node's NodeId, so the node ends up referencing an identifier that wraps it.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodegridNeedResponsableContactPhoneSpanid = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactPhone);
                // The name uses the same format and row index as the span Id above, so the node
                // and the element are identified by one string.
                nodegridNeedResponsableContactPhoneSpanid.Name = string.Format("spnGridNeedResponsableContactPhoneSpan_{0}", rowIdxTempNeedsGrid);
                ((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactPhone.NodeId = nodegridNeedResponsableContactPhoneSpanid;
            }
            // The caller receives the fully configured span; nothing is added to the parent here
            // beyond the ParentElement reference.
            return gridNeedResponsableContactPhoneSpan;
        }

        /// <summary>
        /// generated
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeGridNeedResponsableContactsColumnbrkgridneed2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridNeedResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
        {
            // The break separates the phone entry from the next element in the contacts column of
            // the same row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline gridNeedResponsableContactsColumnbrkgridneed2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
            gridNeedResponsableContactsColumnbrkgridneed2.Controller = this;
            // Id pattern differs from the spans, e.g. row 0 yields
            // "tdGridNeedResponsableContactsColumn_brkbrkgridneed2_0".
            gridNeedResponsableContactsColumnbrkgridneed2.Id = string.Format("tdGridNeedResponsableContactsColumn_brkbrkgridneed2_{0}", rowIdxTempNeedsGrid);
            // Uses the exact visibility rule of the phone span, so the break appears only when a
            // phone is shown and vanishes with it.
            gridNeedResponsableContactsColumnbrkgridneed2.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
            () => 
            { return ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactPhone)!= null  &&  !object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactPhone), ""); });
            gridNeedResponsableContactsColumnbrkgridneed2.ParentElement = gridNeedResponsableContactsColumnColumn;
            return gridNeedResponsableContactsColumnbrkgridneed2;
        }

        /// <summary>
        /// generated
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridNeedResponsableContactEmailSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridNeedResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan gridNeedResponsableContactEmailSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            gridNeedResponsableContactEmailSpan.Controller = this;
            // Same scheme as the phone span, with Email in the Id, e.g. row 3 yields
            // "spnGridNeedResponsableContactEmailSpan_3".
            gridNeedResponsableContactEmailSpan.Id = string.Format("spnGridNeedResponsableContactEmailSpan_{0}", rowIdxTempNeedsGrid);
            gridNeedResponsableContactEmailSpan.ValueNode = 
            () =>
            { return ((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactEmail; };
            // Visible when the ContactEmail node is non-null and not equal to "" by the node's
            // Equals, independent of whether a phone is shown.
            gridNeedResponsableContactEmailSpan.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
            () => 
            { return ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactEmail)!= null  &&  !object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactEmail), ""); });
            gridNeedResponsableContactEmailSpan.ParentElement = gridNeedResponsableContactsColumnColumn;

            // Text is the email node only when the row and the node both have a value, and null
            // otherwise.
            gridNeedResponsableContactEmailSpan.Text = item.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactEmail).HasValue ? ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactEmail) : null;
            // As for the phone span, the attribute is written only when Text is a format wrapper.
            if (gridNeedResponsableContactEmailSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> sentenceValuesForgridNeedResponsableContactEmailSpan = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfwgridNeedResponsableContactEmailSpan = gridNeedResponsableContactEmailSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(var val in sfwgridNeedResponsableContactEmailSpan.Values)
                {
                    // Missing values become empty strings, so every wrapper value yields exactly
                    // one pair with an empty Key.
                    sentenceValuesForgridNeedResponsableContactEmailSpan.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                }
                gridNeedResponsableContactEmailSpan.Attributes["data-sentencevalues"] = sentenceValuesForgridNeedResponsableContactEmailSpan.SerializeToHtmlAttribute();
            }

            // Guards item.HasValue, then a non-null ContactEmail before IsEnabled, so the
            // identifier is attached only to an enabled email node.
            if(item.HasValue && ((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactEmail != null  && ((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactEmail.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodegridNeedResponsableContactEmailSpanid = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactEmail);
                // Name matches the email span Id for the same row, keeping node and element
                // paired.
                nodegridNeedResponsableContactEmailSpanid.Name = string.Format("spnGridNeedResponsableContactEmailSpan_{0}", rowIdxTempNeedsGrid);
                ((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactEmail.NodeId = nodegridNeedResponsableContactEmailSpanid;
            }
            return gridNeedResponsableContactEmailSpan;
        }

        /// <summary>
        /// generated
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridNeedResponsableContactsSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridNeedResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
        {
            // One wrapper holding "-" is shared by HelpText, Title and Text below, so all three
            // show the same placeholder.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelMessageAsValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            // This span is constructed with a fixed key string, unlike the phone and email spans,
            // which use the parameterless constructor.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan gridNeedResponsableContactsSpan2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridNeedResponsableContactsSpan2@");
            gridNeedResponsableContactsSpan2.Controller = this;
            gridNeedResponsableContactsSpan2.Id = string.Format("spnGridNeedResponsableContactsSpan2_{0}", rowIdxTempNeedsGrid);
            // Visible only when ContactName, ContactPhone and ContactEmail are each null or equal
            // to ""; a single non-empty field among the three hides the placeholder. With an empty
            // name, empty phone and a set email, the email span shows and this span stays hidden.
            gridNeedResponsableContactsSpan2.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
            () => 
            { return (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactName)== null  ||  object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactName), "")) && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactPhone)== null  ||  object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactPhone), "")) && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactEmail)== null  ||  object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryResultSetModelGenerated)item.Value).ContactEmail), "")); });
            gridNeedResponsableContactsSpan2.ParentElement = gridNeedResponsableContactsColumnColumn;
            // HelpText and Title receive the same wrapper instance as Text rather than separate
            // copies.
            gridNeedResponsableContactsSpan2.HelpText = labelMessageAsValueWrapper;
            gridNeedResponsableContactsSpan2.Title = labelMessageAsValueWrapper;

            gridNeedResponsableContactsSpan2.Text = labelMessageAsValueWrapper;
            // Text here is the "-" string wrapper; the branch copies values into the attribute
            // only if Text is a format wrapper.
            if (gridNeedResponsableContactsSpan2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> sentenceValuesForgridNeedResponsableContactsSpan2 = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfwgridNeedResponsableContactsSpan2 = gridNeedResponsableContactsSpan2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(var val in sfwgridNeedResponsableContactsSpan2.Values)
                {
                    // Values without HasValue become empty strings, and each pair gets an empty
                    // Key.
                    sentenceValuesForgridNeedResponsableContactsSpan2.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                }
                gridNeedResponsableContactsSpan2.Attributes["data-sentencevalues"] = sentenceValuesForgridNeedResponsableContactsSpan2.SerializeToHtmlAttribute();
            }
            // Unlike the phone and email spans, no node identifier is attached here, since this
            // span is bound to no model node.
            return gridNeedResponsableContactsSpan2;
        }


    }
}
