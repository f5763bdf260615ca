/*
 * Builds, on first request, part of the options table on the procedure edit view: the row 5 cell
 * with the "Change Questionnaire" link and its hidden field, row 6 with its single cell and
 * descriptive span, and row 11 with its cell for the evaluation link and hidden field. Each
 * initializer creates its element only while the backing field is null, points it at this
 * controller and its parent, runs child initializers before adding the children, and registers the
 * result with AddViewElementInstance. Calling a row or cell initializer therefore builds its whole
 * subtree, and later calls reuse the same instances. Enabled, visible and value settings are read
 * from Model, which must be loaded before any initializer runs.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Format;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        /// <summary>
        /// Field for the element 'changeQuestionnaireP3Gen' of type 'MVCViewLink'
        /// </summary>
        protected MVCViewLink _lnkChangeQuestionnaireP3Gen;

        /// <summary>
        /// Field for the element 'fdsOptionsP2Gen_tblOptionsTable_trRow5_tdCell1_hdnHdnChangeQuestionnaire' of type 'MVCViewHidden'
        /// </summary>
        protected MVCViewHidden _fdsOptionsP2GenTblOptionsTableTrRow5TdCell1HdnHdnChangeQuestionnaire;

        /// <summary>
        /// Field for the element 'fdsOptionsP2Gen_tblOptionsTable_trRow6_tdCell1' of type 'MVCViewTableCell'
        /// </summary>
        protected MVCViewTableCell _fdsOptionsP2GenTblOptionsTableTrRow6TdCell1;

        /// <summary>
        /// Field for the element 'spnAddAndOrRemoveQuestionsLinesOfGen' of type 'MVCViewSpan'
        /// </summary>
        protected MVCViewSpan _spnAddAndOrRemoveQuestionsLinesOfGen;

        /// <summary>
        /// Field for the element 'fdsOptionsP2Gen_tblOptionsTable_trRow11_tdCell1' of type 'MVCViewTableCell'
        /// </summary>
        protected MVCViewTableCell _fdsOptionsP2GenTblOptionsTableTrRow11TdCell1;

        /// <summary>
        /// Field for the element 'changeEvaluation' of type 'MVCViewLink'
        /// </summary>
        protected MVCViewLink _lnkChangeEvaluation;

        /// <summary>
        /// Field for the element 'fdsOptionsP2Gen_tblOptionsTable_trRow11_tdCell1_hdnHdnChangeEvaluation' of type 'MVCViewHidden'
        /// </summary>
        protected MVCViewHidden _fdsOptionsP2GenTblOptionsTableTrRow11TdCell1HdnHdnChangeEvaluation;

        /// <summary>
        /// Singleton initializer for the element 'fdsOptionsP2Gen_tblOptionsTable_trRow5_tdCell1'
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRow5Cell1Element()
        {
            // The null check makes this cell a per-controller singleton, so the child initializers
            // and registration below run at most once even if several parents ask for the cell.
            if (_fdsOptionsP2GenTblOptionsTableTrRow5TdCell1 == null)
            {
                // ParentElement takes whatever the row field holds at this moment, so the row
                // should exist before its cell is built for the back-link to be set.
                _fdsOptionsP2GenTblOptionsTableTrRow5TdCell1 = new MVCViewTableCell() 
                    {
                        Controller = this,
                        Id = @"fdsOptionsP2Gen_tblOptionsTable_trRow5_tdCell1",
                        ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow5,
                    };
                // Children are rendered in the order they are added, so the link comes before its
                // hidden field.
                _fdsOptionsP2GenTblOptionsTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer must run before each Add, because Add takes the field's
                // current value and would otherwise receive null.
                InitializeChangeQuestionnaireP3GenElement();
                _fdsOptionsP2GenTblOptionsTableTrRow5TdCell1.ChildElements.Add(_lnkChangeQuestionnaireP3Gen);
                InitializeOptionsP2GenOptionsTableRow5Cell1HdnChangeQuestionnaireElement();
                _fdsOptionsP2GenTblOptionsTableTrRow5TdCell1.ChildElements.Add(_fdsOptionsP2GenTblOptionsTableTrRow5TdCell1HdnHdnChangeQuestionnaire);
                // The registration key is a shortened form and differs from the element's Id, so
                // lookups must use this key rather than the HTML id.
                AddViewElementInstance("OptionsP2GenOptionsTableRow5Cell1", _fdsOptionsP2GenTblOptionsTableTrRow5TdCell1);
            }
        }

        /// <summary>
        /// Singleton initializer for the element named 'changeQuestionnaireP3Gen' with the id 'lnkChangeQuestionnaireP3Gen'
        /// </summary>
        public virtual void InitializeChangeQuestionnaireP3GenElement()
        {
            // Only the first call builds the link; IsEnabled is fixed at that moment and is not
            // recomputed if the amendment state changes later in the request.
            if (_lnkChangeQuestionnaireP3Gen == null)
            {
                // One wrapper serves as help text, title and visible text, so all three always
                // show the same string.
                StringValueWrapper helpTextText = Utilities.CreateValueWrapper<string>("Change Questionnaire");
                // IsEnabled is true only when the current amendment is not a schedule amendment
                // and the procedure is not a publicity amendment: false/false enables the link,
                // and a true in either disables it. The direct casts need both values to be
                // present.
                _lnkChangeQuestionnaireP3Gen = new MVCViewLink(@"BusinessLine.Tendering.ProcedureEdit.lnkChangeQuestionnaireP3Gen") 
                        {
                            Controller = this,
                            Id = @"lnkChangeQuestionnaireP3Gen",
                            IsEnabled = ((bool)((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).IsScheduleAmendment.Value) == false && ((bool)Model.IsPublicityAmendment.Value.Value) == false,
                            ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow5TdCell1,
                            HelpText = helpTextText,
                            Title = helpTextText,
                            Text = helpTextText,
                            OpenInNewWindow = Utilities.CreateValueWrapper<bool>(delegate() {

                                // The link always opens in the current window, since this delegate
                                // returns false unconditionally.
                                return false;
                            }),
                        };
                // Only a format wrapper carries placeholder values; a plain text wrapper skips
                // this block and gets no data-sentencevalues attribute.
                if (_lnkChangeQuestionnaireP3Gen.Text is StringFormatValueWrapper)
                {
                    // Each placeholder becomes an entry with an empty key and its value, so
                    // positions in the list match positions in the format.
                    var @sentenceValues = new List<object>();
                    StringFormatValueWrapper @formatter = (_lnkChangeQuestionnaireP3Gen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> @format in @formatter.Values)
                    {
                        // A placeholder without a value is written as an empty string rather than
                        // being dropped, so two values "A" and unset yield entries with values "A"
                        // and "".
                        @sentenceValues.Add(new 
                                {
                @key = string.Empty,
                @value = @format.HasValue ? @format.Value : string.Empty
                            });
                    }
                    // The list is serialized in a form suitable for an HTML attribute, so quotes
                    // in values do not break the markup.
                    _lnkChangeQuestionnaireP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@sentenceValues);
                }
                // Clicking posts the form by Ajax to StepManagerGotoStep and blocks the form
                // meanwhile. BypassFormSubmit is false, so the current field values travel with
                // the request and the target step arrives as the command argument.
                _lnkChangeQuestionnaireP3Gen.OnClick.Add(new MVCViewElementPostBackTrigger() 
                        {
                            AreaName = AreaName,
                            ControllerName = ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "StepManagerGotoStep",
                            UseAjax = true,
                            BlockForm = true,
                            CommandArguments = Utilities.CreateValueWrapper<string>(@"stpQuestionnaireStep"),
                        });
                // The link is passed together with the ProcedureEdit.StepManagerGotoStep action
                // name, so settings tied to that action are looked up for this element.
                GetServiceActionConfiguration(new string[] {@"ProcedureEdit.StepManagerGotoStep"}, _lnkChangeQuestionnaireP3Gen);
                AddViewElementInstance("ChangeQuestionnaireP3Gen", _lnkChangeQuestionnaireP3Gen);
            }
        }

        /// <summary>
        /// Singleton initializer for the element 'fdsOptionsP2Gen_tblOptionsTable_trRow5_tdCell1_hdnHdnChangeQuestionnaire'
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRow5Cell1HdnChangeQuestionnaireElement()
        {
            if (_fdsOptionsP2GenTblOptionsTableTrRow5TdCell1HdnHdnChangeQuestionnaire == null)
            {
                // ValueNode is a lambda that rereads the model property each time it is called,
                // while Value keeps the node object the property held at construction.
                _fdsOptionsP2GenTblOptionsTableTrRow5TdCell1HdnHdnChangeQuestionnaire = new MVCViewHidden() 
                    {
                        Controller = this,
                        Id = @"fdsOptionsP2Gen_tblOptionsTable_trRow5_tdCell1_hdnHdnChangeQuestionnaire",
                        Name = @"fdsOptionsP2Gen_tblOptionsTable_trRow5_tdCell1_hdnHdnChangeQuestionnaire",
                        ValueNode = () => Model.ShowAmendmentChangeQuestionnaire,
                        ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow5TdCell1,
                        Value = Model.ShowAmendmentChangeQuestionnaire
                    };
                // Only a non-null, enabled node gets a NodeId. The id is named after the hidden
                // input's Name, which links the model node to the posted field; a disabled or
                // missing node keeps whatever NodeId it had.
                if (!object.ReferenceEquals(Model.ShowAmendmentChangeQuestionnaire, null) && Model.ShowAmendmentChangeQuestionnaire.IsEnabled)
                {
                    MVCViewElementNodeIdentifier @GeneratedNodeId0 = new MVCViewElementNodeIdentifier(Model.ShowAmendmentChangeQuestionnaire);
                    @GeneratedNodeId0.Name = "fdsOptionsP2Gen_tblOptionsTable_trRow5_tdCell1_hdnHdnChangeQuestionnaire";
                    Model.ShowAmendmentChangeQuestionnaire.NodeId = @GeneratedNodeId0;
                }
                // The hidden field is registered after the node id is set, so a lookup by this key
                // finds an element whose model node already carries its name.
                AddViewElementInstance("OptionsP2GenOptionsTableRow5Cell1HdnChangeQuestionnaire", _fdsOptionsP2GenTblOptionsTableTrRow5TdCell1HdnHdnChangeQuestionnaire);
            }
        }

        /// <summary>
        /// Singleton initializer for the element 'fdsOptionsP2Gen_tblOptionsTable_trRow6'
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRow6Element()
        {
            // This row is built before its cell, so the cell initializer called below finds the
            // row field already set and uses it as its parent.
            if (_fdsOptionsP2GenTblOptionsTableTrRow6 == null)
            {
                _fdsOptionsP2GenTblOptionsTableTrRow6 = new MVCViewTableRow() 
                    {
                        Controller = this,
                        Id = @"fdsOptionsP2Gen_tblOptionsTable_trRow6",
                        CssClass = @"OptionDescription",
                        IsVisible = Utilities.CreateValueWrapper<bool?>(delegate() {

                            // The row shows only when the change-questionnaire node is visible and
                            // the amendment is not limited. Visible with LimitedAmendment unset or
                            // false shows it; visible with LimitedAmendment true hides it;
                            // invisible always hides it.
                            return ((bool)Model.ShowAmendmentChangeQuestionnaire.IsVisible) && (Model.LimitedAmendment.HasValue == false || Model.LimitedAmendment.Value.Value != true);
                        }),
                        ParentElement = _fdsOptionsP2GenTblOptionsTable,
                    };
                // A fresh cell collection is created here, so cells are only ever added through
                // this initializer.
                _fdsOptionsP2GenTblOptionsTableTrRow6.Cells = new MVCViewTableCellCollection();
                // The cell field must be filled by its initializer before it is added to the row's
                // cells.
                InitializeOptionsP2GenOptionsTableRow6Cell1Element();
                _fdsOptionsP2GenTblOptionsTableTrRow6.Cells.Add(_fdsOptionsP2GenTblOptionsTableTrRow6TdCell1);
                AddViewElementInstance("OptionsP2GenOptionsTableRow6", _fdsOptionsP2GenTblOptionsTableTrRow6);
            }
        }

        /// <summary>
        /// Singleton initializer for the element 'fdsOptionsP2Gen_tblOptionsTable_trRow6_tdCell1'
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRow6Cell1Element()
        {
            if (_fdsOptionsP2GenTblOptionsTableTrRow6TdCell1 == null)
            {
                // The span of two columns lets this single cell cover the full width of the
                // two-column options table.
                _fdsOptionsP2GenTblOptionsTableTrRow6TdCell1 = new MVCViewTableCell() 
                    {
                        Controller = this,
                        Id = @"fdsOptionsP2Gen_tblOptionsTable_trRow6_tdCell1",
                        ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow6,
                        ColumnSpan = Utilities.CreateValueWrapper<int?>(2),
                    };
                _fdsOptionsP2GenTblOptionsTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is built with this cell already assigned, so its ParentElement points
                // back to the cell.
                InitializeAddAndOrRemoveQuestionsLinesOfGenElement();
                _fdsOptionsP2GenTblOptionsTableTrRow6TdCell1.ChildElements.Add(_spnAddAndOrRemoveQuestionsLinesOfGen);
                // Whatever happens during child initialization, the cell ends with a column span
                // of 2.
                _fdsOptionsP2GenTblOptionsTableTrRow6TdCell1.ColumnSpan = Utilities.CreateValueWrapper<int?>(2);
                AddViewElementInstance("OptionsP2GenOptionsTableRow6Cell1", _fdsOptionsP2GenTblOptionsTableTrRow6TdCell1);
            }
        }

        /// <summary>
        /// Singleton initializer for the element named 'addAndOrRemoveQuestionsLinesOfGen' with the id 'spnAddAndOrRemoveQuestionsLinesOfGen'
        /// </summary>
        public virtual void InitializeAddAndOrRemoveQuestionsLinesOfGenElement()
        {
            // Follows the same pattern as the questionnaire link but builds a plain text span with
            // no click trigger, enabled state or new-window setting.
            if (_spnAddAndOrRemoveQuestionsLinesOfGen == null)
            {
                // As with the link, one wrapper supplies help text, title and text, so tooltip and
                // caption always match.
                StringValueWrapper helpTextText = Utilities.CreateValueWrapper<string>("Add and / or remove questions, lines of bill of quantities, etc...");
                _spnAddAndOrRemoveQuestionsLinesOfGen = new MVCViewSpan(@"BusinessLine.Tendering.ProcedureEdit.spnAddAndOrRemoveQuestionsLinesOfGen") 
                            {
                                Controller = this,
                                Id = @"spnAddAndOrRemoveQuestionsLinesOfGen",
                                ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow6TdCell1,
                                HelpText = helpTextText,
                                Title = helpTextText,
                                Text = helpTextText,
                            };
                // Same handling as for the link: placeholder values are exported only when the
                // text is a format wrapper, with an empty key per entry.
                if (_spnAddAndOrRemoveQuestionsLinesOfGen.Text is StringFormatValueWrapper)
                {
                    var @sentenceValues = new List<object>();
                    StringFormatValueWrapper @formatter = (_spnAddAndOrRemoveQuestionsLinesOfGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> @format in @formatter.Values)
                    {
                        @sentenceValues.Add(new 
                                    {
                    @key = string.Empty,
                    @value = @format.HasValue ? @format.Value : string.Empty
                                });
                    }
                    _spnAddAndOrRemoveQuestionsLinesOfGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@sentenceValues);
                }
                // Registered under its element name, so other code can look the span up without
                // walking the table tree.
                AddViewElementInstance("AddAndOrRemoveQuestionsLinesOfGen", _spnAddAndOrRemoveQuestionsLinesOfGen);
            }
        }

        /// <summary>
        /// Singleton initializer for the element 'fdsOptionsP2Gen_tblOptionsTable_trRow11'
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRow11Element()
        {
            // Row 11 uses the title style, while row 6 uses the description style.
            if (_fdsOptionsP2GenTblOptionsTableTrRow11 == null)
            {
                _fdsOptionsP2GenTblOptionsTableTrRow11 = new MVCViewTableRow() 
                    {
                        Controller = this,
                        Id = @"fdsOptionsP2Gen_tblOptionsTable_trRow11",
                        CssClass = @"OptionTitle",
                        IsVisible = Utilities.CreateValueWrapper<bool?>(delegate() {

                            // Unlike row 6, this row depends only on the evaluation node's
                            // visibility and ignores LimitedAmendment, so a limited amendment
                            // still shows it when the node is visible.
                            return ((bool)Model.ShowAmendmentChangeEvaluation.IsVisible);
                        }),
                        ParentElement = _fdsOptionsP2GenTblOptionsTable,
                    };
                // The row gets exactly one cell, added after its initializer has filled the field.
                _fdsOptionsP2GenTblOptionsTableTrRow11.Cells = new MVCViewTableCellCollection();
                InitializeOptionsP2GenOptionsTableRow11Cell1Element();
                _fdsOptionsP2GenTblOptionsTableTrRow11.Cells.Add(_fdsOptionsP2GenTblOptionsTableTrRow11TdCell1);
                AddViewElementInstance("OptionsP2GenOptionsTableRow11", _fdsOptionsP2GenTblOptionsTableTrRow11);
            }
        }

        /// <summary>
        /// Singleton initializer for the element 'fdsOptionsP2Gen_tblOptionsTable_trRow11_tdCell1'
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRow11Cell1Element()
        {
            // Mirrors the row 5 cell: it holds the evaluation link followed by its hidden field,
            // built once per controller.
            if (_fdsOptionsP2GenTblOptionsTableTrRow11TdCell1 == null)
            {
                _fdsOptionsP2GenTblOptionsTableTrRow11TdCell1 = new MVCViewTableCell() 
                    {
                        Controller = this,
                        Id = @"fdsOptionsP2Gen_tblOptionsTable_trRow11_tdCell1",
                        ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow11,
                    };
                _fdsOptionsP2GenTblOptionsTableTrRow11TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The link initializer must fill the field before the Add, otherwise a null child
                // would be stored.
                InitializeChangeEvaluationElement();
                _fdsOptionsP2GenTblOptionsTableTrRow11TdCell1.ChildElements.Add(_lnkChangeEvaluation);
                // The hidden field is added second so that it follows the link in the rendered
                // cell, as in row 5.
                InitializeOptionsP2GenOptionsTableRow11Cell1HdnChangeEvaluationElement();
                _fdsOptionsP2GenTblOptionsTableTrRow11TdCell1.ChildElements.Add(_fdsOptionsP2GenTblOptionsTableTrRow11TdCell1HdnHdnChangeEvaluation);
                // Registering the cell last means a lookup by this key always returns a cell whose
                // children are already attached.
                AddViewElementInstance("OptionsP2GenOptionsTableRow11Cell1", _fdsOptionsP2GenTblOptionsTableTrRow11TdCell1);
            }
        }

    }
}
