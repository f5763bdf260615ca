/*
 * Lazily builds part of the view element tree for the evaluation configuration edit view: a table
 * row for the e-auction evaluation setting, and a row that holds the evaluation items fieldset.
 * Each Initialize method runs only while its backing field is null. It creates the element with
 * its Controller, Id, optional CSS class and ParentElement, then calls its children's initializers
 * and adds each child to its Cells or ChildElements. Finally it registers the element through
 * AddViewElementInstance under a key. Each parent field is assigned before its children are built,
 * because every child reads that field for its ParentElement. Parent fields such as
 * _fdsGeneralSettingsRegionTblGeneralSettings and _tblRenderElement are only read here, so they
 * must already hold their elements when these methods run, or the ParentElement will be null.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Managers.Entities;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcModels.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel;


using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class containing generated view elements for view 'EvaluationConfigEdit'.
    /// </summary>
    public abstract partial class EvaluationConfigEditControllerGenerated  : ProcedureDocumentControllerBaseBase<EvaluationConfigEditModel>
    {
        #region Initialize Methods
        /// <summary>
        /// Builds the e-auction row and its three cells once, and registers it. Its IsVisible
        /// delegate always returns false, so the row is never shown, yet its label, radio group and
        /// validation cell are still built, registered and given node ids.
        /// </summary>
        public virtual void InitializeGeneralSettingsRegionGeneralSettingsRowUseEvaluationEAuctionElement()
        {
            // The null check makes repeated calls harmless: the second and later calls leave the
            // existing element and its registration untouched.
            if (_fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuction == null)
            {
                _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuction  = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsGeneralSettingsRegion_tblGeneralSettings_trRowUseEvaluationEAuction",
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                    ParentElement = _fdsGeneralSettingsRegionTblGeneralSettings,
                };


                // The order of the Add calls sets the cell order in the row: label first, then
                // field, then validation.
                _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuction.Cells = new MVCViewTableCellCollection();
                InitializeGeneralSettingsRegionGeneralSettingsRowUseEvaluationEAuctionCell1Element();
                _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuction.Cells.Add(_fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell1);
                InitializeGeneralSettingsRegionGeneralSettingsRowUseEvaluationEAuctionCell2Element();
                _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuction.Cells.Add(_fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell2);
                InitializeGeneralSettingsRegionGeneralSettingsRowUseEvaluationEAuctionCell3Element();
                _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuction.Cells.Add(_fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell3);

                // The registration key drops the fds, tbl and tr prefixes used in the Id, so code
                // that looks the element up by key must use this shorter name.
                AddViewElementInstance("GeneralSettingsRegionGeneralSettingsRowUseEvaluationEAuction", _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuction);
            }
        }
        /// <summary>
        /// Builds the label cell with CSS class Label and places the question label inside it as
        /// its only child.
        /// </summary>
        public virtual void InitializeGeneralSettingsRegionGeneralSettingsRowUseEvaluationEAuctionCell1Element()
        {
            if (_fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell1 == null)
            {
                _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell1  = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsGeneralSettingsRegion_tblGeneralSettings_trRowUseEvaluationEAuction_tdCell1",
                    
                    CssClass = "Label",
                    ParentElement = _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuction,
                };


                _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                Initializelabel_UseEvaluationEAuctionElement();
                _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell1.ChildElements.Add(_lbllabel_UseEvaluationEAuction);

                AddViewElementInstance("GeneralSettingsRegionGeneralSettingsRowUseEvaluationEAuctionCell1", _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell1);
            }
        }
        /// <summary>
        /// A single wrapper is used for HelpText, Title and Text, so all three show the same
        /// question text.
        /// </summary>
        public virtual void Initializelabel_UseEvaluationEAuctionElement()
        {
            if (_lbllabel_UseEvaluationEAuction == null)
            {
                StringValueWrapper labelText = new StringValueWrapper("Use Evaluation on EAuction?");

                // The dotted key passed to the constructor is a separate value from the literal
                // text, which is supplied only through the wrapper.
                _lbllabel_UseEvaluationEAuction  = new MVCViewLabel("BusinessLine.Tendering.EvaluationConfigEdit.lbllabel_UseEvaluationEAuction")
                {
                    Controller = this,
                    Id = "lbllabel_UseEvaluationEAuction",
                    
                    ParentElement = _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell1,
                    HelpText = labelText, Title = labelText, Text = labelText,
                };

                // This branch runs only when Text is a StringFormatValueWrapper. It collects one
                // entry per format value, with KnownPhrase always empty and Value falling back to
                // an empty string when the wrapper has no value. The entries are written as JSON
                // into the data-sentencevalues attribute. For example, a set value A and an unset
                // value give two entries whose Value fields are A and empty.
                if (_lbllabel_UseEvaluationEAuction.Text is StringFormatValueWrapper sentenceWrapper)
                {
                    var sentenceWrapperValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _lbllabel_UseEvaluationEAuction.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> wrapper in formatWrapper.Values)
                    {
                        sentenceWrapperValues.Add(new { KnownPhrase = String.Empty, Value = wrapper.HasValue ? wrapper.Value : String.Empty });
                    }
                    _lbllabel_UseEvaluationEAuction.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWrapperValues);
                }

                AddViewElementInstance("label_UseEvaluationEAuction", _lbllabel_UseEvaluationEAuction);
            }
        }
        /// <summary>
        /// Builds the field cell with CSS class Field, whose only child is the Yes/No radio group.
        /// </summary>
        public virtual void InitializeGeneralSettingsRegionGeneralSettingsRowUseEvaluationEAuctionCell2Element()
        {
            if (_fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell2 == null)
            {
                _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell2  = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsGeneralSettingsRegion_tblGeneralSettings_trRowUseEvaluationEAuction_tdCell2",
                    
                    CssClass = "Field",
                    ParentElement = _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuction,
                };


                _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                Initializefield_UseEvaluationEAuctionElement();
                _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell2.ChildElements.Add(_rdbgfield_UseEvaluationEAuction);

                AddViewElementInstance("GeneralSettingsRegionGeneralSettingsRowUseEvaluationEAuctionCell2", _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell2);
            }
        }
        /// <summary>
        /// Builds the radio group bound to the UseEvaluationEAuction node. ValueNode is a delegate,
        /// so the model is re-read each time it is evaluated. Model.CurrentEval.Value is read
        /// directly when the item creator is built, so CurrentEval must already hold its value when
        /// this method runs.
        /// </summary>
        public virtual void Initializefield_UseEvaluationEAuctionElement()
        {
            if (_rdbgfield_UseEvaluationEAuction == null)
            {
                // The help text and title are empty strings, and no Text is set on the group
                // itself.
                StringValueWrapper fieldText = new StringValueWrapper("");

                _rdbgfield_UseEvaluationEAuction  = new MVCViewRadioButtonGroup("BusinessLine.Tendering.EvaluationConfigEdit.rdbgfield_UseEvaluationEAuctionFalseText")
                {
                    Controller = this,
                    Id = "rdbgfield_UseEvaluationEAuction",
                    Name = "rdbgfield_UseEvaluationEAuction",
                    ValueNode = () => Model.CurrentEval.Value.UseEvaluationEAuction,
                    ParentElement = _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell2,
                    HelpText = fieldText, Title = fieldText,
                };

                // The item creator receives the node as it is at this moment, plus the Yes and No
                // texts. It also gets two keys, paired in the same order: the first text goes with
                // the TrueText key and the second with the FalseText key.
                _rdbgfield_UseEvaluationEAuction.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgfield_UseEvaluationEAuction, Model.CurrentEval.Value.UseEvaluationEAuction,
                new StringValueWrapper("Yes"),
                new StringValueWrapper("No"), 
                "BusinessLine.Tendering.EvaluationConfigEdit.rdbgfield_UseEvaluationEAuctionTrueText",
                "BusinessLine.Tendering.EvaluationConfigEdit.rdbgfield_UseEvaluationEAuctionFalseText" );
                // The node is given an identifier only when CurrentEval has a value, the node
                // exists and it is enabled. A null or disabled node is left without a NodeId.
                if (Model.CurrentEval.HasValue && (Model.CurrentEval.Value.UseEvaluationEAuction != null) && (Model.CurrentEval.Value.UseEvaluationEAuction.IsEnabled))
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentEval.Value.UseEvaluationEAuction);
                    // This name matches the group's Name, which ties the model node to this radio
                    // group.
                    nodeId.Name = "rdbgfield_UseEvaluationEAuction";
                    Model.CurrentEval.Value.UseEvaluationEAuction.NodeId = nodeId;
                }
                AddViewElementInstance("field_UseEvaluationEAuction", _rdbgfield_UseEvaluationEAuction);
            }
        }
        /// <summary>
        /// Builds the validation cell with CSS class Validation. Unlike the other two cells, it
        /// gets no child collection here.
        /// </summary>
        public virtual void InitializeGeneralSettingsRegionGeneralSettingsRowUseEvaluationEAuctionCell3Element()
        {
            if (_fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell3 == null)
            {
                _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell3  = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsGeneralSettingsRegion_tblGeneralSettings_trRowUseEvaluationEAuction_tdCell3",
                    
                    CssClass = "Validation",
                    ParentElement = _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuction,
                };

                AddViewElementInstance("GeneralSettingsRegionGeneralSettingsRowUseEvaluationEAuctionCell3", _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell3);
            }
        }
        /// <summary>
        /// Builds the row that wraps the evaluation items fieldset. It hangs under
        /// _tblRenderElement rather than under the general settings table.
        /// </summary>
        public virtual void InitializeRowEvaluationItemsElement()
        {
            if (_trRowEvaluationItems == null)
            {
                // Visibility is recomputed on every read. The repeated DefineEvaluation checks do
                // not change the result. The row shows only when DefineEvaluation is true and
                // either EvaluationMethod has a value or DefinitionType equals EvaluationItems.
                // For example, DefineEvaluation true, no EvaluationMethod and DefinitionType
                // EvaluationItems makes it visible, while DefineEvaluation false or unset hides it
                // whatever the other values are.
                _trRowEvaluationItems  = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRowEvaluationItems",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentEval.Value.DefineEvaluation.HasValue && (Model.CurrentEval.Value.DefineEvaluation.Value == true && Model.CurrentEval.Value.DefineEvaluation.HasValue && (Model.CurrentEval.Value.DefineEvaluation.Value == true && (Model.CurrentEval.Value.EvaluationMethod.HasValue || Model.CurrentEval.Value.DefinitionType.HasValue && Model.CurrentEval.Value.DefinitionType.Value == AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDefinitionTypeDataContract.EvaluationItems))); }),
                    ParentElement = _tblRenderElement,
                };


                // The row holds a single cell.
                _trRowEvaluationItems.Cells = new MVCViewTableCellCollection();
                InitializeRowEvaluationItemsCell1Element();
                _trRowEvaluationItems.Cells.Add(_trRowEvaluationItemsTdCell1);

                AddViewElementInstance("RowEvaluationItems", _trRowEvaluationItems);
            }
        }
        /// <summary>
        /// Builds the row's only cell, which has no CSS class, and nests the evaluation items
        /// fieldset inside it.
        /// </summary>
        public virtual void InitializeRowEvaluationItemsCell1Element()
        {
            if (_trRowEvaluationItemsTdCell1 == null)
            {
                _trRowEvaluationItemsTdCell1  = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowEvaluationItems_tdCell1",
                    ParentElement = _trRowEvaluationItems,
                };


                _trRowEvaluationItemsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset initializer runs after _trRowEvaluationItemsTdCell1 is assigned, so
                // the fieldset can take this cell as its parent.
                InitializeEvaluationItemsP2GenElement();
                _trRowEvaluationItemsTdCell1.ChildElements.Add(_fdsEvaluationItemsP2Gen);

                AddViewElementInstance("RowEvaluationItemsCell1", _trRowEvaluationItemsTdCell1);
            }
        }

        #endregion
    }
}
