/*
 * Builds part of the element tree of the contract notice view: a disabled numeric year box and a
 * slash label inside a nested table cell, a validation cell, and a three-cell row whose middle
 * cell holds a link. Each Initialize method runs its body only while its backing field is still
 * null. It creates the element, sets controller, id, parent and display properties, and stores it
 * in the field. Container elements then get a fresh child collection, call their children's
 * initializers and add the results. A child reads its parent from the parent's field at that
 * moment, so a parent must be stored before its children are initialized. Visibility rules are
 * delegates over the model's current notice, so they are evaluated when visibility is read, not
 * here.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web;
    using System.Web.UI.WebControls;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Base.Models;
    using AlneDex.Mvc.Community.Base.Models.Generated;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Services.Contracts.DTOs;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Validation;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.DTOs;
    using Fenlalio.CommonLibrary.Services.Contracts.Search;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.ReferenceData.Mvc.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Backing fields for the view elements, held per controller instance; each stays null
        /// until its Initialize method runs, and that null check is what keeps every element from
        /// being built twice. The table field is read here only as the parent of the link row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsAnnouncementFieldsetTblAnnouncementTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trNationalOfficialNoticeNumberRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNationalOfficialNoticeYearSlash;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxNationalOfficialNoticeYearBox;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trNationalOfficialNoticeNumberRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trSelectedAnnouncementLinkRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSelectedAnnouncementLinkRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSelectedAnnouncementLinkRowTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkSelectedAnnouncementLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSelectedAnnouncementLinkRowTdCell3;
        
        /// <summary>
        /// Creates the slash label that separates the notice number from its year, shown only when
        /// the current notice has a year value.
        /// </summary>
        public virtual void InitializeNationalOfficialNoticeYearSlashElement()
        {
            // Skips everything if the label already exists, so repeated calls keep the first
            // instance and its settings.
            if (_lblNationalOfficialNoticeYearSlash == null)
            {
                // One wrapper holding "/" is shared by help text, title and text, so all three
                // show the same string.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper setNationalOfficialNoticeYearSlash = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("/");
                // Alias of this used only to store the finished element in its field.
                ContractNoticeViewControllerGenerated localInstance = this;
				// Initialize element named 'lblNationalOfficialNoticeYearSlash'.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblNationalOfficialNoticeYearSlashLocal_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblNationalOfficialNoticeYearSlash");
                // The controller is set on every element so the element can reach this
                // controller's state.
                lblNationalOfficialNoticeYearSlashLocal_1.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                lblNationalOfficialNoticeYearSlashLocal_1.Id = "lblNationalOfficialNoticeYearSlash";
                // Evaluated lazily each time visibility is asked; with no year value, the label is
                // hidden along with the year box that uses the same test.
                lblNationalOfficialNoticeYearSlashLocal_1.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => base.Model.CurrentNotice.Value.NationalOfficialNoticeYear.HasValue);
                // Taken from the cell field as it is now; if that cell has not been initialized
                // yet, the label gets a null parent.
                lblNationalOfficialNoticeYearSlashLocal_1.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell2);
                // Help text and title repeat the label text rather than carrying a separate
                // description.
                lblNationalOfficialNoticeYearSlashLocal_1.HelpText = setNationalOfficialNoticeYearSlash;
                lblNationalOfficialNoticeYearSlashLocal_1.Title = setNationalOfficialNoticeYearSlash;
                lblNationalOfficialNoticeYearSlashLocal_1.Text = setNationalOfficialNoticeYearSlash;
				// The field is set before the sentence-values block because that block reads the
				// label through the field, not through the local.
				localInstance._lblNationalOfficialNoticeYearSlash = lblNationalOfficialNoticeYearSlashLocal_1;
                // Initialize Sentence Values.
                if (_lblNationalOfficialNoticeYearSlash.Text
                        is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
					// Runs only when Text is a format wrapper; it collects one entry per format
					// argument for the client side.
					System.Collections.Generic.List<object> sentenceValues_1 = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceExpression_1 = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_lblNationalOfficialNoticeYearSlash.Text;
                    // Each argument becomes an anonymous object with an empty Key and its value,
                    // or an empty string when it has none; for example, arguments "A" and one
                    // without a value give [{Key:"",Value:"A"},{Key:"",Value:""}].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> expression_1 in sentenceExpression_1.Values)
                    {
                        sentenceValues_1.Add(new
                        {
                            Key = string.Empty,
                            Value = expression_1.HasValue ? expression_1.Value : string.Empty,
                        });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute, so the
                    // rendered element carries the argument values with it.
                    _lblNationalOfficialNoticeYearSlash.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues_1);
                    
                }
            }
        }
        
        /// <summary>
        /// Creates the inner table cell that holds the year box, under the first row of the nested
        /// notice-number table.
        /// </summary>
        public virtual void InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableRow1Cell3Element()
        {
            // Guard against a second build; children are added only inside it, so the box is never
            // added twice to this cell.
            if (_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3 == null)
            {
                ContractNoticeViewControllerGenerated localInstance = this;
				// Initialize element named 'trNationalOfficialNoticeNumberRow_tdCell2_tblNationalOfficialNoticeNumberTable_trRow1_tdCell3'.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3Local_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                // Same controller link as every other element in this tree.
                trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3Local_1.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3Local_1.Id = "trNationalOfficialNoticeNumberRow_tdCell2_tblNationalOfficialNoticeNumberTable_trRow1_tdCell3";
                // The parent is the inner row's field; it must already be initialized for this
                // cell to be attached to it.
                trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3Local_1.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1);
				// Stored before the child initializer runs, because the year box takes this field
				// as its parent.
				localInstance._trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3 = trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3Local_1;
                // A fresh collection replaces any children the cell had, so the year box becomes
                // its only child.
                _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the year box was already built elsewhere, this call does nothing and the
                // existing box is added here.
                InitializeNationalOfficialNoticeYearBoxElement();
                // Adds the box that the initializer just stored in its field.
                _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3.ChildElements.Add(_nbxNationalOfficialNoticeYearBox);
            }
        }
        
        /// <summary>
        /// Creates the read-only numeric box bound to the current notice's
        /// NationalOfficialNoticeYear node, including its range limits and node identifier.
        /// </summary>
        public virtual void InitializeNationalOfficialNoticeYearBoxElement()
        {
            // Built only once; later calls leave value, range and node identifier as set the first
            // time.
            if (_nbxNationalOfficialNoticeYearBox == null)
            {
                // Empty wrapper shared by help text and title, so the box shows no tooltip text.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper setNbxNationalOfficialNoticeYearBox = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Alias of this used only for the final field assignment.
                ContractNoticeViewControllerGenerated localInstance = this;
				// Element NbxNationalOfficialNoticeYearBox is bound to INode 'ContractNoticeModel.Value.NationalOfficialNoticeYear'.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox nbxNationalOfficialNoticeYearBoxLocal_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxNationalOfficialNoticeYearBox");
                nbxNationalOfficialNoticeYearBoxLocal_1.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                nbxNationalOfficialNoticeYearBoxLocal_1.Id = "nbxNationalOfficialNoticeYearBox";
                // Name matches Id and is the same name later given to the node identifier.
                nbxNationalOfficialNoticeYearBoxLocal_1.Name = "nbxNationalOfficialNoticeYearBox";
                // The delegate re-reads the node each time it is called, unlike Value below, which
                // is assigned once.
                nbxNationalOfficialNoticeYearBoxLocal_1.ValueNode = () => base.Model.CurrentNotice.Value.NationalOfficialNoticeYear;
                // Fixed width of 50 pixels, enough for a four-digit year.
                nbxNationalOfficialNoticeYearBoxLocal_1.Width = new System.Web.UI.WebControls.Unit("50px");
                // Same visibility test as the slash label, so the slash and the year appear and
                // disappear together.
                nbxNationalOfficialNoticeYearBoxLocal_1.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => base.Model.CurrentNotice.Value.NationalOfficialNoticeYear.HasValue);
                // The box is disabled regardless of the node's own IsEnabled flag, which is
                // checked separately below.
                nbxNationalOfficialNoticeYearBoxLocal_1.IsEnabled = false;
                // The parent is the inner cell's field, which that cell's initializer stores
                // before calling this method.
                nbxNationalOfficialNoticeYearBoxLocal_1.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3);
                // Help text and title both use the empty wrapper.
                nbxNationalOfficialNoticeYearBoxLocal_1.HelpText = setNbxNationalOfficialNoticeYearBox;
                nbxNationalOfficialNoticeYearBoxLocal_1.Title = setNbxNationalOfficialNoticeYearBox;
				// Stored first, so the remaining setup goes through the field.
				localInstance._nbxNationalOfficialNoticeYearBox = nbxNationalOfficialNoticeYearBoxLocal_1;
                // Numeric box element 'nbxNationalOfficialNoticeYearBox'.
                _nbxNationalOfficialNoticeYearBox.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Default;
                // Value is taken from the node at initialization time, alongside the ValueNode
                // delegate above.
                _nbxNationalOfficialNoticeYearBox.Value = base.Model.CurrentNotice.Value.NationalOfficialNoticeYear;
                // Check if MinValue is not NULL.
                if (base.Model.CurrentNotice.Value.NationalOfficialNoticeYear != null && base.Model.CurrentNotice.Value.NationalOfficialNoticeYear.MinValue != null && base.Model.CurrentNotice.Value.NationalOfficialNoticeYear.MinValue.HasValue)
                {
                    // The minimum is copied only when the node exists and its MinValue is set and
                    // has a value; otherwise the box keeps whatever minimum it starts with.
                    _nbxNationalOfficialNoticeYearBox.MinValue = base.Model.CurrentNotice.Value.NationalOfficialNoticeYear.MinValue;
                }
                // Check if MaxValue is not NULL.
                if (base.Model.CurrentNotice.Value.NationalOfficialNoticeYear != null && base.Model.CurrentNotice.Value.NationalOfficialNoticeYear.MaxValue != null && base.Model.CurrentNotice.Value.NationalOfficialNoticeYear.MaxValue.HasValue)
                {
                    // The node's maximum is used when present; for example, a node maximum of 2030
                    // caps the box at 2030.
                    _nbxNationalOfficialNoticeYearBox.MaxValue = base.Model.CurrentNotice.Value.NationalOfficialNoticeYear.MaxValue;
                }
                else
                {
                    // Without a node maximum the box is capped at 9999, so it accepts at most four
                    // digits.
                    _nbxNationalOfficialNoticeYearBox.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(9999);
                }
                // The identifier is attached only when the notice has a value and its year node is
                // enabled; this depends on the node's flag, not on the box, which is always
                // disabled.
                if (base.Model.CurrentNotice.HasValue && base.Model.CurrentNotice.Value.NationalOfficialNoticeYear != null && base.Model.CurrentNotice.Value.NationalOfficialNoticeYear.IsEnabled)
                {
                    // The identifier wraps the year node and takes the box's name, so the node
                    // carries a reference naming this element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier localVar_0 = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.NationalOfficialNoticeYear);
                    localVar_0.Name = "nbxNationalOfficialNoticeYearBox";
                    // The identifier is written back onto the node itself, replacing any NodeId it
                    // had.
                    base.Model.CurrentNotice.Value.NationalOfficialNoticeYear.NodeId = localVar_0;
                }
            }
        }
        
        /// <summary>
        /// Creates the third cell of the notice-number row; it gets no children here.
        /// </summary>
        public virtual void InitializeNationalOfficialNoticeNumberRowCell3Element()
        {
            // Guard against rebuilding the cell on repeated calls.
            if (_trNationalOfficialNoticeNumberRowTdCell3 == null)
            {
                ContractNoticeViewControllerGenerated localInstance = this;
				// Initialize element named 'trNationalOfficialNoticeNumberRow_tdCell3'.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trNationalOfficialNoticeNumberRowTdCell3Local_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                // Same controller link as the other elements.
                trNationalOfficialNoticeNumberRowTdCell3Local_1.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                trNationalOfficialNoticeNumberRowTdCell3Local_1.Id = "trNationalOfficialNoticeNumberRow_tdCell3";
                // Marked with the "Validation" CSS class, the cell styled for validation output
                // next to the number.
                trNationalOfficialNoticeNumberRowTdCell3Local_1.CssClass = "Validation";
                // Parent is the notice-number row field, which must already be set for the cell to
                // attach to it.
                trNationalOfficialNoticeNumberRowTdCell3Local_1.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trNationalOfficialNoticeNumberRow);
				// Stored so the row can read it from the field after this call returns.
				localInstance._trNationalOfficialNoticeNumberRowTdCell3 = trNationalOfficialNoticeNumberRowTdCell3Local_1;
            }
        }
        
        /// <summary>
        /// Creates the announcement link row and its three cells under the announcement table.
        /// </summary>
        public virtual void InitializeSelectedAnnouncementLinkRowElement()
        {
            // Built once; the cells below are added only on the first call.
            if (_trSelectedAnnouncementLinkRow == null)
            {
                ContractNoticeViewControllerGenerated localInstance = this;
				// Initialize element named 'trSelectedAnnouncementLinkRow'.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trSelectedAnnouncementLinkRowLocal_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                // Same controller link as the other elements.
                trSelectedAnnouncementLinkRowLocal_1.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                trSelectedAnnouncementLinkRowLocal_1.Id = "trSelectedAnnouncementLinkRow";
                // The row shows only when both the originated flag and the PDF link of the current
                // notice have values; if either is missing, the whole row, link included, is
                // hidden.
                trSelectedAnnouncementLinkRowLocal_1.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => base.Model.CurrentNotice.Value.NationalOfficialPlatformOriginated.HasValue && base.Model.CurrentNotice.Value.NationalOfficialNoticePDFLink.HasValue);
                // Parent is the announcement table field, which is read here but not assigned in
                // this code.
                trSelectedAnnouncementLinkRowLocal_1.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_fdsAnnouncementFieldsetTblAnnouncementTable);
				// Stored before the cell initializers run, because each cell takes this field as
				// its parent.
				localInstance._trSelectedAnnouncementLinkRow = trSelectedAnnouncementLinkRowLocal_1;
                // A new cell collection replaces any cells the row had.
                _trSelectedAnnouncementLinkRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are initialized and added in order 1, 2, 3, which fixes their order in the
                // row.
                InitializeSelectedAnnouncementLinkRowCell1Element();
                _trSelectedAnnouncementLinkRow.Cells.Add(_trSelectedAnnouncementLinkRowTdCell1);
                InitializeSelectedAnnouncementLinkRowCell2Element();
                _trSelectedAnnouncementLinkRow.Cells.Add(_trSelectedAnnouncementLinkRowTdCell2);
                // The third cell is added the same way as the first two.
                InitializeSelectedAnnouncementLinkRowCell3Element();
                _trSelectedAnnouncementLinkRow.Cells.Add(_trSelectedAnnouncementLinkRowTdCell3);
            }
        }
        
        /// <summary>
        /// Creates the first cell of the link row, with no children.
        /// </summary>
        public virtual void InitializeSelectedAnnouncementLinkRowCell1Element()
        {
            // Guard so the cell is built only once.
            if (_trSelectedAnnouncementLinkRowTdCell1 == null)
            {
                ContractNoticeViewControllerGenerated localInstance = this;
				// Initialize element named 'trSelectedAnnouncementLinkRow_tdCell1'.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trSelectedAnnouncementLinkRowTdCell1Local_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                // Same controller link as the other elements.
                trSelectedAnnouncementLinkRowTdCell1Local_1.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                trSelectedAnnouncementLinkRowTdCell1Local_1.Id = "trSelectedAnnouncementLinkRow_tdCell1";
                // Styled with the "Label" CSS class, matching the label column of the table.
                trSelectedAnnouncementLinkRowTdCell1Local_1.CssClass = "Label";
                // Parent is the link row field, set before this method is called by the row
                // initializer.
                trSelectedAnnouncementLinkRowTdCell1Local_1.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trSelectedAnnouncementLinkRow);
				// Stored so the row can add it from the field right after this call.
				localInstance._trSelectedAnnouncementLinkRowTdCell1 = trSelectedAnnouncementLinkRowTdCell1Local_1;
            }
        }
        
        /// <summary>
        /// Creates the middle cell of the link row, which holds the announcement link.
        /// </summary>
        public virtual void InitializeSelectedAnnouncementLinkRowCell2Element()
        {
            // Guard so the cell and its child are set up only once.
            if (_trSelectedAnnouncementLinkRowTdCell2 == null)
            {
                ContractNoticeViewControllerGenerated localInstance = this;
				// Initialize element named 'trSelectedAnnouncementLinkRow_tdCell2'.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trSelectedAnnouncementLinkRowTdCell2Local_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                // Same controller link as the other elements.
                trSelectedAnnouncementLinkRowTdCell2Local_1.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                trSelectedAnnouncementLinkRowTdCell2Local_1.Id = "trSelectedAnnouncementLinkRow_tdCell2";
                // Styled with the "Field" CSS class, the value column next to the "Label" cell.
                trSelectedAnnouncementLinkRowTdCell2Local_1.CssClass = "Field";
                // Parent is the link row field.
                trSelectedAnnouncementLinkRowTdCell2Local_1.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trSelectedAnnouncementLinkRow);
				// Stored before the link is initialized, so the link can take this cell as its
				// parent.
				localInstance._trSelectedAnnouncementLinkRowTdCell2 = trSelectedAnnouncementLinkRowTdCell2Local_1;
                // A fresh child collection makes the link this cell's only child.
                _trSelectedAnnouncementLinkRowTdCell2.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the link element, or does nothing if it already exists.
                InitializeSelectedAnnouncementLinkElement();
                // Adds the link from its field after initialization.
                _trSelectedAnnouncementLinkRowTdCell2.ChildElements.Add(_lnkSelectedAnnouncementLink);
            }
        }
    }
}
