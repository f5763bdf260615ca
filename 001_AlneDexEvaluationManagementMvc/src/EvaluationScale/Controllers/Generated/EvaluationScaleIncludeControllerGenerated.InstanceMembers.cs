/*
 * Lazily builds the "Scale Details" part of the controller's view element tree: a fieldset holding
 * a form table, whose rows include an evaluation-system row made of cells that hold a label and a
 * lookup. Each Initialize method runs only while its backing field is still null, so repeated
 * calls keep the first instance. When it does run, it creates the element, points it at its parent
 * and back at this controller, and then initializes and attaches its children. Calls therefore
 * cascade downward from the fieldset, and each child's ParentElement is read from a field its
 * caller has already set.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MarkupLanguage.XsltModel.QueryModel;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Criteria.FilterQueryPersistence;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Criteria.FilterQueryPersistence.DataSelection;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UploadModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Data;
using AlneDex.EvaluationManagement.Services.Contracts;
using APIEnums = AlneDex.EvaluationManagement.Services.Contracts.Data.APIEnums;
using AlneDex.Services.Marketplace.Contracts.Data;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts.Data;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.UploadModel.Models;
using Fenlalio.CommonLibrary.MvcLib.ExcelModel;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
    {
        #region Instance Members

        #region Elements

#region Verticals

#region ScaleDetailsP2Gen

        /// <summary>
        /// Initializes the <see cref="_fdsScaleDetailsP2Gen" /> element
        /// </summary>
        public virtual void InitializeScaleDetailsP2GenElement()
        {
            // The null guard makes the method idempotent: a second call leaves the existing
            // fieldset, and every descendant under it, untouched.
            if (_fdsScaleDetailsP2Gen == null)
            {
                // The string passed to the constructor is the same dotted key that SentenceCode
                // extends with ".ScreenElementHelpText"; HelpText, Title and Legend all start from
                // the same literal "Scale Details".
                _fdsScaleDetailsP2Gen = new MVCViewFieldSet("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.fdsScaleDetailsP2Gen")
                {
                    Controller = this,
                    Id = "fdsScaleDetailsP2Gen",
                    ParentElement = _tblRenderElementTrRow4TdCell1TblTable1TrRow1TdCell1,
                    HelpText = new StringValueWrapper("Scale Details") ,
                    Title = new StringValueWrapper("Scale Details") ,
                    Legend = new StringValueWrapper("Scale Details") ,
                    SentenceCode = "EvaluationManagement.EvaluationScale.EvaluationScaleInclude.fdsScaleDetailsP2Gen.ScreenElementHelpText",
                };

                // The child collection must exist before the Add below, and the table must be
                // initialized before it is added; otherwise a null field would be added.
                _fdsScaleDetailsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeScaleDetailsElement();
                _fdsScaleDetailsP2Gen.ChildElements.Add(_tblScaleDetails);
            }
        }

#region ScaleDetails

        /// <summary>
        /// Initializes the <see cref="_tblScaleDetails" /> element
        /// </summary>
        public virtual void InitializeScaleDetailsElement()
        {
            // Called from the fieldset initializer after _fdsScaleDetailsP2Gen has been assigned,
            // so ParentElement below gets the fieldset; calling this method first would leave
            // ParentElement null, because it is assigned only once inside this guard.
            if (_tblScaleDetails == null)
            {
                // The CssClass "Form" is set here, and its child cells get "Label" and "Field".
                _tblScaleDetails = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblScaleDetails",
                    CssClass = "Form",
                    ParentElement = _fdsScaleDetailsP2Gen,
                };

                // Each row follows the same pair of steps, initialize then Add, so the collection
                // holds eight rows in the listed order, from the evaluation-system row to the
                // separator. Reordering these pairs reorders the rows.
                _tblScaleDetails.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeScaleDetailsRowEvalSystemElement();
                _tblScaleDetails.ChildElements.Add(_tblScaleDetailsTrRowEvalSystem);
                InitializeScaleDetailsRowNameElement();
                _tblScaleDetails.ChildElements.Add(_tblScaleDetailsTrRowName);
                InitializeScaleDetailsRowLabelElement();
                _tblScaleDetails.ChildElements.Add(_tblScaleDetailsTrRowLabel);
                InitializeScaleDetailsRowDescriptionElement();
                _tblScaleDetails.ChildElements.Add(_tblScaleDetailsTrRowDescription);
                InitializeScaleDetailsRowInputTypeElement();
                _tblScaleDetails.ChildElements.Add(_tblScaleDetailsTrRowInputType);
                InitializeScaleDetailsRowDefinitionTypeElement();
                _tblScaleDetails.ChildElements.Add(_tblScaleDetailsTrRowDefinitionType);
                InitializeRowAssignLabelsToScoresElement();
                _tblScaleDetails.ChildElements.Add(_trRowAssignLabelsToScores);
                InitializeScaleDetailsSeparatorElement();
                _tblScaleDetails.ChildElements.Add(_tblScaleDetailsTrSeparator);
            }
        }

#region ScaleDetailsRowEvalSystem

        /// <summary>
        /// Initializes the <see cref="_tblScaleDetailsTrRowEvalSystem" /> element
        /// </summary>
        public virtual void InitializeScaleDetailsRowEvalSystemElement()
        {
            // Same lazy guard as above; the row's three cells are built only on the first call.
            if (_tblScaleDetailsTrRowEvalSystem == null)
            {
                // Each Id joins the ancestor Ids with underscores, for example
                // "tblScaleDetails_trRowEvalSystem_tdCell1" for the first cell of this row.
                _tblScaleDetailsTrRowEvalSystem = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblScaleDetails_trRowEvalSystem",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return base.Model.DisplayEvaluationSystemRow.HasValue && object.Equals(base.Model.DisplayEvaluationSystemRow.Value.Value, true); }),
                    ParentElement = _tblScaleDetails,
                };

                // Cells use their own MVCViewTableCellCollection rather than ChildElements, and
                // the three cells are added in order, Cell1 to Cell3.
                _tblScaleDetailsTrRowEvalSystem.Cells = new MVCViewTableCellCollection();
                InitializeScaleDetailsRowEvalSystemCell1Element();
                _tblScaleDetailsTrRowEvalSystem.Cells.Add(_tblScaleDetailsTrRowEvalSystemTdCell1);
                InitializeScaleDetailsRowEvalSystemCell2Element();
                _tblScaleDetailsTrRowEvalSystem.Cells.Add(_tblScaleDetailsTrRowEvalSystemTdCell2);
                InitializeScaleDetailsRowEvalSystemCell3Element();
                _tblScaleDetailsTrRowEvalSystem.Cells.Add(_tblScaleDetailsTrRowEvalSystemTdCell3);
            }
        }

        /// <summary>
        /// Initializes the <see cref="_tblScaleDetailsTrRowEvalSystemTdCell1" /> element
        /// </summary>
        public virtual void InitializeScaleDetailsRowEvalSystemCell1Element()
        {
            // The first cell carries the caption, styled "Label", and holds
            // _lblEvaluationSystemGen.
            if (_tblScaleDetailsTrRowEvalSystemTdCell1 == null)
            {
                _tblScaleDetailsTrRowEvalSystemTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblScaleDetails_trRowEvalSystem_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tblScaleDetailsTrRowEvalSystem,
                };

                // The label is initialized before it is added; its ParentElement then reads this
                // cell, which has just been assigned.
                _tblScaleDetailsTrRowEvalSystemTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeEvaluationSystemGenElement();
                _tblScaleDetailsTrRowEvalSystemTdCell1.ChildElements.Add(_lblEvaluationSystemGen);
            }
        }

        /// <summary>
        /// Initializes the <see cref="_lblEvaluationSystemGen" /> element
        /// </summary>
        public virtual void InitializeEvaluationSystemGenElement()
        {
            if (_lblEvaluationSystemGen == null)
            {
                // All of HelpText, Title and Text are the plain literal "Evaluation System".
                _lblEvaluationSystemGen = new MVCViewLabel("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.lblEvaluationSystemGen")
                {
                    Controller = this,
                    Id = "lblEvaluationSystemGen",
                    ParentElement = _tblScaleDetailsTrRowEvalSystemTdCell1,
                    HelpText = new StringValueWrapper("Evaluation System") ,
                    Title = new StringValueWrapper("Evaluation System") ,
                    Text = new StringValueWrapper("Evaluation System") ,
                };

                // This block runs only when Text is a StringFormatValueWrapper; otherwise the
                // label gets no data-sentencevalues attribute.
                if (_lblEvaluationSystemGen.Text is StringFormatValueWrapper)
                {
                    List<object> _lblEvaluationSystemGenSentenceValue = new List<object>();
                    StringFormatValueWrapper _lblEvaluationSystemGenSentence = _lblEvaluationSystemGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _labelItem in _lblEvaluationSystemGenSentence.Values)
                    {
                        // Each format value becomes an anonymous object with an empty name. A
                        // value without HasValue becomes an empty string. For example, the values
                        // "3" and an unset one produce [{name:"",value:"3"},{name:"",value:""}].
                        _lblEvaluationSystemGenSentenceValue.Add(new { name = "", value = _labelItem.HasValue ? _labelItem.Value : "" });
                    }

                    // The list is serialized for use as an HTML attribute, so the formatted
                    // sentence's arguments are written into the label's markup.
                    _lblEvaluationSystemGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblEvaluationSystemGenSentenceValue);
                }
            }
        }

        /// <summary>
        /// Initializes the <see cref="_tblScaleDetailsTrRowEvalSystemTdCell2" /> element
        /// </summary>
        public virtual void InitializeScaleDetailsRowEvalSystemCell2Element()
        {
            // The second cell, styled "Field", holds the input beside the caption in Cell1.
            if (_tblScaleDetailsTrRowEvalSystemTdCell2 == null)
            {
                _tblScaleDetailsTrRowEvalSystemTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblScaleDetails_trRowEvalSystem_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblScaleDetailsTrRowEvalSystem,
                };

                // As with the other cells, the child collection is created, then _lkpEvalSystem is
                // initialized, then it is added, so the added reference is never the still-null
                // field.
                _tblScaleDetailsTrRowEvalSystemTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeEvalSystemElement();
                _tblScaleDetailsTrRowEvalSystemTdCell2.ChildElements.Add(_lkpEvalSystem);
            }
        }

#endregion

#endregion

#endregion

#endregion

        #endregion

        #endregion
    }
}
