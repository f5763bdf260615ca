/*
 * Builds part of the header table of the reply edit view as a tree of view elements, each created
 * lazily and kept in a field of this partial controller. Every Initialize method does its work
 * only while its field is null, so repeated calls return without change. A row creates its cell
 * collection and calls each cell's initializer, and a cell calls the initializer of its label,
 * span or date element, so one call on a row builds its whole subtree. Each element is then
 * registered under a name with AddViewElementInstance, and texts that are format wrappers also get
 * a data-sentencevalues attribute.
 */
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Marketplace.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts.Messaging;
using AlneDex.Services.Marketplace.Contracts.General;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ReferenceData.Mvc.Client.Models;
using System;
using System.Collections.Generic;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Main Controller: ProcedureReplyEditControllerGenerated
    /// Model leaf elements: 
    /// CurrentReply: ProcedureReplyModel
    /// </summary>
    public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureReplyEditModel>
    {
        #region " Instantiate View Elements "

        /// <summary>
        /// Creates the third cell of the RowRef row with the Validation CSS class and no child
        /// elements; ParentElement takes whatever _tblHeaderTableTrRowRef holds at this moment, so
        /// the row must be built first for the cell to link to it.
        /// </summary>
        public virtual void InitializeHeaderTableRowRefCell3Element()
        {
            // The null check makes this a one-time build: a second call keeps the existing cell
            // and does not register it again.
            if (_tblHeaderTableTrRowRefTdCell3 == null)
            {
                _tblHeaderTableTrRowRefTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblHeaderTable_trRowRef_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tblHeaderTableTrRowRef,
                };

                // Registers the cell under the name "HeaderTableRowRefCell3", which differs from
                // its HTML Id "tblHeaderTable_trRowRef_tdCell3".
                AddViewElementInstance("HeaderTableRowRefCell3", _tblHeaderTableTrRowRefTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the Type row, a Label cell followed by a Field cell, in that order, as the cells
        /// are added in call order.
        /// </summary>
        public virtual void InitializeHeaderTableRow5Element()
        {
            if (_tblHeaderTableTrRow5 == null)
            {
                // The row field is assigned before the cell initializers run, because each cell
                // copies this field into its ParentElement when it is created.
                _tblHeaderTableTrRow5 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblHeaderTable_trRow5",
                    ParentElement = _tblHeaderTable,
                };

                _tblHeaderTableTrRow5.Cells = new MVCViewTableCellCollection();

                // If this cell already exists, the call does nothing and the existing instance is
                // added below.
                InitializeHeaderTableRow5Cell1Element();

                // Adds whatever the cell field holds after the initializer call, so the row always
                // receives the shared instance rather than a copy.
                _tblHeaderTableTrRow5.Cells.Add(_tblHeaderTableTrRow5TdCell1);

                InitializeHeaderTableRow5Cell2Element();

                _tblHeaderTableTrRow5.Cells.Add(_tblHeaderTableTrRow5TdCell2);
                AddViewElementInstance("HeaderTableRow5", _tblHeaderTableTrRow5);
            }
        }

        /// <summary>
        /// Creates the Label cell of the Type row and places the "Type:" label as its only child.
        /// </summary>
        public virtual void InitializeHeaderTableRow5Cell1Element()
        {
            if (_tblHeaderTableTrRow5TdCell1 == null)
            {
                _tblHeaderTableTrRow5TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblHeaderTable_trRow5_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tblHeaderTableTrRow5,
                };

                _tblHeaderTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label reads _tblHeaderTableTrRow5TdCell1 as its parent, which is already set
                // because the field was assigned just above.
                InitializeTypeGenElement();

                _tblHeaderTableTrRow5TdCell1.ChildElements.Add(_lblTypeGen);
                AddViewElementInstance("HeaderTableRow5Cell1", _tblHeaderTableTrRow5TdCell1);
            }
        }

        /// <summary>
        /// Creates the fixed "Type:" label; the string passed to the constructor is the resource
        /// key for the label, while strRes holds the default text.
        /// </summary>
        public virtual void InitializeTypeGenElement()
        {
            if (_lblTypeGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var strRes = new StringValueWrapper("Type:");

                _lblTypeGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.lblTypeGen")
                {
                    Controller = this,
                    Id = "lblTypeGen",
                    ParentElement = _tblHeaderTableTrRow5TdCell1,
                    HelpText = strRes,
                    Title = strRes,
                };

                _lblTypeGen.Text = strRes;
                // The attribute block runs only when Text is a StringFormatValueWrapper; for any
                // other wrapper the label gets no data-sentencevalues attribute.
                if (_lblTypeGen.Text is StringFormatValueWrapper stringFormatOfValues)
                {
                    // Each format value becomes an entry with an empty t and v set to the value,
                    // or to an empty string when it has none; for values "A" and an unset one the
                    // list is {t:"",v:"A"}, {t:"",v:""}.
                    var stl = new List<object>();
                    foreach (var stringValueReference in stringFormatOfValues.Values)
                        stl.Add(new
                        {
                            t = string.Empty, // translate
                            v = stringValueReference.HasValue ? stringValueReference.Value : string.Empty // var
                        });

                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute, so it can
                    // be placed in an HTML attribute.
                    _lblTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stl);
                }
                AddViewElementInstance("TypeGen", _lblTypeGen);
            }
        }

        /// <summary>
        /// Creates the Field cell of the Type row and places the span that shows the reply type in
        /// it.
        /// </summary>
        public virtual void InitializeHeaderTableRow5Cell2Element()
        {
            if (_tblHeaderTableTrRow5TdCell2 == null)
            {
                _tblHeaderTableTrRow5TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblHeaderTable_trRow5_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblHeaderTableTrRow5,
                };

                _tblHeaderTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeHeaderTableRow5Cell2TypeElement();

                _tblHeaderTableTrRow5TdCell2.ChildElements.Add(_tblHeaderTableTrRow5TdCell2SpnType);
                AddViewElementInstance("HeaderTableRow5Cell2", _tblHeaderTableTrRow5TdCell2);
            }
        }

        /// <summary>
        /// Creates the span that shows the current reply's type.
        /// </summary>
        public virtual void InitializeHeaderTableRow5Cell2TypeElement()
        {
            if (_tblHeaderTableTrRow5TdCell2SpnType == null)
            {
                // The screen code is added to IncludedScreenCodes, through AddIfNew, before the
                // span that uses the same code is created.
                base.IncludedScreenCodes.AddIfNew("CommonLibrary.Vortalreceiver.ReplyType");
                _tblHeaderTableTrRow5TdCell2SpnType = new MVCViewSpan("CommonLibrary.Vortalreceiver.ReplyType")
                {
                    Controller = this,
                    Id = "tblHeaderTable_trRow5_tdCell2_spnType",
                    ParentElement = _tblHeaderTableTrRow5TdCell2,
                };

                // Text is ReplyType only when both CurrentReply and its ReplyType have values;
                // otherwise it is null, the pattern test below fails and no attribute is written.
                _tblHeaderTableTrRow5TdCell2SpnType.Text = (IValueWrapper<string>)(Model.CurrentReply.HasValue && Model.CurrentReply.Value.ReplyType.HasValue ? Model.CurrentReply.Value.ReplyType : null);

                // Same handling as for the labels: only a StringFormatValueWrapper text yields a
                // data-sentencevalues attribute.
                if (_tblHeaderTableTrRow5TdCell2SpnType.Text is StringFormatValueWrapper stringFormatOfValues)
                {
                    var stl = new List<object>();
                    foreach (var stringValueReference in stringFormatOfValues.Values)
                        stl.Add(new
                        {
                            t = string.Empty, // translate
                            v = stringValueReference.HasValue ? stringValueReference.Value : string.Empty // var
                        });

                    _tblHeaderTableTrRow5TdCell2SpnType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stl);
                }
                AddViewElementInstance("HeaderTableRow5Cell2Type", _tblHeaderTableTrRow5TdCell2SpnType);
            }
        }
        
        /// <summary>
        /// Builds the Submission Date row with three cells, added in the order Label, Field, then
        /// the third cell.
        /// </summary>
        public virtual void InitializeHeaderTableRow6Element()
        {
            if (_tblHeaderTableTrRow6 == null)
            {
                // IsVisible is a delegate, so it is evaluated each time the value is read, not
                // now: the row shows only when the submission date held by CurrentReply has a
                // value at that time.
                _tblHeaderTableTrRow6 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblHeaderTable_trRow6",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentReply.Value.SubmissionDateTime.Value.HasValue),
                    ParentElement = _tblHeaderTable,
                };

                _tblHeaderTableTrRow6.Cells = new MVCViewTableCellCollection();

                InitializeHeaderTableRow6Cell1Element();

                _tblHeaderTableTrRow6.Cells.Add(_tblHeaderTableTrRow6TdCell1);

                InitializeHeaderTableRow6Cell2Element();

                _tblHeaderTableTrRow6.Cells.Add(_tblHeaderTableTrRow6TdCell2);

                // Like the other cells, the third cell is created only once and reads this row as
                // its ParentElement.
                InitializeHeaderTableRow6Cell3Element();

                _tblHeaderTableTrRow6.Cells.Add(_tblHeaderTableTrRow6TdCell3);
                AddViewElementInstance("HeaderTableRow6", _tblHeaderTableTrRow6);
            }
        }

        /// <summary>
        /// Creates the Label cell of the Submission Date row and places the "Submission Date:"
        /// label in it.
        /// </summary>
        public virtual void InitializeHeaderTableRow6Cell1Element()
        {
            if (_tblHeaderTableTrRow6TdCell1 == null)
            {
                _tblHeaderTableTrRow6TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblHeaderTable_trRow6_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tblHeaderTableTrRow6,
                };

                _tblHeaderTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeSubmissionDateGenElement();

                _tblHeaderTableTrRow6TdCell1.ChildElements.Add(_lblSubmissionDateGen);
                AddViewElementInstance("HeaderTableRow6Cell1", _tblHeaderTableTrRow6TdCell1);
            }
        }

        /// <summary>
        /// Creates the fixed "Submission Date:" label in the same way as the Type label, with its
        /// own resource key and one shared wrapper for text, title and help text.
        /// </summary>
        public virtual void InitializeSubmissionDateGenElement()
        {
            if (_lblSubmissionDateGen == null)
            {
                var strRes = new StringValueWrapper("Submission Date:");

                _lblSubmissionDateGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.lblSubmissionDateGen")
                {
                    Controller = this,
                    Id = "lblSubmissionDateGen",
                    ParentElement = _tblHeaderTableTrRow6TdCell1,
                    HelpText = strRes,
                    Title = strRes,
                };

                _lblSubmissionDateGen.Text = strRes;
                // The attribute is written only if the text is a StringFormatValueWrapper, with
                // one entry per format value.
                if (_lblSubmissionDateGen.Text is StringFormatValueWrapper stringFormatOfValues)
                {
                    var stl = new List<object>();
                    foreach (var stringValueReference in stringFormatOfValues.Values)
                        stl.Add(new
                        {
                            t = string.Empty, // translate
                            v = stringValueReference.HasValue ? stringValueReference.Value : string.Empty // var
                        });

                    _lblSubmissionDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stl);
                }
                // Registered as "SubmissionDateGen", which is the name used to find this label
                // among the view elements.
                AddViewElementInstance("SubmissionDateGen", _lblSubmissionDateGen);
            }
        }

        /// <summary>
        /// Creates the Field cell of the Submission Date row, which holds the date element of the
        /// row.
        /// </summary>
        public virtual void InitializeHeaderTableRow6Cell2Element()
        {
            if (_tblHeaderTableTrRow6TdCell2 == null)
            {
                _tblHeaderTableTrRow6TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblHeaderTable_trRow6_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblHeaderTableTrRow6,
                };

                _tblHeaderTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The date element is built here, after this cell's field is set, so it can take
                // the cell as its parent.
                InitializeSubmissionDateElement();

                // Adds the field _dtmbSubmissionDate as it stands after the initializer call, then
                // registers the cell as "HeaderTableRow6Cell2".
                _tblHeaderTableTrRow6TdCell2.ChildElements.Add(_dtmbSubmissionDate);
                AddViewElementInstance("HeaderTableRow6Cell2", _tblHeaderTableTrRow6TdCell2);
            }
        }
        #endregion
    }
}
