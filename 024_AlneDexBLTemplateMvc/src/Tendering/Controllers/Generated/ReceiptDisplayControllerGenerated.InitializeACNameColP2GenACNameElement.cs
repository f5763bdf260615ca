/*
 * Builds view elements for a receipt display screen: per-row spans that show an attachment's name,
 * with or without VAT, and its description, plus a table row, a cell and a field set for the jury
 * list section. The row spans are created anew on each call, and their ids end with the row index
 * so that each row gets distinct ids. The row, cell and field set are kept in controller fields
 * and built only while their field is still null, so later calls reuse them. Visibility is bound
 * through delegates to the model flags DisplayVAT and HasJuryList, which are read when visibility
 * is evaluated rather than when the element is built. Each container method calls its child's
 * initializer before adding the child field, so the field is already filled when it is added.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using AlneDex.DataSheetManager.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Reporting.Models;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using System;
using System.Web;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel>
{
    /// <summary>
    /// Creates the name span for one attachment row, shown when the model's DisplayVAT flag is
    /// true.
    /// </summary>
    public virtual MVCViewSpan InitializeACNameColP2GenACNameElement(MVCViewElement aCNameColColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxACG)
    {
        // Text wraps one format value that pairs the name with the VAT, or with the literal "N/A"
        // when VAT is null or has no value. For example, a name "Receipt" with no VAT would fill
        // the pattern as "Receipt | N/A ".
        MVCViewSpan result = new MVCViewSpan
        {
            Controller = this,
            Id = string.Format("tdACNameColP2Gen_spnACName_{0}", rowIdxACG),
            IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayVAT.Value.Value),
            ParentElement = aCNameColColumn,
            Text = new StringBuilderValueWrapper
            {
                Values = new CustomList<IValueWrapper<string>>()
                {
                    (
                        (item.Value.VAT != null && item.Value.VAT.HasValue)
                        ?
                        (IValueWrapper<string>)
                        (
                            new StringFormatValueWrapper
                            {
                                FormatString = new StringValueWrapper("{0} | {1} "),
                                Values = new CustomList<IValueWrapper<string>>()
                                {
                                    item.Value.Name,
                                    item.Value.VAT
                                }
                            }
                        )
                        :
                        (IValueWrapper<string>)
                        (
                            new StringFormatValueWrapper
                            {
                                FormatString = new StringValueWrapper("{0} | {1} "),
                                Values = new CustomList<IValueWrapper<string>>()
                                {
                                    item.Value.Name,
                                    new StringValueWrapper("N/A")
                                }
                            }
                        )
                    )
                }
            }
        };

        // The attribute below is written only when the runtime type of Text is a
        // StringFormatValueWrapper. Text here is assigned a StringBuilderValueWrapper, so the
        // outcome depends on how that type relates to the format wrapper.
        if (result.Text is StringFormatValueWrapper)
        {
            List<object> sentenceValues = new List<object>();
            StringFormatValueWrapper formatText = result.Text as StringFormatValueWrapper;
            foreach (IValueWrapper<string> value in formatText.Values)
            {
                // Each format value becomes one sentence entry with empty part text. A value that
                // has no value is recorded as an empty string, so the list keeps the same length
                // and order as the format values.
                sentenceValues.Add(new
                {
                    SentencePartText = String.Empty,
                    SentenceValueStrings = value.HasValue ? value.Value : String.Empty
                });
            }
            // The list is serialized to JSON for an HTML attribute and stored as
            // data-sentencevalues, holding one entry per format value.
            result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
        }

        return result;
    }
    /// <summary>
    /// Creates the name-only span for one attachment row. Its visibility delegate is the negation
    /// of the one on the VAT span, so for a given DisplayVAT value exactly one of the two spans
    /// shows.
    /// </summary>
    public virtual MVCViewSpan InitializeACNameColP2GenACNameEmptyElement(MVCViewElement aCNameColColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxACG)
    {
        MVCViewSpan result = new MVCViewSpan
        {
            Controller = this,
            Id = string.Format("tdACNameColP2Gen_spnACNameEmpty_{0}", rowIdxACG),
            IsVisible = new DelegateValueWrapper<bool?>(() => !Model.DisplayVAT.Value.Value),
            ParentElement = aCNameColColumn,
            Text = new StringFormatValueWrapper
            {
                FormatString = new StringValueWrapper("{0}"),
                Values = new CustomList<IValueWrapper<string>>()
                {
                    item.Value.Name
                }
            }
        };

        // Text was just set to a StringFormatValueWrapper, so this branch runs. The single entry
        // is built straight from Name instead of looping over the format values.
        if (result.Text is StringFormatValueWrapper)
        {
            List<object> sentenceValues = new List<object>
            {
                new
                {
                    // Name.Value is converted with ToString, and a name with no value gives an
                    // empty string.
                    SentencePartText = String.Empty,
                    SentenceValueStrings = item.Value.Name.HasValue ? item.Value.Name.Value.ToString() : String.Empty
                }
            };
            result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
        }

        return result;
    }
    /// <summary>
    /// Creates the description span for one attachment row. ValueNode is a delegate, so the span
    /// reads the row's Description node each time it asks for it.
    /// </summary>
    public virtual MVCViewSpan InitializeACDescriptionColP2GenACDescriptionElement(MVCViewElement aCDescriptionColColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxACG)
    {
        // Text is the Description node only when both the row item and its description have
        // values. Otherwise it is null, which fails the type check below, so no sentence attribute
        // is written.
        MVCViewSpan result = new MVCViewSpan
        {
            Controller = this,
            Id = string.Format("tdACDescriptionColP2Gen_spnACDescription_{0}", rowIdxACG),
            ValueNode = () => item.Value.Description,
            ParentElement = aCDescriptionColColumn,
            Text = (item.HasValue && item.Value.Description.HasValue) ? item.Value.Description : null
        };

        if (result.Text is StringFormatValueWrapper)
        {
            List<object> sentenceValues = new List<object>();
            StringFormatValueWrapper formatText = result.Text as StringFormatValueWrapper;
            foreach (IValueWrapper<string> value in formatText.Values)
            {
                sentenceValues.Add(new
                {
                    SentencePartText = String.Empty,
                    SentenceValueStrings = value.HasValue ? value.Value : String.Empty
                });
            }
            result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
        }

        // For an enabled description, the model node receives an identifier whose Name equals the
        // span id. This changes the item passed in and links its Description node to this span.
        if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
        {
            MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
            nodeId.Name = string.Format("tdACDescriptionColP2Gen_spnACDescription_{0}", rowIdxACG);
            item.Value.Description.NodeId = nodeId;
        }

        return result;
    }
    /// <summary>
    /// Builds the jury list table row on the first call and keeps it in its field, so repeat calls
    /// do nothing. The row is shown only while the model's HasJuryList flag is true.
    /// </summary>
    public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11JLElement()
    {
        if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11JL == null)
        {
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11JL = new MVCViewTableRow
            {
                Controller = this,
                Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11JL",
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasJuryList.Value.Value),
                ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation,
                Cells = new MVCViewTableCellCollection()
            };

            // The cell initializer must run before the Add call, because the call fills the cell
            // field that is then added to this row's cells.
            InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11JLTableActionAndDocumentInformationRow10Cell1JLElement();
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11JL.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11JLTdTableActionAndDocumentInformationRow10Cell1JL);
        }
    }
    /// <summary>
    /// Builds the row's single cell on the first call, styled with the "Field" CSS class. It spans
    /// two columns and holds the jury list field set as its child.
    /// </summary>
    public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11JLTableActionAndDocumentInformationRow10Cell1JLElement()
    {
        if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11JLTdTableActionAndDocumentInformationRow10Cell1JL == null)
        {
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11JLTdTableActionAndDocumentInformationRow10Cell1JL = new MVCViewTableCell
            {
                Controller = this,
                Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11JL_tdTableActionAndDocumentInformationRow10Cell1JL",
                CssClass = "Field",
                ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11JL
            };

            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11JLTdTableActionAndDocumentInformationRow10Cell1JL.ColumnSpan = new IntValueWrapper(2);
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11JLTdTableActionAndDocumentInformationRow10Cell1JL.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The field set initializer must run first so that its field is filled before it is
            // added to the cell's children.
            InitializeJLFSP2GenElement();
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11JLTdTableActionAndDocumentInformationRow10Cell1JL.ChildElements.Add(_fdsJLFSP2Gen);
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11JLTdTableActionAndDocumentInformationRow10Cell1JL.ColumnSpan = new IntValueWrapper(2);
        }
    }
    /// <summary>
    /// Builds the jury list field set on the first call, placed inside the cell built above.
    /// </summary>
    public virtual void InitializeJLFSP2GenElement()
    {
        if (_fdsJLFSP2Gen == null)
        {
            // One wrapper instance is shared as the help text, title and legend. SentenceCode
            // gives the key used for the help text sentence.
            StringValueWrapper jLFSP2GenStringValueWrapper = new StringValueWrapper("Jury Openning List");
            _fdsJLFSP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ReceiptDisplay.fdsJLFSP2Gen")
            {
              Controller = this,
              Id = "fdsJLFSP2Gen",
              ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11JLTdTableActionAndDocumentInformationRow10Cell1JL,
              HelpText = jLFSP2GenStringValueWrapper,
              Title = jLFSP2GenStringValueWrapper,
              Legend = jLFSP2GenStringValueWrapper,
              SentenceCode = "BusinessLine.Tendering.ReceiptDisplay.fdsJLFSP2Gen.ScreenElementHelpText"
          };

            _fdsJLFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The nested table initializer fills its field before the Add call that places the
            // table inside this field set.
            InitializeJLFSP2GenJLFSTElement();
            _fdsJLFSP2Gen.ChildElements.Add(_fdsJLFSP2GenTblJLFST);
        }
    }
}
}
