/*
 * Builds, on first request, part of the view-element tree for the first step of the buyer dossier
 * edit page: a description row's three cells with their label and text area, and the first two
 * cells of a row asking whether the dossier is related to another dossier. Each initializer
 * creates its element only while the backing field is null, links it to this controller and its
 * parent, then calls the initializers of its children and attaches them before registering itself
 * under a key with AddViewElementInstance. Parent fields such as _trDescriptionRow and
 * _tblHeaderTable are read, not assigned, here, so each ParentElement holds whatever that field
 * contains when the initializer runs. Some values are fixed at initialization time, while others
 * are delegates evaluated against the model whenever they are read.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Layout;
using Fenlalio.CommonLibrary.MvcLib.Pagination;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.EntitiesBase;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated{
    /// <summary>
    /// Partial buyer dossier edit first step controller
    /// </summary>
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel>
    {
        #region Protected members

        /// <summary>
        /// Genereated description row cell 1 element initializer
        /// </summary>
        public virtual void InitializeDescriptionRowCell1Element()
        {
            
            //Partial method generated fallback
            if(_trDescriptionRowTdCell1 == null)
            {
                // Created once; later calls find the field set and skip the whole block, so the
                // cell is registered under "DescriptionRowCell1" only once.
                _trDescriptionRowTdCell1 = new MVCViewTableCell();
                this._trDescriptionRowTdCell1.Controller = this;
                _trDescriptionRowTdCell1.Id = "trDescriptionRow_tdCell1";
                // The three cells of a row use the classes "Label", "Field" and "Validation" in
                // that order, giving a label, input and validation column layout.
                _trDescriptionRowTdCell1.CssClass = "Label";
                // Captures the current value of _trDescriptionRow, which is null if the row field
                // has not been assigned before this runs.
                _trDescriptionRowTdCell1.ParentElement = _trDescriptionRow;

                // The collection must exist before the Add below, since the cell starts without
                // one.
                _trDescriptionRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label's initializer sets its ParentElement to _trDescriptionRowTdCell1, so
                // the cell must already be assigned above or the label would get a null parent.
                InitializeDescriptionGenElement();
                _trDescriptionRowTdCell1.ChildElements.Add(_lblDescriptionGen);
                // Registered only after its child is attached, so the registered instance is
                // complete.
                this.AddViewElementInstance("DescriptionRowCell1", _trDescriptionRowTdCell1);
            }
        }
        
        
        
        /// <summary>
        /// Genereated description gen element initializer
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            
            //Partial method generated fallback
            if(_lblDescriptionGen == null)
            {
                IValueWrapper<string> lblDescriptionGenTextExpr;

                // One wrapper instance with the fixed text "Description" is shared by HelpText,
                // Title and Text below.
                var lblDescriptionGenTextWrapper = new StringValueWrapper("Description");
                lblDescriptionGenTextExpr = lblDescriptionGenTextWrapper;
                _lblDescriptionGen = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblDescriptionGen");
                this._lblDescriptionGen.Controller = this;
                _lblDescriptionGen.Id = "lblDescriptionGen";
                _lblDescriptionGen.ParentElement = _trDescriptionRowTdCell1;
                _lblDescriptionGen.HelpText = lblDescriptionGenTextExpr;
                _lblDescriptionGen.Title = lblDescriptionGenTextExpr;
                _lblDescriptionGen.Text = lblDescriptionGenTextExpr;

                // Runs only when Text is a StringFormatValueWrapper; each format value becomes an
                // object with an empty Name and its Value, or an empty string when HasValue is
                // false, so values "A" and a missing one give
                // [{Name:"",Value:"A"},{Name:"",Value:""}].
                if (_lblDescriptionGen.Text is StringFormatValueWrapper)
                {
                    var lblDescriptionGenTextStringFormatExpr = new List<object>();
                    StringFormatValueWrapper lblDescriptionGenTextStringFormat = _lblDescriptionGen.Text as StringFormatValueWrapper;
                    foreach (var lblDescriptionGenTextStringValue in lblDescriptionGenTextStringFormat.Values)
                    {
                        lblDescriptionGenTextStringFormatExpr.Add( new {
                            Name = string.Empty,
                            Value = lblDescriptionGenTextStringValue.HasValue ? lblDescriptionGenTextStringValue.Value : string.Empty
                        });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute of the
                    // label.
                    _lblDescriptionGen.Attributes["data-sentencevalues"] = lblDescriptionGenTextStringFormatExpr.SerializeToHtmlAttribute();
                }
                this.AddViewElementInstance("DescriptionGen", _lblDescriptionGen);
            }
        }
        
        
        
        /// <summary>
        /// Genereated description row cell 2 element initializer
        /// </summary>
        public virtual void InitializeDescriptionRowCell2Element()
        {
            
            //Partial method generated fallback
            if(_trDescriptionRowTdCell2 == null)
            {
                // Middle cell holding the description text area; same create-once pattern as the
                // label cell.
                _trDescriptionRowTdCell2 = new MVCViewTableCell();
                this._trDescriptionRowTdCell2.Controller = this;
                _trDescriptionRowTdCell2.Id = "trDescriptionRow_tdCell2";
                _trDescriptionRowTdCell2.CssClass = "Field";
                _trDescriptionRowTdCell2.ParentElement = _trDescriptionRow;

                _trDescriptionRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The text area's initializer links back to _trDescriptionRowTdCell2, so this cell
                // is assigned before the call.
                InitializeDossierDescriptionElement();
                _trDescriptionRowTdCell2.ChildElements.Add(_txaDossierDescription);
                this.AddViewElementInstance("DescriptionRowCell2", _trDescriptionRowTdCell2);
            }
        }
        
        
        
        /// <summary>
        /// Genereated dossier description element initializer
        /// </summary>
        public virtual void InitializeDossierDescriptionElement()
        {
            
            //Partial method generated fallback
            if(_txaDossierDescription == null)
            {
                IValueWrapper<string> txaDossierDescriptionTextExpr;

                // An empty-string wrapper is shared by the text area's HelpText and Title.
                var txaDossierDescriptionTextWrapper = new StringValueWrapper("");
                txaDossierDescriptionTextExpr = txaDossierDescriptionTextWrapper;
                _txaDossierDescription = new MVCViewTextArea("BusinessLine.Tendering.BuyerDossierEditFirstStep.txaDossierDescription");
                this._txaDossierDescription.Controller = this;
                _txaDossierDescription.Id = "txaDossierDescription";
                // Name matches the NodeId name set below, tying the model node and the form field
                // to the same string.
                _txaDossierDescription.Name = "txaDossierDescription";
                // The delegate re-reads Model.CurrentDossier.Value.Description each time it is
                // called, so it follows later changes to the model.
                _txaDossierDescription.ValueNode = () => {
                    return Model.CurrentDossier.Value.Description;
                };
                _txaDossierDescription.ParentElement = _trDescriptionRowTdCell2;
                _txaDossierDescription.HelpText = txaDossierDescriptionTextExpr;
                _txaDossierDescription.Title = txaDossierDescriptionTextExpr;
                // Unlike ValueNode, this is a snapshot of the description taken while the
                // initializer runs.
                _txaDossierDescription.Value = Model.CurrentDossier.Value.Description;
                // Input is limited to 500 characters.
                _txaDossierDescription.MaxLength = 500;
                _txaDossierDescription.ValueMode = Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.RefreshAfterAction;
                // The cast is needed because ShortValueWrapper takes a short; the area shows 4
                // rows.
                _txaDossierDescription.Rows = new ShortValueWrapper((short)4);

                // NodeId is set only when a current dossier exists, its Description is non-null
                // and that node is enabled; otherwise the node keeps whatever NodeId it had.
                if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.Description != null && Model.CurrentDossier.Value.Description.IsEnabled)
                {
                    // The identifier wraps the description node and names it
                    // "txaDossierDescription", linking the model node back to this element.
                    var txaDossierDescriptionIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.Description)
                    {
                        Name = "txaDossierDescription"
                    };
                    Model.CurrentDossier.Value.Description.NodeId = txaDossierDescriptionIdentifier;
                }
                // Registered under "DossierDescription" after all properties and the node link are
                // set.
                this.AddViewElementInstance("DossierDescription", _txaDossierDescription);
            }
        }
        
        
        
        /// <summary>
        /// Genereated description row cell 3 element initializer
        /// </summary>
        public virtual void InitializeDescriptionRowCell3Element()
        {
            
            //Partial method generated fallback
            if(_trDescriptionRowTdCell3 == null)
            {
                // The validation cell gets no child collection here; it is only created, parented
                // and registered.
                _trDescriptionRowTdCell3 = new MVCViewTableCell();
                this._trDescriptionRowTdCell3.Controller = this;
                _trDescriptionRowTdCell3.Id = "trDescriptionRow_tdCell3";
                _trDescriptionRowTdCell3.CssClass = "Validation";
                _trDescriptionRowTdCell3.ParentElement = _trDescriptionRow;

                this.AddViewElementInstance("DescriptionRowCell3", _trDescriptionRowTdCell3);
            }
        }
        
        
        
        /// <summary>
        /// Genereated related to another dossier row element initializer
        /// </summary>
        public virtual void InitializeRelatedToAnotherDossierRowElement()
        {
            
            //Partial method generated fallback
            if(_trRelatedToAnotherDossierRow == null)
            {
                // Row for the related-dossier question, parented to the header table.
                _trRelatedToAnotherDossierRow = new MVCViewTableRow();
                this._trRelatedToAnotherDossierRow.Controller = this;
                _trRelatedToAnotherDossierRow.Id = "trRelatedToAnotherDossierRow";
                // Visibility is a delegate, so it is evaluated whenever read and follows
                // IsRelatedToBuyerDossier.IsVisible on the current dossier at that moment.
                _trRelatedToAnotherDossierRow.IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    return Model.CurrentDossier.Value.IsRelatedToBuyerDossier.IsVisible;
                });
                // Captures the current value of _tblHeaderTable, which is null if the table field
                // is not yet assigned.
                _trRelatedToAnotherDossierRow.ParentElement = _tblHeaderTable;

                // Cells are added in the order 1, 2, 3; each cell initializer runs before its Add
                // so the field is non-null, and each reads _trRelatedToAnotherDossierRow as its
                // parent, which is why the row is assigned first.
                _trRelatedToAnotherDossierRow.Cells = new MVCViewTableCellCollection();

                InitializeRelatedToAnotherDossierRowCell1Element();
                _trRelatedToAnotherDossierRow.Cells.Add(_trRelatedToAnotherDossierRowTdCell1);
                InitializeRelatedToAnotherDossierRowCell2Element();
                _trRelatedToAnotherDossierRow.Cells.Add(_trRelatedToAnotherDossierRowTdCell2);
                InitializeRelatedToAnotherDossierRowCell3Element();
                _trRelatedToAnotherDossierRow.Cells.Add(_trRelatedToAnotherDossierRowTdCell3);
                // Registered after all three cells are attached.
                this.AddViewElementInstance("RelatedToAnotherDossierRow", _trRelatedToAnotherDossierRow);
            }
        }
        
        
        
        /// <summary>
        /// Genereated related to another dossier row cell 1 element initializer
        /// </summary>
        public virtual void InitializeRelatedToAnotherDossierRowCell1Element()
        {
            
            //Partial method generated fallback
            if(_trRelatedToAnotherDossierRowTdCell1 == null)
            {
                _trRelatedToAnotherDossierRowTdCell1 = new MVCViewTableCell();
                this._trRelatedToAnotherDossierRowTdCell1.Controller = this;
                // The id joins the row id and the cell name with an underscore, matching the
                // description row's cell ids.
                _trRelatedToAnotherDossierRowTdCell1.Id = "trRelatedToAnotherDossierRow_tdCell1";
                _trRelatedToAnotherDossierRowTdCell1.CssClass = "Label";
                _trRelatedToAnotherDossierRowTdCell1.ParentElement = _trRelatedToAnotherDossierRow;

                _trRelatedToAnotherDossierRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label's initializer links back to this cell, so the cell is assigned before
                // the call.
                InitializeRelatedToAnotherDossierGenElement();
                _trRelatedToAnotherDossierRowTdCell1.ChildElements.Add(_lblRelatedToAnotherDossierGen);
                this.AddViewElementInstance("RelatedToAnotherDossierRowCell1", _trRelatedToAnotherDossierRowTdCell1);
            }
        }
        
        
        
        /// <summary>
        /// Genereated related to another dossier gen element initializer
        /// </summary>
        public virtual void InitializeRelatedToAnotherDossierGenElement()
        {
            
            //Partial method generated fallback
            if(_lblRelatedToAnotherDossierGen == null)
            {
                IValueWrapper<string> lblRelatedToAnotherDossierGenTextExpr;

                // The same fixed question text serves as help text, title and visible text.
                var lblRelatedToAnotherDossierGenTextWrapper = new StringValueWrapper("Related to another dossier?");
                lblRelatedToAnotherDossierGenTextExpr = lblRelatedToAnotherDossierGenTextWrapper;
                _lblRelatedToAnotherDossierGen = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblRelatedToAnotherDossierGen");
                this._lblRelatedToAnotherDossierGen.Controller = this;
                _lblRelatedToAnotherDossierGen.Id = "lblRelatedToAnotherDossierGen";
                _lblRelatedToAnotherDossierGen.ParentElement = _trRelatedToAnotherDossierRowTdCell1;
                _lblRelatedToAnotherDossierGen.HelpText = lblRelatedToAnotherDossierGenTextExpr;
                _lblRelatedToAnotherDossierGen.Title = lblRelatedToAnotherDossierGenTextExpr;
                _lblRelatedToAnotherDossierGen.Text = lblRelatedToAnotherDossierGenTextExpr;

                // Same format-value serialization as the description label: empty Name, Value or
                // empty string when missing.
                if (_lblRelatedToAnotherDossierGen.Text is StringFormatValueWrapper)
                {
                    var lblRelatedToAnotherDossierGenTextStringFormatExpr = new List<object>();
                    StringFormatValueWrapper lblRelatedToAnotherDossierGenTextStringFormat = _lblRelatedToAnotherDossierGen.Text as StringFormatValueWrapper;
                    foreach (var lblRelatedToAnotherDossierGenTextStringValue in lblRelatedToAnotherDossierGenTextStringFormat.Values)
                    {
                        lblRelatedToAnotherDossierGenTextStringFormatExpr.Add( new {
                            Name = string.Empty,
                            Value = lblRelatedToAnotherDossierGenTextStringValue.HasValue ? lblRelatedToAnotherDossierGenTextStringValue.Value : string.Empty
                        });
                    }
                    _lblRelatedToAnotherDossierGen.Attributes["data-sentencevalues"] = lblRelatedToAnotherDossierGenTextStringFormatExpr.SerializeToHtmlAttribute();
                }
                // Registered as "RelatedToAnotherDossierGen" once, on the first call.
                this.AddViewElementInstance("RelatedToAnotherDossierGen", _lblRelatedToAnotherDossierGen);
            }
        }
        
        
        
        /// <summary>
        /// Genereated related to another dossier row cell 2 element initializer
        /// </summary>
        public virtual void InitializeRelatedToAnotherDossierRowCell2Element()
        {
            
            //Partial method generated fallback
            if(_trRelatedToAnotherDossierRowTdCell2 == null)
            {
                _trRelatedToAnotherDossierRowTdCell2 = new MVCViewTableCell();
                this._trRelatedToAnotherDossierRowTdCell2.Controller = this;
                _trRelatedToAnotherDossierRowTdCell2.Id = "trRelatedToAnotherDossierRow_tdCell2";
                // "Field" class marks the input column of the related-dossier row.
                _trRelatedToAnotherDossierRowTdCell2.CssClass = "Field";
                _trRelatedToAnotherDossierRowTdCell2.ParentElement = _trRelatedToAnotherDossierRow;

                _trRelatedToAnotherDossierRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The initializer assigns the field that is then added; calling it first keeps the
                // Add from receiving an unset reference.
                InitializeRelatedToAnotherDossierP2GenElement();
                _trRelatedToAnotherDossierRowTdCell2.ChildElements.Add(_rdbgRelatedToAnotherDossierP2Gen);
                // Registered after its child is attached, following the same order as the other
                // cells.
                this.AddViewElementInstance("RelatedToAnotherDossierRowCell2", _trRelatedToAnotherDossierRowTdCell2);
            }
        }
        #endregion
    }
}
