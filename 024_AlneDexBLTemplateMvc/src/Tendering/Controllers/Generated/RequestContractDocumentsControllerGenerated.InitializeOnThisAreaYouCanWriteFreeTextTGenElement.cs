/*
 * Builds part of the request contract documents view on demand: the free-text label, the second
 * row of the external comments table, the editable text area and the read-only span for the
 * request's external comments, and the charging options fieldset. Each initializer creates its
 * element only while its backing field is null, and points the element at a parent read from
 * another field. It then builds children by calling the child initializers in order and registers
 * the element through AddViewElementInstance. Outside the ViewProcedure perspective the label and
 * text area are visible; in it, only the span is, so one comment control shows at a time.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ControlWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.FormHandlers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Behaviors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.Web;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Services.Models;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModels;
using AlneDex.Services.Marketplace.Contracts.ServiceContracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestContractDocumentsControllerGenerated : ProcedureDocumentControllerBase<RequestContractDocumentsModel>
    {
        /// <summary>
        /// Creates the instruction label above the external comments editor; the null check makes a
        /// second call do nothing.
        /// </summary>
        public virtual void InitializeOnThisAreaYouCanWriteFreeTextTGenElement()
        {
            if (_lblOnThisAreaYouCanWriteFreeTextTGen == null)
            {
                // One wrapper holds the sentence and is shared as help text, title and displayed
                // text, so the three stay identical.
                var titleValueWrapper = new StringValueWrapper(@"On this area you can write free text that you want to be seen by all suppliers");
                // ParentElement takes whatever the row 1 cell field holds at this moment, so that
                // cell should be initialized before this label or the label gets a null parent.
                _lblOnThisAreaYouCanWriteFreeTextTGen = new MVCViewLabel("BusinessLine.Tendering.RequestContractDocuments.lblOnThisAreaYouCanWriteFreeTextTGen") {
                    Controller = this,
                    Id = @"lblOnThisAreaYouCanWriteFreeTextTGen",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The delegate is evaluated each time visibility is asked for, so a
                        // perspective change after initialization still hides the label in
                        // ViewProcedure.
                        return !Equals(Model.CurrentPerspective, RequestContractDocumentsPerspectiveEnum.ViewProcedure);
                    })
                    , ParentElement = this._fdsExternalCommentsP2GenTblExternalCommentsTrRow1TdCell1,
                    HelpText = titleValueWrapper,
                    Title = titleValueWrapper,
                    Text = titleValueWrapper
                };
                // When Text is a format wrapper, each of its values becomes an entry with an empty
                // ValueName; a value without content contributes an empty string. The list is
                // serialized into the data-sentencevalues HTML attribute, e.g. two values "A" and
                // unset give two entries with ValueValue "A" and "".
                if (this._lblOnThisAreaYouCanWriteFreeTextTGen.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceTranslatorValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = this._lblOnThisAreaYouCanWriteFreeTextTGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceTranslatorValues.Add(new { ValueName = String.Empty, ValueValue = value.HasValue ? value.Value : String.Empty });
                    }
                    _lblOnThisAreaYouCanWriteFreeTextTGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceTranslatorValues);
                }
                // The key passed here is the name the element is registered under, separate from
                // its HTML Id.
                AddViewElementInstance("OnThisAreaYouCanWriteFreeTextTGen", this._lblOnThisAreaYouCanWriteFreeTextTGen);
            }
        }

        /// <summary>
        /// Builds the second table row and fills it with its single cell; the row is assigned
        /// before the cell initializer runs so the cell can read it as its parent.
        /// </summary>
        public virtual void InitializeExternalCommentsP2GenExternalCommentsRow2Element()
        {
            if (this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2 == null)
            {
                this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this, Id = @"fdsExternalCommentsP2Gen_tblExternalComments_trRow2", ParentElement = this._fdsExternalCommentsP2GenTblExternalComments
                };
                // The Cells collection must exist before the Add below, otherwise the Add would
                // dereference null.
                this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeExternalCommentsP2GenExternalCommentsRow2Cell2Element();
                this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2.Cells.Add(this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2);
                AddViewElementInstance("ExternalCommentsP2GenExternalCommentsRow2", this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2);
            }
        }

        /// <summary>
        /// Builds the cell holding both comment controls; the text area is added before the span,
        /// which fixes their child order.
        /// </summary>
        public virtual void InitializeExternalCommentsP2GenExternalCommentsRow2Cell2Element()
        {
            if (this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2 == null)
            {
                this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this, Id = @"fdsExternalCommentsP2Gen_tblExternalComments_trRow2_tdCell2", ParentElement = this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2
                };
                // The cell is assigned to its field before its children are initialized, because
                // both children read that field as their ParentElement.
                this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeExternalCommentsGenElement();
                this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2.ChildElements.Add(this._txaExternalCommentsGen);
                this.InitializeExternalCommentsP2GenExternalCommentsRow2Cell2ExternalCommentsTextElement();
                this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2.ChildElements.Add(this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2SpnExternalCommentsText);
                AddViewElementInstance("ExternalCommentsP2GenExternalCommentsRow2Cell2", this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2);
            }
        }

        /// <summary>
        /// Builds the editable comments box bound to the request's ExternalComments node.
        /// </summary>
        public virtual void InitializeExternalCommentsGenElement()
        {
            if (this._txaExternalCommentsGen == null)
            {
                // An empty string wrapper is used as both help text and title, so the box carries
                // no tooltip text of its own.
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper(@"");
                this._txaExternalCommentsGen = new MVCViewTextArea("BusinessLine.Tendering.RequestContractDocuments.txaExternalCommentsGen")
                {
                    Controller = this, Id = @"txaExternalCommentsGen", Name = @"txaExternalCommentsGen"
                    , ValueNode = () =>
                    {
                        // ValueNode is a deferred lookup that runs whenever it is invoked, whereas
                        // Value below reads the node once, during construction.
                        return Model.CurrentRequest.Value.ExternalComments;
                    }
                    , IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return !Equals(Model.CurrentPerspective, RequestContractDocumentsPerspectiveEnum.ViewProcedure);
                    })
                    , ParentElement = this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2,
                    HelpText = helpTextValueWrapper,
                    Title = helpTextValueWrapper,
                    Value = Model.CurrentRequest.Value.ExternalComments,
                    MaxLength = 4000,
                    ValueMode = RenderValueMode.IncludeHtml,
                    AllowHtmlContent = true,
                    Rows = new ShortValueWrapper((short)6)
                };
                // The node id is attached only when a request exists and its comments node is
                // present and enabled; otherwise the node keeps whatever id it had.
                if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.ExternalComments != null && this.Model.CurrentRequest.Value.ExternalComments.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.ExternalComments);
                    nodeId.Name = "txaExternalCommentsGen";
                    // The span initializer writes to this same NodeId. In the cell initializer it
                    // runs after this method, so its name is the one left on the node.
                    this.Model.CurrentRequest.Value.ExternalComments.NodeId = nodeId;
                }
                AddViewElementInstance("ExternalCommentsGen", this._txaExternalCommentsGen);
            }
        }

        /// <summary>
        /// Builds the read-only span that shows the comments in the ViewProcedure perspective, the
        /// mirror of the text area's visibility rule.
        /// </summary>
        public virtual void InitializeExternalCommentsP2GenExternalCommentsRow2Cell2ExternalCommentsTextElement()
        {
            if (this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2SpnExternalCommentsText == null)
            {
                this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2SpnExternalCommentsText = new MVCViewSpan(null)
                {
                    Controller = this, Id = @"fdsExternalCommentsP2Gen_tblExternalComments_trRow2_tdCell2_spnExternalCommentsText"
                    , ValueNode = () =>
                    {
                        return Model.CurrentRequest.Value.ExternalComments;
                    }
                    , IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return Equals(Model.CurrentPerspective, RequestContractDocumentsPerspectiveEnum.ViewProcedure);
                    })
                    , ParentElement = this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2
                };
                // Text is the comments node when the request exists and the node has a value, and
                // null otherwise, so an empty comment leaves the span without text.
                _fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2SpnExternalCommentsText.Text = (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.ExternalComments.HasValue) ? Model.CurrentRequest.Value.ExternalComments : null;
                // Same format-wrapper serialization as for the label, here applied to the comments
                // node when it is a format wrapper.
                if (this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2SpnExternalCommentsText.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceTranslatorValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2SpnExternalCommentsText.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceTranslatorValues.Add(new { ValueName = String.Empty, ValueValue = value.HasValue ? value.Value : String.Empty });
                    }
                    _fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2SpnExternalCommentsText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceTranslatorValues);
                }
                // Overwrites the node id set by the text area, under the same enabled-node guard,
                // so the identifier names this span.
                if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.ExternalComments != null && this.Model.CurrentRequest.Value.ExternalComments.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.ExternalComments);
                    nodeId.Name = "fdsExternalCommentsP2Gen_tblExternalComments_trRow2_tdCell2_spnExternalCommentsText";
                    this.Model.CurrentRequest.Value.ExternalComments.NodeId = nodeId;
                }
                AddViewElementInstance("ExternalCommentsP2GenExternalCommentsRow2Cell2ExternalCommentsText", this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2SpnExternalCommentsText);
            }
        }

        /// <summary>
        /// Builds the charging options fieldset and its table; the fieldset's parent is read from
        /// the form's contract documents field at construction.
        /// </summary>
        public virtual void InitializeChargingOptionsP2GenElement()
        {
            if (this._fdsChargingOptionsP2Gen == null)
            {
                this._fdsChargingOptionsP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.RequestContractDocuments.fdsChargingOptionsP2Gen")
                {
                    Controller = this, Id = @"fdsChargingOptionsP2Gen"
                    , IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The fieldset's visibility follows the IsVisible flag of the
                        // DocumentList's IsPaid node and is re-read on each check, so hiding that
                        // node hides the whole fieldset.
                        return (Model.DocumentList.Value.IsPaid).IsVisible;
                    })
                    , ParentElement = this._frmContractDocumentsDivContractDocumentsField
                    , SentenceCode = @"BusinessLine.Tendering.RequestContractDocuments.fdsChargingOptionsP2Gen"
                };
                // The legend is a fixed string wrapper, while SentenceCode above carries the code
                // for a translated sentence.
                this._fdsChargingOptionsP2Gen.Legend = new StringValueWrapper("Charging Options");
                this._fdsChargingOptionsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table initializer runs after the ChildElements collection exists and after
                // the fieldset is assigned, so the table can be added and can refer to its parent.
                this.InitializeChargingOptionsP2GenTableChargingOptionsElement();
                this._fdsChargingOptionsP2Gen.ChildElements.Add(this._fdsChargingOptionsP2GenTblTableChargingOptions);
                AddViewElementInstance("ChargingOptionsP2Gen", this._fdsChargingOptionsP2Gen);
            }
        }
    }
}
