/*
 * Builds part of the edit page's view element tree. It covers the last cell of row 7 in the
 * general information table, then the markets-and-portals fieldset and everything nested under it
 * down to the first two rows of the inner table. Each Initialize method builds its element only
 * while its backing field is null. It sets Controller, Id and ParentElement, and a container also
 * gets a new child collection, calls each child's Initialize method and adds the child field
 * afterwards. Calls run top-down from InitializeCTC1MNPFieldSetElement, so each parent field is
 * assigned before its children read it as their ParentElement.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security.AntiXss;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Mvc.Helpers;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Models;

#endregion

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// Controller generated for the management of the AdministrativeDocumentTemplateEdit page.
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
    {
        // CTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow7_tdCell3
        #region Declaration of the element CTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow7_tdCell3
        /// <summary>
        /// Method to Initialize the element for 'CTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow7_tdCell3' field.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow7Cell3Element()
        {
            // The null check makes repeated calls keep the first cell. ParentElement takes
            // whatever the row 7 field holds at this moment, and nothing here updates that link
            // later.
            if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell3 == null)
            {
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow7_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7
                };
            }
        }
        #endregion

        // CTC1_fdsMNPFieldSet
        #region Declaration of the element CTC1_fdsMNPFieldSet
        /// <summary>
        /// Method to Initialize the element for 'CTC1_fdsMNPFieldSet' field.
        /// </summary>
        public virtual void InitializeCTC1MNPFieldSetElement()
        {
            // Only the first call builds the fieldset; later calls leave it and its children as
            // they are.
            if (_tdCTC1FdsMNPFieldSet == null)
            {
                // SentenceCode carries the translation key for the section, while Legend holds the
                // literal text wrapped by AsValue. The parent link reads _tdCTC1 at construction
                // time.
                _tdCTC1FdsMNPFieldSet = new MVCViewFieldSet
                {
                    Controller = this,
                    Id = "tdCTC1_fdsMNPFieldSet",
                    ParentElement = _tdCTC1,
                    SentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.swMNP",
                    Legend = ("Markets & Portals Availability".AsValue())
                };
                // The collection is created before the child is built. The field
                // _tdCTC1FdsMNPFieldSet is already assigned at this point, so the table built next
                // picks it up as its ParentElement.
                _tdCTC1FdsMNPFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCTC1MNPFieldSetMNPTableElement();
                // The add comes after the Initialize call because only then does the table field
                // hold an element. If the table was built by an earlier call, that existing
                // instance is added.
                _tdCTC1FdsMNPFieldSet.ChildElements.Add(_tdCTC1FdsMNPFieldSetTblMNPTable);
            }
        }
        #endregion

        // tdCTC1_fdsMNPFieldSet_tblMNPTable
        #region Declaration of the element tdCTC1_fdsMNPFieldSet_tblMNPTable
        /// <summary>
        /// Method to Initialize the element for 'tdCTC1_fdsMNPFieldSet_tblMNPTable' field.
        /// </summary>
        public virtual void InitializeCTC1MNPFieldSetMNPTableElement()
        {
            if (_tdCTC1FdsMNPFieldSetTblMNPTable == null)
            {
                // The "Form" CSS class goes on this table, as it does on the inner table
                // divMNPD1_tblMNPT1.
                _tdCTC1FdsMNPFieldSetTblMNPTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "tdCTC1_fdsMNPFieldSet_tblMNPTable",
                    CssClass = "Form",
                    ParentElement = _tdCTC1FdsMNPFieldSet
                };
                // Same order as in the fieldset: the children collection first, then the row's
                // Initialize, then adding the row field the call just filled.
                _tdCTC1FdsMNPFieldSetTblMNPTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCTC1MNPFieldSetMNPTableRow0Element();
                _tdCTC1FdsMNPFieldSetTblMNPTable.ChildElements.Add(_tdCTC1FdsMNPFieldSetTblMNPTableTrRow0);
            }
        }
        #endregion

        // tdCTC1_fdsMNPFieldSet_tblMNPTable_trRow0
        #region Declaration of the element tdCTC1_fdsMNPFieldSet_tblMNPTable_trRow0
        /// <summary>
        /// Method to Initialize the element for 'tdCTC1_fdsMNPFieldSet_tblMNPTable_trRow0' field.
        /// </summary>
        public virtual void InitializeCTC1MNPFieldSetMNPTableRow0Element()
        {
            if (_tdCTC1FdsMNPFieldSetTblMNPTableTrRow0 == null)
            {
                _tdCTC1FdsMNPFieldSetTblMNPTableTrRow0 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tdCTC1_fdsMNPFieldSet_tblMNPTable_trRow0",
                    ParentElement = _tdCTC1FdsMNPFieldSetTblMNPTable
                };
                // Rows keep their cells in a Cells collection of type MVCViewTableCellCollection
                // rather than in ChildElements.
                _tdCTC1FdsMNPFieldSetTblMNPTableTrRow0.Cells = new MVCViewTableCellCollection();
                this.InitializeCTC1MNPFieldSetMNPTableRow0Cell1Element();
                _tdCTC1FdsMNPFieldSetTblMNPTableTrRow0.Cells.Add(_tdCTC1FdsMNPFieldSetTblMNPTableTrRow0TdCell1);
            }
        }
        #endregion

        // tdCTC1_fdsMNPFieldSet_tblMNPTable_trRow0_tdCell1
        #region Declaration of the element tdCTC1_fdsMNPFieldSet_tblMNPTable_trRow0_tdCell1
        /// <summary>
        /// Method to Initialize the element for 'tdCTC1_fdsMNPFieldSet_tblMNPTable_trRow0_tdCell1' field.
        /// </summary>
        public virtual void InitializeCTC1MNPFieldSetMNPTableRow0Cell1Element()
        {
            if (_tdCTC1FdsMNPFieldSetTblMNPTableTrRow0TdCell1 == null)
            {
                // The initializer already sets the span to three columns.
                _tdCTC1FdsMNPFieldSetTblMNPTableTrRow0TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdCTC1_fdsMNPFieldSet_tblMNPTable_trRow0_tdCell1",
                    ParentElement = _tdCTC1FdsMNPFieldSetTblMNPTableTrRow0,
                    ColumnSpan = (3.AsValue())
                };
                // The cell's only child is the div divMNPD1, built next with this cell as its
                // parent.
                _tdCTC1FdsMNPFieldSetTblMNPTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMNPD1Element();
                _tdCTC1FdsMNPFieldSetTblMNPTableTrRow0TdCell1.ChildElements.Add(_divMNPD1);
                // ColumnSpan is assigned a second time with the same value 3, so the cell spans
                // three columns whichever assignment is kept.
                _tdCTC1FdsMNPFieldSetTblMNPTableTrRow0TdCell1.ColumnSpan = (3.AsValue());
            }
        }
        #endregion

        // divMNPD1
        #region Declaration of the element divMNPD1
        /// <summary>
        /// Method to Initialize the element for 'divMNPD1' field.
        /// </summary>
        public virtual void InitializeMNPD1Element()
        {
            if (_divMNPD1 == null)
            {
                _divMNPD1 = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divMNPD1",
                    ParentElement = _tdCTC1FdsMNPFieldSetTblMNPTableTrRow0TdCell1
                };
                // The div holds a single inner table, which in turn carries the five rows of the
                // section.
                _divMNPD1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMNPD1MNPT1Element();
                _divMNPD1.ChildElements.Add(_divMNPD1TblMNPT1);
            }
        }
        #endregion

        // divMNPD1_tblMNPT1
        #region Declaration of the element divMNPD1_tblMNPT1
        /// <summary>
        /// Method to Initialize the element for 'divMNPD1_tblMNPT1' field.
        /// </summary>
        public virtual void InitializeMNPD1MNPT1Element()
        {
            if (_divMNPD1TblMNPT1 == null)
            {
                // The inner table is parented to _divMNPD1, which the enclosing method assigned
                // just before calling this one.
                _divMNPD1TblMNPT1 = new MVCViewTable
                {
                    Controller = this,
                    Id = "divMNPD1_tblMNPT1",
                    CssClass = "Form",
                    ParentElement = _divMNPD1
                };
                // The rows are added in the order MNPR1 to MNPR5. Each add follows its own
                // Initialize call, so every add receives the row that call built or kept.
                _divMNPD1TblMNPT1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMNPD1MNPT1MNPR1Element();
                _divMNPD1TblMNPT1.ChildElements.Add(_divMNPD1TblMNPT1TrMNPR1);
                this.InitializeMNPD1MNPT1MNPR2Element();
                _divMNPD1TblMNPT1.ChildElements.Add(_divMNPD1TblMNPT1TrMNPR2);
                this.InitializeMNPD1MNPT1MNPR3Element();
                _divMNPD1TblMNPT1.ChildElements.Add(_divMNPD1TblMNPT1TrMNPR3);
                this.InitializeMNPD1MNPT1MNPR4Element();
                _divMNPD1TblMNPT1.ChildElements.Add(_divMNPD1TblMNPT1TrMNPR4);
                this.InitializeMNPD1MNPT1MNPR5Element();
                _divMNPD1TblMNPT1.ChildElements.Add(_divMNPD1TblMNPT1TrMNPR5);
            }
        }
        #endregion

        // divMNPD1_tblMNPT1_trMNPR1
        #region Declaration of the element divMNPD1_tblMNPT1_trMNPR1
        /// <summary>
        /// Method to Initialize the element for 'divMNPD1_tblMNPT1_trMNPR1' field.
        /// </summary>
        public virtual void InitializeMNPD1MNPT1MNPR1Element()
        {
            if (_divMNPD1TblMNPT1TrMNPR1 == null)
            {
                _divMNPD1TblMNPT1TrMNPR1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "divMNPD1_tblMNPT1_trMNPR1",
                    ParentElement = _divMNPD1TblMNPT1
                };
                // The single cell of row MNPR1 holds both the checkbox and its label.
                _divMNPD1TblMNPT1TrMNPR1.Cells = new MVCViewTableCellCollection();
                this.InitializeMNPD1MNPT1MNPR1MNPC1Element();
                _divMNPD1TblMNPT1TrMNPR1.Cells.Add(_divMNPD1TblMNPT1TrMNPR1TdMNPC1);
            }
        }
        #endregion

        // divMNPD1_tblMNPT1_trMNPR1_tdMNPC1
        #region Declaration of the element divMNPD1_tblMNPT1_trMNPR1_tdMNPC1
        /// <summary>
        /// Method to Initialize the element for 'divMNPD1_tblMNPT1_trMNPR1_tdMNPC1' field.
        /// </summary>
        public virtual void InitializeMNPD1MNPT1MNPR1MNPC1Element()
        {
            if (_divMNPD1TblMNPT1TrMNPR1TdMNPC1 == null)
            {
                // The "Field" cell spans two columns, which matches row MNPR2's two cells, MNPC2
                // and MNPC3.
                _divMNPD1TblMNPT1TrMNPR1TdMNPC1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "divMNPD1_tblMNPT1_trMNPR1_tdMNPC1",
                    CssClass = "Field",
                    ParentElement = _divMNPD1TblMNPT1TrMNPR1,
                    ColumnSpan = (2.AsValue())
                };
                // The checkbox is added before its label, so it comes first in the cell's child
                // list.
                _divMNPD1TblMNPT1TrMNPR1TdMNPC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeApplyToAllMarketsElement();
                _divMNPD1TblMNPT1TrMNPR1TdMNPC1.ChildElements.Add(_chkApplyToAllMarkets);
                this.InitializeThisDocumentAppliesToAllMarketGenElement();
                _divMNPD1TblMNPT1TrMNPR1TdMNPC1.ChildElements.Add(_lblThisDocumentAppliesToAllMarketGen);
                // As with the three-column cell above, the span is set again after the children
                // are added, with the same value 2.
                _divMNPD1TblMNPT1TrMNPR1TdMNPC1.ColumnSpan = (2.AsValue());
            }
        }

        /// <summary>
        /// Method to Initialize the element for 'ApplyToAllMarkets' field.
        /// </summary>
        public virtual void InitializeApplyToAllMarketsElement()
        {
            // The title is created before the null check and is only used when the checkbox is
            // built. It goes to both HelpText and Title.
            StringValueWrapper title = "";
            if (_chkApplyToAllMarkets == null)
            {
                // The constructor argument is the checkbox's translation key. ValueNode is a
                // lambda, so the model's AllMarketsAndPortals node is read each time the delegate
                // runs, not when the checkbox is built.
                this._chkApplyToAllMarkets = new MVCViewCheckBox("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.chkApplyToAllMarkets")
                {
                    Controller = this,
                    Id = "chkApplyToAllMarkets",
                    Name = "chkApplyToAllMarkets",
                    ValueNode = () => Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals,
                    ParentElement = _divMNPD1TblMNPT1TrMNPR1TdMNPC1,
                    HelpText = title,
                    Title = title
                };
                // The conditions are checked left to right. HasValue comes first so .Value is
                // never read on an empty template, then the node is checked for null, and only an
                // enabled node goes on. A disabled or missing node keeps whatever NodeId it had.
                if (Model.CurrentAdministrativeDocumentTemplate.HasValue && Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals != null && Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals.IsEnabled)
                {
                    // The identifier is built from the model node, and its Name is set to
                    // "chkApplyToAllMarkets", the same string as the checkbox's Name. The node is
                    // then stamped with this identifier.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals);
                    nodeIdentifier.Name = "chkApplyToAllMarkets";
                    Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Method to Initialize the element for 'ThisDocumentAppliesToAllMarketGen' field.
        /// </summary>
        public virtual void InitializeThisDocumentAppliesToAllMarketGenElement()
        {
            if (_lblThisDocumentAppliesToAllMarketGen == null)
            {
                // A plain string literal is converted to StringValueWrapper and shared by
                // HelpText, Title and Text.
                StringValueWrapper title = ("This document applies to all Markets and Portals");
                // The constructor argument is the label's translation key. The parent is the MNPC1
                // cell that the calling method assigned before building the checkbox and the
                // label.
                _lblThisDocumentAppliesToAllMarketGen = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.lblThisDocumentAppliesToAllMarketGen")
                {
                    Controller = this,
                    Id = "lblThisDocumentAppliesToAllMarketGen",
                    ParentElement = _divMNPD1TblMNPT1TrMNPR1TdMNPC1,
                    HelpText = title,
                    Title = title,
                    Text = title
                };
                // This block only runs when Text is a StringFormatValueWrapper. In that case the
                // format values are copied into a list and written to the data-sentencevalues HTML
                // attribute. When Text is not that type, the attribute is not set here.
                if(_lblThisDocumentAppliesToAllMarketGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var formatText = _lblThisDocumentAppliesToAllMarketGen.Text as StringFormatValueWrapper;
                    foreach (var value in formatText.Values)
                    {
                        // Each value becomes a pair whose first item is an empty string. The
                        // second item is the value's text, or an empty string when the value has
                        // none. For example, two values "A" and an empty one give ("", "A") and
                        // ("", "").
                        values.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list of pairs into the
                    // attribute text.
                    _lblThisDocumentAppliesToAllMarketGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
            }
        }
        #endregion

        // divMNPD1_tblMNPT1_trMNPR2
        #region Declaration of the element divMNPD1_tblMNPT1_trMNPR2
        /// <summary>
        /// Method to Initialize the element for 'divMNPD1_tblMNPT1_trMNPR2' field.
        /// </summary>
        public virtual void InitializeMNPD1MNPT1MNPR2Element()
        {
            if (_divMNPD1TblMNPT1TrMNPR2 == null)
            {
                _divMNPD1TblMNPT1TrMNPR2 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "divMNPD1_tblMNPT1_trMNPR2",
                    ParentElement = _divMNPD1TblMNPT1
                };
                // The cells are added in the order MNPC2 then MNPC3, so the "Markets" heading cell
                // comes before the "Label" cell in this row.
                _divMNPD1TblMNPT1TrMNPR2.Cells = new MVCViewTableCellCollection();
                this.InitializeMNPD1MNPT1MNPR2MNPC2Element();
                _divMNPD1TblMNPT1TrMNPR2.Cells.Add(_divMNPD1TblMNPT1TrMNPR2TdMNPC2);
                this.InitializeMNPD1MNPT1MNPR2MNPC3Element();
                _divMNPD1TblMNPT1TrMNPR2.Cells.Add(_divMNPD1TblMNPT1TrMNPR2TdMNPC3);
            }
        }
        #endregion

        // divMNPD1_tblMNPT1_trMNPR2_tdMNPC2
        #region Declaration of the element divMNPD1_tblMNPT1_trMNPR2_tdMNPC2
        /// <summary>
        /// Method to Initialize the element for 'divMNPD1_tblMNPT1_trMNPR2_tdMNPC2' field.
        /// </summary>
        public virtual void InitializeMNPD1MNPT1MNPR2MNPC2Element()
        {
            if (_divMNPD1TblMNPT1TrMNPR2TdMNPC2 == null)
            {
                // This cell has no CSS class of its own; its only child is the "Markets" heading
                // label.
                _divMNPD1TblMNPT1TrMNPR2TdMNPC2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "divMNPD1_tblMNPT1_trMNPR2_tdMNPC2",
                    ParentElement = _divMNPD1TblMNPT1TrMNPR2
                };
                _divMNPD1TblMNPT1TrMNPR2TdMNPC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMarketsGenElement();
                _divMNPD1TblMNPT1TrMNPR2TdMNPC2.ChildElements.Add(_lblMarketsGen);
            }
        }

        /// <summary>
        /// Method to Initialize the element for 'MarketsGen' field.
        /// </summary>
        public virtual void InitializeMarketsGenElement()
        {
            if (_lblMarketsGen == null)
            {
                // The "Markets" literal is shared by HelpText, Title and Text, as with the
                // all-markets label.
                StringValueWrapper title = ("Markets");
                // The "ADHeader" CSS class is set on this label and is not used anywhere else in
                // this code.
                _lblMarketsGen = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.lblMarketsGen")
                {
                    Controller = this,
                    Id = "lblMarketsGen",
                    CssClass = "ADHeader",
                    ParentElement = _divMNPD1TblMNPT1TrMNPR2TdMNPC2,
                    HelpText = title,
                    Title = title,
                    Text = title
                };
                // The same optional data-sentencevalues step as for the all-markets label: format
                // values go in as pairs with an empty first item, and values with none become
                // empty strings.
                if(_lblMarketsGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var formatText = _lblMarketsGen.Text as StringFormatValueWrapper;
                    foreach (var value in formatText.Values)
                    {
                        values.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    _lblMarketsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
            }
        }
        #endregion

        // divMNPD1_tblMNPT1_trMNPR2_tdMNPC3
        #region Declaration of the element divMNPD1_tblMNPT1_trMNPR2_tdMNPC3
        /// <summary>
        /// Method to Initialize the element for 'divMNPD1_tblMNPT1_trMNPR2_tdMNPC3' field.
        /// </summary>
        public virtual void InitializeMNPD1MNPT1MNPR2MNPC3Element()
        {
            // This cell is created with the "Label" CSS class but gets no child collection and no
            // children here.
            if (_divMNPD1TblMNPT1TrMNPR2TdMNPC3 == null)
            {
                _divMNPD1TblMNPT1TrMNPR2TdMNPC3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "divMNPD1_tblMNPT1_trMNPR2_tdMNPC3",
                    CssClass = "Label",
                    ParentElement = _divMNPD1TblMNPT1TrMNPR2
                };
            }
        }
        #endregion
    }
}
