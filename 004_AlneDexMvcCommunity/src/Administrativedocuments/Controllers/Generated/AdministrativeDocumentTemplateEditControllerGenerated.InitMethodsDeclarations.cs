/*
 * Builds part of a view element tree lazily: three rows of the table held in _divMNPD1TblMNPT1,
 * their cells, and the controls inside those cells. Each Initialize method builds its element only
 * while its field is still null, so calling it again returns nothing new and never adds a child
 * twice. A parent stores itself in its field first, then calls the child's initializer, then adds
 * the child's field to its collection, because each child reads its parent's field as
 * ParentElement while it is built. The markets list binds to
 * Model.CurrentAdministrativeDocumentTemplate and Model.AllMarkets, so the model must be loaded
 * before these methods run.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
    {
        #region Init Methods Declarations

        /// <summary>
        /// Initializes the Row _divMNPD1TblMNPT1TrMNPR3
        /// </summary>
        public virtual void InitializeMNPD1MNPT1MNPR3Element()
        {
            // Lazy guard: only the first call builds the row and its cell list; later calls keep
            // the existing row unchanged.
            if (_divMNPD1TblMNPT1TrMNPR3 == null)
            {
                // The row is assigned before the cell initializer runs because the cell reads this
                // field as its ParentElement; its own parent is whatever _divMNPD1TblMNPT1 holds
                // at this moment.
                _divMNPD1TblMNPT1TrMNPR3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "divMNPD1_tblMNPT1_trMNPR3",
                    ParentElement = _divMNPD1TblMNPT1,
                };

                // The collection must exist before the Add below.
                _divMNPD1TblMNPT1TrMNPR3.Cells = new MVCViewTableCellCollection();

                // If the cell was already built by an earlier direct call, that same instance is
                // added here, with the ParentElement it read at its own construction.
                InitializeMNPD1MNPT1MNPR3MNPC4Element();
                _divMNPD1TblMNPT1TrMNPR3.Cells.Add( _divMNPD1TblMNPT1TrMNPR3TdMNPC4);
            }
        }

        /// <summary>
        /// Initializes the Cell _divMNPD1TblMNPT1TrMNPR3TdMNPC4
        /// </summary>
        public virtual void InitializeMNPD1MNPT1MNPR3MNPC4Element()
        {
            // Lazy guard, so repeated calls reuse the same cell.
            if (_divMNPD1TblMNPT1TrMNPR3TdMNPC4 == null)
            {
                // A span of 2 lets this single cell cover the two columns that row 4 fills with
                // two separate cells.
                _divMNPD1TblMNPT1TrMNPR3TdMNPC4 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divMNPD1_tblMNPT1_trMNPR3_tdMNPC4",
                    ParentElement = _divMNPD1TblMNPT1TrMNPR3,
                    ColumnSpan = new IntValueWrapper(2),
                };

                _divMNPD1TblMNPT1TrMNPR3TdMNPC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // The list is built after this cell is stored, since the list reads
                // _divMNPD1TblMNPT1TrMNPR3TdMNPC4 as its parent.
                InitializeSelectMarketsElement();
                _divMNPD1TblMNPT1TrMNPR3TdMNPC4.ChildElements.Add( _arlSelectMarkets);

                // This sets the span again to a new wrapper with the same value 2, so the result
                // matches the initializer above.
                _divMNPD1TblMNPT1TrMNPR3TdMNPC4.ColumnSpan = new IntValueWrapper(2);
            }

        }


        /// <summary>
        /// Initializes the AddRemoveList _arlSelectMarkets.
        /// </summary>
        public virtual void InitializeSelectMarketsElement()
        {
            // Lazy guard; the list and the node identifier are set up only once.
            if (_arlSelectMarkets == null)
            {
                // One empty wrapper serves as both HelpText and Title.
                StringValueWrapper helpText_SelectMarketsAttr1 = "";

                // ValueNode is a lambda, so the template's MarketsIds node is looked up each time
                // it is evaluated, not captured now. Model.AllMarkets, by contrast, is read here
                // as an argument, and each market becomes one option. An option is Selected only
                // if MarketsIds has a value and holds an entry whose Value.Value equals the
                // market's Id.Value. For example, MarketsIds holding 3 and 7 marks the markets
                // with Id 3 and 7 and leaves the rest unselected.
                _arlSelectMarkets = new MVCViewAddRemoveList("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.arlSelectMarkets")
                {
                Controller=this,
                Id = "arlSelectMarkets",
                Name = "arlSelectMarkets",
                ValueNode = () => this.Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds,
                CssClass = "MVCViewListBox",
                ParentElement = _divMNPD1TblMNPT1TrMNPR3TdMNPC4,
                HelpText = helpText_SelectMarketsAttr1,
                Title = helpText_SelectMarketsAttr1,
                                ItemCreator =
                    new MVCViewOptionValueNodeCollectionCreator<MarketModelValueNode, MarketModel>(Model.AllMarkets, new MVCViewOptionValueNodeCreator<MarketModelValueNode, MarketModel>(item => new MVCViewOption()
                    {
                        Text = item.Value.Name,
                        Value = item.Value.Id,
                        Selected = this.Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds.HasValue &&
                        this.Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value)),
                    })),
                };

                // The identifier is attached only when a template is present and its MarketsIds
                // node is non-null and enabled; otherwise the node keeps whatever NodeId it
                // already had.
                if (Model.CurrentAdministrativeDocumentTemplate.HasValue && (Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds != null && Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds.IsEnabled))
                {
                      // The identifier's Name matches the list's Name, "arlSelectMarkets".
                      Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier_MarketsIdsProp = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier
                        (Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds) { Name = "arlSelectMarkets" };
                        Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds.NodeId = identifier_MarketsIdsProp;
                    }


            }

        }


        /// <summary>
        /// Initializes the Row _divMNPD1TblMNPT1TrMNPR4
        /// </summary>
        public virtual void InitializeMNPD1MNPT1MNPR4Element()
        {
            // Lazy guard for row 4 and its two cells.
            if (_divMNPD1TblMNPT1TrMNPR4 == null)
            {
                // Row 4 shares the same table parent as rows 3 and 5.
                _divMNPD1TblMNPT1TrMNPR4 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "divMNPD1_tblMNPT1_trMNPR4",
                    ParentElement = _divMNPD1TblMNPT1,
                };

                _divMNPD1TblMNPT1TrMNPR4.Cells = new MVCViewTableCellCollection();

                // Cells are added in call order, so the label cell MNPC5 comes before MNPC6.
                InitializeMNPD1MNPT1MNPR4MNPC5Element();
                _divMNPD1TblMNPT1TrMNPR4.Cells.Add( _divMNPD1TblMNPT1TrMNPR4TdMNPC5);

                InitializeMNPD1MNPT1MNPR4MNPC6Element();
                _divMNPD1TblMNPT1TrMNPR4.Cells.Add( _divMNPD1TblMNPT1TrMNPR4TdMNPC6);
            }
        }

        /// <summary>
        /// Initializes the Cell _divMNPD1TblMNPT1TrMNPR4TdMNPC5
        /// </summary>
        public virtual void InitializeMNPD1MNPT1MNPR4MNPC5Element()
        {
            // Lazy guard for the cell holding the Portals label.
            if (_divMNPD1TblMNPT1TrMNPR4TdMNPC5 == null)
            {
                _divMNPD1TblMNPT1TrMNPR4TdMNPC5 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divMNPD1_tblMNPT1_trMNPR4_tdMNPC5",
                    ParentElement = _divMNPD1TblMNPT1TrMNPR4,
                };

                _divMNPD1TblMNPT1TrMNPR4TdMNPC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // The label is built after this cell is stored, since the label reads it as its
                // parent.
                InitializePortalsGenElement();
                _divMNPD1TblMNPT1TrMNPR4TdMNPC5.ChildElements.Add( _lblPortalsGen);

            }
        }

        /// <summary>
        /// Initializes the Label _lblPortalsGen.
        /// </summary>
        public virtual void InitializePortalsGenElement()
        {
            // Lazy guard for the label.
            if (_lblPortalsGen == null)
            {
                // The fixed text "Portals" is used for the label's help text, title and visible
                // text.
                StringValueWrapper textLabelPortalsGen = "Portals";

                _lblPortalsGen = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.lblPortalsGen")
                {
                    Controller = this,
                    Id = "lblPortalsGen",
                    CssClass = "ADHeader",
                    ParentElement = _divMNPD1TblMNPT1TrMNPR4TdMNPC5,
                    HelpText = textLabelPortalsGen,
                    Title = textLabelPortalsGen,
                    Text = textLabelPortalsGen,
                };

                // Sentence values are written only when Text is a StringFormatValueWrapper; for
                // any other wrapper no data-sentencevalues attribute is set.
                if (_lblPortalsGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();

                    StringFormatValueWrapper stringFormat = (_lblPortalsGen.Text as StringFormatValueWrapper);

            // Each format value becomes an entry with an empty Alias and its value, or an empty
            // string when it has none; entries keep the order of stringFormat.Values.
            foreach (var sentenceValue in stringFormat.Values)
            {
                sentenceValues.Add(new
                {
                    Alias = string.Empty,
                    Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty,
                });
            }

            // Assigning by key replaces any earlier data-sentencevalues entry instead of adding a
            // second one.
            _lblPortalsGen.Attributes["data-sentencevalues"]= Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }



            }
        }


        /// <summary>
        /// Initializes the Cell _divMNPD1TblMNPT1TrMNPR4TdMNPC6
        /// </summary>
        public virtual void InitializeMNPD1MNPT1MNPR4MNPC6Element()
        {
            // Unlike its neighbour, this cell gets no child collection here and carries only the
            // Label CSS class.
            if (_divMNPD1TblMNPT1TrMNPR4TdMNPC6 == null)
            {
                _divMNPD1TblMNPT1TrMNPR4TdMNPC6 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divMNPD1_tblMNPT1_trMNPR4_tdMNPC6",
                    CssClass = "Label",
                    ParentElement = _divMNPD1TblMNPT1TrMNPR4,
                };
            }
        }


        /// <summary>
        /// Initializes the Row _divMNPD1TblMNPT1TrMNPR5
        /// </summary>
        public virtual void InitializeMNPD1MNPT1MNPR5Element()
        {
            // Lazy guard for row 5 and its single cell.
            if (_divMNPD1TblMNPT1TrMNPR5 == null)
            {
                // Stored before its cell is built, since the cell reads this field as its parent.
                _divMNPD1TblMNPT1TrMNPR5 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "divMNPD1_tblMNPT1_trMNPR5",
                    ParentElement = _divMNPD1TblMNPT1,
                };

                _divMNPD1TblMNPT1TrMNPR5.Cells = new MVCViewTableCellCollection();

                // Same order as in the other rows: initialize the cell, then add the field.
                InitializeMNPD1MNPT1MNPR5MNPC7Element();
                _divMNPD1TblMNPT1TrMNPR5.Cells.Add( _divMNPD1TblMNPT1TrMNPR5TdMNPC7);
            }
        }

        /// <summary>
        /// Initializes the Cell _divMNPD1TblMNPT1TrMNPR5TdMNPC7
        /// </summary>
        public virtual void InitializeMNPD1MNPT1MNPR5MNPC7Element()
        {
            // Lazy guard for the cell holding the portals list.
            if (_divMNPD1TblMNPT1TrMNPR5TdMNPC7 == null)
            {
                // Spans both columns, like the markets cell in row 3.
                _divMNPD1TblMNPT1TrMNPR5TdMNPC7 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divMNPD1_tblMNPT1_trMNPR5_tdMNPC7",
                    ParentElement = _divMNPD1TblMNPT1TrMNPR5,
                    ColumnSpan = new IntValueWrapper(2),
                };

                _divMNPD1TblMNPT1TrMNPR5TdMNPC7.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // Runs after this cell is stored, so the portals list can read it as its parent.
                InitializeSelectPortalsElement();
                _divMNPD1TblMNPT1TrMNPR5TdMNPC7.ChildElements.Add( _arlSelectPortals);

                // This sets the span again to a new wrapper with the same value 2 given in the
                // initializer.
                _divMNPD1TblMNPT1TrMNPR5TdMNPC7.ColumnSpan = new IntValueWrapper(2);
            }

        }

        #endregion
    }
}
