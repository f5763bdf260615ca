/*
 * Builds parts of the procedure-edit view tree on demand: a link in a table cell that opens a
 * modal for picking related buyer dossiers, and a table row with a label cell and a field cell for
 * the proposals presentation phase. Each Initialize method creates its element only while its
 * field is null. It then sets the parent from a field that must already be assigned, builds each
 * child through that child's Initialize method, adds the child to a collection and registers the
 * element under a string key with AddViewElementInstance. Visibility is given as delegates over
 * Model, while the modal arguments are read once, when the link is built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region View Element instances

        /// <summary>
        /// Built by InitializeAddRelatedDossiersElement and placed as the only child of the
        /// add-related-dossiers cell.
        /// </summary>
        protected MVCViewLink _lnkAddRelatedDossiers;

        protected MVCViewTableRow _trWithProposalsPresentationPhaseRow;

        protected MVCViewTableCell _trWithProposalsPresentationPhaseRowTdCell1;

        protected MVCViewLabel _lblWithProposalsPresentationPhase;

        protected MVCViewTableCell _trWithProposalsPresentationPhaseRowTdCell2;

        /// <summary>
        /// Filled by InitializeWithProposalsPresentationPhaseP2GenElement and added to the row's
        /// second cell.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgWithProposalsPresentationPhaseP2Gen;

        #endregion View Element instances

        #region Initialize methods

        public virtual void InitializeRelatedDossierRowCell2RelatedDossiersEditTableAddRelatedDossiersRowCell1Element()
        {
            // The null guard makes repeated calls return without rebuilding or registering the
            // cell a second time.
            if (_trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrAddRelatedDossiersRowTdCell1 == null)
            {
                _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrAddRelatedDossiersRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRelatedDossierRow_tdCell2_tblRelatedDossiersEditTable_trAddRelatedDossiersRow_tdCell1",
                    ParentElement = _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrAddRelatedDossiersRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The cell field must be assigned before this call because the link's initializer
                // reads it as ParentElement; if the link already exists, it is not rebuilt and
                // keeps whatever parent it was given then.
                InitializeAddRelatedDossiersElement();
                _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrAddRelatedDossiersRowTdCell1.ChildElements.Add(_lnkAddRelatedDossiers);
                AddViewElementInstance("RelatedDossierRowCell2RelatedDossiersEditTableAddRelatedDossiersRowCell1", _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrAddRelatedDossiersRowTdCell1);
            }
        }

        public virtual void InitializeAddRelatedDossiersElement()
        {
            if (_lnkAddRelatedDossiers == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string.
                StringValueWrapper helpTextAndTitleAddRelatedDossiersLink = new StringValueWrapper("Add related dossiers");
                // The link is visible only when IsRelatedToBuyerDossier is enabled and has a value
                // and the perspective is not ViewProcedure, so in ViewProcedure it stays hidden
                // even when the flag is set. The delegate is evaluated each time visibility is
                // read, not when the link is built. OpenInNewWindow is fixed to false.
                _lnkAddRelatedDossiers = new MVCViewLink("BusinessLine.Tendering.ProcedureEdit.lnkAddRelatedDossiers")
                {
                    Controller = this,
                    Id = "lnkAddRelatedDossiers",
                    ValueNode = (() => { return Model.SelectedRelatedDossiers; }),
                    CssClass = "Link",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentDossier.Value.IsRelatedToBuyerDossier.IsEnabled && Model.CurrentDossier.Value.IsRelatedToBuyerDossier.HasValue && !object.Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure))),
                    ParentElement = _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrAddRelatedDossiersRowTdCell1,
                    HelpText = helpTextAndTitleAddRelatedDossiersLink,
                    Title = helpTextAndTitleAddRelatedDossiersLink,
                    Text = helpTextAndTitleAddRelatedDossiersLink,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // Only for format-style text: each part becomes an entry with an empty value and
                // the part's resource key, or an empty key when the part has none. The list is
                // serialized to JSON into the data-sentencevalues attribute.
                if (_lnkAddRelatedDossiers.Text is StringFormatValueWrapper)
                {
                    var splittedValues = new List<object>();
                    var textValue = _lnkAddRelatedDossiers.Text as StringFormatValueWrapper;
                    foreach (var textPart in textValue.Values)
                    {
                        splittedValues.Add(new { value = string.Empty, resourceKeyValue = textPart.HasValue ? textPart.Value : string.Empty });
                    }

                    _lnkAddRelatedDossiers.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(splittedValues);
                }

                // A click opens the RelatedDossierModal dialog on the Select action of
                // SelectRelatedBuyerDossierSupport in the Workflow area, with a title shown and
                // Esc closing disabled. The reference, name and description arguments are read
                // from Model.CurrentDossier.Value here, at build time, unlike the visibility
                // delegate.
                _lnkAddRelatedDossiers.OnClick.Add(
                    new MVCViewElementOpenNewModalSupportViewTrigger
                    {
                        ModalDialogId= "RelatedDossierModal",
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle = true,
                        IframeScrollBar = true,
                        AreaName = "Workflow",
                        ControllerName = "SelectRelatedBuyerDossierSupport",
                        ActionName = "Select",
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument
                            {
                                Name = "textBoxReference",
                                Value = Model.CurrentDossier.Value.Reference
                            },
                            new MVCViewArgument
                            {
                                Name = "textBoxName",
                                Value = Model.CurrentDossier.Value.Name
                            },
                            new MVCViewArgument
                            {
                                Name = "textBoxDescription",
                                Value = Model.CurrentDossier.Value.Description
                            })
                    });

                // Only when SelectedRelatedDossiers exists and is enabled is its NodeId set to an
                // identifier named after this link, which ties the model node to the element.
                // Otherwise NodeId is left as it was.
                if (!ReferenceEquals(Model.SelectedRelatedDossiers, null) && Model.SelectedRelatedDossiers.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedRelatedDossiers);
                    nodeIdentifier.Name = "lnkAddRelatedDossiers";
                    Model.SelectedRelatedDossiers.NodeId = nodeIdentifier;
                }

                // Registered under the short key "AddRelatedDossiers", while the table cell above
                // uses a longer key.
                AddViewElementInstance("AddRelatedDossiers", _lnkAddRelatedDossiers);
            }
        }

        public virtual void InitializeWithProposalsPresentationPhaseRowElement()
        {
            // Same guard as the other builders, so the row and its cells are built and registered
            // once.
            if (_trWithProposalsPresentationPhaseRow == null)
            {
                // The row follows the WithProposalsPresentationPhase visibility of the current
                // dossier, evaluated lazily. Its parent is read from _tblIdentificationTable,
                // which must be set before this call or the row gets a null parent.
                _trWithProposalsPresentationPhaseRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trWithProposalsPresentationPhaseRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentDossier.Value.WithProposalsPresentationPhase.IsVisible)),
                    ParentElement = _tblIdentificationTable
                };

                // The collection must exist before the cells are added. Adding cell 1 before cell
                // 2 sets the column order: label on the left, field on the right.
                _trWithProposalsPresentationPhaseRow.Cells = new MVCViewTableCellCollection();

                // Each cell builder reads _trWithProposalsPresentationPhaseRow as its parent, so
                // this call has to come after the row is assigned above.
                InitializeWithProposalsPresentationPhaseRowCell1Element();
                _trWithProposalsPresentationPhaseRow.Cells.Add(_trWithProposalsPresentationPhaseRowTdCell1);

                InitializeWithProposalsPresentationPhaseRowCell2Element();
                _trWithProposalsPresentationPhaseRow.Cells.Add(_trWithProposalsPresentationPhaseRowTdCell2);

                AddViewElementInstance("WithProposalsPresentationPhaseRow", _trWithProposalsPresentationPhaseRow);
            }
        }

        public virtual void InitializeWithProposalsPresentationPhaseRowCell1Element()
        {
            if (_trWithProposalsPresentationPhaseRowTdCell1 == null)
            {
                // The "Label" CSS class marks this as the caption column, and "Field" marks the
                // input column in the second cell.
                _trWithProposalsPresentationPhaseRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trWithProposalsPresentationPhaseRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trWithProposalsPresentationPhaseRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The label is built after the cell field is assigned, so that its ParentElement
                // points at this cell.
                InitializeWithProposalsPresentationPhaseElement();
                _trWithProposalsPresentationPhaseRowTdCell1.ChildElements.Add(_lblWithProposalsPresentationPhase);
                AddViewElementInstance("WithProposalsPresentationPhaseRowCell1", _trWithProposalsPresentationPhaseRowTdCell1);
            }
        }

        public virtual void InitializeWithProposalsPresentationPhaseElement()
        {
            if (_lblWithProposalsPresentationPhase == null)
            {
                // As with the link, one wrapper supplies the label's help text, title and text.
                StringValueWrapper helpTextAndTitleWithProposalsPresentationPhaseLabel = new StringValueWrapper("With proposals presentation phase");
                _lblWithProposalsPresentationPhase = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblWithProposalsPresentationPhase")
                {
                    Controller = this,
                    Id = "lblWithProposalsPresentationPhase",
                    ParentElement = _trWithProposalsPresentationPhaseRowTdCell1,
                    HelpText = helpTextAndTitleWithProposalsPresentationPhaseLabel,
                    Title = helpTextAndTitleWithProposalsPresentationPhaseLabel,
                    Text = helpTextAndTitleWithProposalsPresentationPhaseLabel
                };

                // The same sentence-values step as for the link: it runs only for format-style
                // text and writes one entry per text part.
                if (_lblWithProposalsPresentationPhase.Text is StringFormatValueWrapper)
                {
                    var splittedValues = new List<object>();
                    var textValue = _lblWithProposalsPresentationPhase.Text as StringFormatValueWrapper;
                    foreach (var textPart in textValue.Values)
                    {
                        splittedValues.Add(new { value = string.Empty, resourceKeyValue = textPart.HasValue ? textPart.Value : string.Empty });
                    }

                    _lblWithProposalsPresentationPhase.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(splittedValues);
                }

                // The label is registered under its own key, separately from the cell that holds
                // it.
                AddViewElementInstance("WithProposalsPresentationPhase", _lblWithProposalsPresentationPhase);
            }
        }

        public virtual void InitializeWithProposalsPresentationPhaseRowCell2Element()
        {
            if (_trWithProposalsPresentationPhaseRowTdCell2 == null)
            {
                // The field cell gets the "Field" CSS class and holds the radio button group as
                // its only child.
                _trWithProposalsPresentationPhaseRowTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trWithProposalsPresentationPhaseRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trWithProposalsPresentationPhaseRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The radio group is built after this cell is assigned, so that it can take the
                // cell as its parent. If the group already exists, it is reused as it is.
                InitializeWithProposalsPresentationPhaseP2GenElement();
                _trWithProposalsPresentationPhaseRowTdCell2.ChildElements.Add(_rdbgWithProposalsPresentationPhaseP2Gen);
                AddViewElementInstance("WithProposalsPresentationPhaseRowCell2", _trWithProposalsPresentationPhaseRowTdCell2);
            }
        }

        #endregion Initialize methods
    }
}
