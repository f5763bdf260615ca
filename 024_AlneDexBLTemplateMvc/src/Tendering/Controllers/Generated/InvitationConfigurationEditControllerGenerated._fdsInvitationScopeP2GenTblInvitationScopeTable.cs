/*
 * Builds, on demand, the view elements for the public-scope row of the invitation scope table and
 * two hidden fields holding the minimum and maximum number of invited categories, binding the
 * inputs to nodes of the edit model. Each initializer creates its element only while the backing
 * field is null. It then wires the element to the controller, its parent element and, for inputs,
 * a lazily read model value, and registers it with AddViewElementInstance under a fixed key.
 * Container initializers call their children's initializers and append the results, so building
 * the row builds its two cells and their contents. A child captures its parent when it is created,
 * so the parent must exist before the child is initialized.
 */
using System;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class InvitationConfigurationEditControllerGenerated : ProcedureDocumentControllerBase<InvitationConfigurationEditModel>
    {
        #region Instance Variables
        /// <summary>
        /// The public-scope row names this table as its parent. It has to be assigned before
        /// InitializePublicScopeRowElement runs, because the row copies the reference when it is
        /// constructed.
        /// </summary>
        protected MVCViewTable _fdsInvitationScopeP2GenTblInvitationScopeTable;
        /// <summary>
        /// Both hidden fields use this cell as their parent, and each hidden-field initializer
        /// reads it only once, when it builds its element.
        /// </summary>
        protected MVCViewTableCell _trInvitationScopeRowTdInvitationScopeCell;
        protected MVCViewHidden _trInvitationScopeRowTdInvitationScopeCellHdnMinNumberOfInvitedCategories;
        protected MVCViewHidden _trInvitationScopeRowTdInvitationScopeCellHdnMaxNumberOfInvitedCategories;
        protected MVCViewTableRow _trPublicScopeRow;
        protected MVCViewTableCell _trPublicScopeRowTdPublicScopeCell1;
        protected MVCViewSpan _spnPublicScopeCell1;
        protected MVCViewTableCell _tdPublicScopeCell2;
        protected MVCViewCheckBox _chkPublicScopeCkb;
        protected MVCViewLabel _lblPublicCkbLabel;
        protected MVCViewBreakline _tdPublicScopeCell2BrkBreakLine1;
        #endregion // Instance Variables

        #region Element Initializers

        #region InvitationScopeRowInvitationScopeCellMinNumberOfInvitedCategories
        /// <summary>
        /// Builds the hidden field carrying MinNumberOfInvitedCategories. ValueNode is a delegate,
        /// so the node is looked up again whenever it is read, while Value below is a snapshot
        /// taken at creation time.
        /// </summary>
        public virtual void InitializeInvitationScopeRowInvitationScopeCellMinNumberOfInvitedCategoriesElement()
        {
            // Lazy guard: a second call does nothing, and the first instance stays registered with
            // its original parent and value.
            if (_trInvitationScopeRowTdInvitationScopeCellHdnMinNumberOfInvitedCategories == null)
            {
                _trInvitationScopeRowTdInvitationScopeCellHdnMinNumberOfInvitedCategories =
                    new MVCViewHidden()
                    {
                        Controller = this,
                        Id = "trInvitationScopeRow_tdInvitationScopeCell_hdnMinNumberOfInvitedCategories",
                        Name = "trInvitationScopeRow_tdInvitationScopeCell_hdnMinNumberOfInvitedCategories",
                        ValueNode = () => this.Model.CurrentRequestInvitations.Value.MinNumberOfInvitedCategories,
                        ParentElement = _trInvitationScopeRowTdInvitationScopeCell
                    };
                _trInvitationScopeRowTdInvitationScopeCellHdnMinNumberOfInvitedCategories.Value = this.Model.CurrentRequestInvitations.Value.MinNumberOfInvitedCategories;
                // Only an existing, non-null and enabled node gets a NodeId. A disabled node keeps
                // whatever NodeId it had, so the element-to-model link is made only for editable
                // values.
                if ((this.Model.CurrentRequestInvitations.HasValue) && (this.Model.CurrentRequestInvitations.Value.MinNumberOfInvitedCategories != null) && (this.Model.CurrentRequestInvitations.Value.MinNumberOfInvitedCategories.IsEnabled))
                {
                    var @nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequestInvitations.Value.MinNumberOfInvitedCategories);
                    // The identifier name equals the element's Name, which ties the model node to
                    // the field of the same name.
                    @nodeId.Name = "trInvitationScopeRow_tdInvitationScopeCell_hdnMinNumberOfInvitedCategories";
                    this.Model.CurrentRequestInvitations.Value.MinNumberOfInvitedCategories.NodeId = @nodeId;
                }
                // The registration key differs from the Id, and AddViewElementInstance stores the
                // element under this key.
                this.AddViewElementInstance("InvitationScopeRowInvitationScopeCellMinNumberOfInvitedCategories", _trInvitationScopeRowTdInvitationScopeCellHdnMinNumberOfInvitedCategories);
            }
        }

        #endregion // InvitationScopeRowInvitationScopeCellMinNumberOfInvitedCategories

        #region InvitationScopeRowInvitationScopeCellMaxNumberOfInvitedCategories
        /// <summary>
        /// Mirrors the minimum initializer for MaxNumberOfInvitedCategories. Keep the Id, the Name
        /// and the NodeId name identical whenever either initializer is changed.
        /// </summary>
        public virtual void InitializeInvitationScopeRowInvitationScopeCellMaxNumberOfInvitedCategoriesElement()
        {
            if (_trInvitationScopeRowTdInvitationScopeCellHdnMaxNumberOfInvitedCategories == null)
            {
                _trInvitationScopeRowTdInvitationScopeCellHdnMaxNumberOfInvitedCategories =
                    new MVCViewHidden()
                    {
                        Controller = this,
                        Id = "trInvitationScopeRow_tdInvitationScopeCell_hdnMaxNumberOfInvitedCategories",
                        Name = "trInvitationScopeRow_tdInvitationScopeCell_hdnMaxNumberOfInvitedCategories",
                        ValueNode = () => this.Model.CurrentRequestInvitations.Value.MaxNumberOfInvitedCategories,
                        ParentElement = _trInvitationScopeRowTdInvitationScopeCell
                    };
                _trInvitationScopeRowTdInvitationScopeCellHdnMaxNumberOfInvitedCategories.Value = this.Model.CurrentRequestInvitations.Value.MaxNumberOfInvitedCategories;
                if ((this.Model.CurrentRequestInvitations.HasValue) && (this.Model.CurrentRequestInvitations.Value.MaxNumberOfInvitedCategories != null) && (this.Model.CurrentRequestInvitations.Value.MaxNumberOfInvitedCategories.IsEnabled))
                {
                    var @nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequestInvitations.Value.MaxNumberOfInvitedCategories);
                    @nodeId.Name = "trInvitationScopeRow_tdInvitationScopeCell_hdnMaxNumberOfInvitedCategories";
                    this.Model.CurrentRequestInvitations.Value.MaxNumberOfInvitedCategories.NodeId = @nodeId;
                }
                this.AddViewElementInstance("InvitationScopeRowInvitationScopeCellMaxNumberOfInvitedCategories", _trInvitationScopeRowTdInvitationScopeCellHdnMaxNumberOfInvitedCategories);
            }
        }

        #endregion // InvitationScopeRowInvitationScopeCellMaxNumberOfInvitedCategories

        #region PublicScopeRow
        /// <summary>
        /// Builds the row, then its two cells. The row is assigned to _trPublicScopeRow before the
        /// cell initializers run, which lets each cell capture it as ParentElement.
        /// </summary>
        public virtual void InitializePublicScopeRowElement()
        {
            if (_trPublicScopeRow == null)
            {
                _trPublicScopeRow =
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "trPublicScopeRow",
                        IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentRequest.Value.PublicScope.IsVisible),
                        ParentElement = _fdsInvitationScopeP2GenTblInvitationScopeTable,
                        Cells = new MVCViewTableCellCollection()
                    };
                // Cells sit in the collection in the order they are added: the question cell
                // first, then the checkbox cell.
                this.InitializePublicScopeRowPublicScopeCell1Element();
                _trPublicScopeRow.Cells.Add(_trPublicScopeRowTdPublicScopeCell1);
                this.InitializePublicScopeCell2Element();
                _trPublicScopeRow.Cells.Add(_tdPublicScopeCell2);
                this.AddViewElementInstance("PublicScopeRow", _trPublicScopeRow);
            }
        }

        #endregion // PublicScopeRow

        #region PublicScopeRowPublicScopeCell1
        /// <summary>
        /// If this runs on its own before InitializePublicScopeRowElement, the cell captures a null
        /// parent. The row's later call then finds the field already set and does not rebuild the
        /// cell.
        /// </summary>
        public virtual void InitializePublicScopeRowPublicScopeCell1Element()
        {
            if (_trPublicScopeRowTdPublicScopeCell1 == null)
            {
                _trPublicScopeRowTdPublicScopeCell1 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "trPublicScopeRow_tdPublicScopeCell1",
                        CssClass = "Label",
                        ParentElement = _trPublicScopeRow,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                this.InitializePublicScopeCell1Element();
                _trPublicScopeRowTdPublicScopeCell1.ChildElements.Add(_spnPublicScopeCell1);
                this.AddViewElementInstance("PublicScopeRowPublicScopeCell1", _trPublicScopeRowTdPublicScopeCell1);
            }
        }

        #endregion // PublicScopeRowPublicScopeCell1

        #region PublicScopeCell1
        public virtual void InitializePublicScopeCell1Element()
        {
            if (_spnPublicScopeCell1 == null)
            {
                // One wrapper instance is shared by the help text, the title and the text, so all
                // three show the same sentence.
                var value = new StringValueWrapper("Do you want the scope of this request to be Public");
                _spnPublicScopeCell1 =
                    new MVCViewSpan("BusinessLine.Tendering.InvitationConfigurationEdit.spnPublicScopeCell1")
                    {
                        Controller = this,
                        Id = "spnPublicScopeCell1",
                        ParentElement = _trPublicScopeRowTdPublicScopeCell1,
                        HelpText = value,
                        Title = value,
                        Text = value
                    };
                // Only a format wrapper carries substitution values. Each value becomes an object
                // with an empty Id and that value, or an empty string when it has none; for
                // example, the values "3" and none give Value "3" and then Value "", in that
                // order.
                if (_spnPublicScopeCell1.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _spnPublicScopeCell1.Text as StringFormatValueWrapper;
                    foreach(var val in stringFormat.Values)
                    {
                        sentenceValues.Add(new { Id = string.Empty, Value = val.HasValue ? val.Value : String.Empty });
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list into the
                    // data-sentencevalues attribute of the span.
                    _spnPublicScopeCell1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this.AddViewElementInstance("PublicScopeCell1", _spnPublicScopeCell1);
            }
        }

        #endregion // PublicScopeCell1

        #region PublicScopeCell2
        /// <summary>
        /// Builds the answer cell and appends its three children in this order: the checkbox, its
        /// label, then a line break. Each child initializer runs before its Add, so the field is
        /// not null when it is appended.
        /// </summary>
        public virtual void InitializePublicScopeCell2Element()
        {
            if (_tdPublicScopeCell2 == null)
            {
                _tdPublicScopeCell2 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tdPublicScopeCell2",
                        ParentElement = _trPublicScopeRow,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                // Each child captures _tdPublicScopeCell2 as its parent, and that field is already
                // assigned above.
                this.InitializePublicScopeCkbElement();
                _tdPublicScopeCell2.ChildElements.Add(_chkPublicScopeCkb);
                this.InitializePublicCkbLabelElement();
                _tdPublicScopeCell2.ChildElements.Add(_lblPublicCkbLabel);
                this.InitializePublicScopeCell2BreakLine1Element();
                _tdPublicScopeCell2.ChildElements.Add(_tdPublicScopeCell2BrkBreakLine1);
                this.AddViewElementInstance("PublicScopeCell2", _tdPublicScopeCell2);
            }
        }

        #endregion // PublicScopeCell2

        #region PublicScopeCkb
        /// <summary>
        /// The checkbox gets an empty help text and title and no Text, and ValueNode takes its
        /// checked state from the PublicScope node.
        /// </summary>
        public virtual void InitializePublicScopeCkbElement()
        {
            if (_chkPublicScopeCkb == null)
            {
                var value = new StringValueWrapper("");
                _chkPublicScopeCkb =
                    new MVCViewCheckBox("BusinessLine.Tendering.InvitationConfigurationEdit.chkPublicScopeCkb")
                    {
                        Controller = this,
                        Id = "chkPublicScopeCkb",
                        Name = "chkPublicScopeCkb",
                        ValueNode = () => this.Model.CurrentRequest.Value.PublicScope,
                        ParentElement = _tdPublicScopeCell2,
                        HelpText = value,
                        Title = value
                    };
                // The same enabled-node rule as for the hidden fields applies here, and the NodeId
                // name matches the checkbox Name "chkPublicScopeCkb".
                if ((this.Model.CurrentRequest.HasValue) && (this.Model.CurrentRequest.Value.PublicScope != null) && (this.Model.CurrentRequest.Value.PublicScope.IsEnabled))
                {
                    var @nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.PublicScope);
                    @nodeId.Name = "chkPublicScopeCkb";
                    this.Model.CurrentRequest.Value.PublicScope.NodeId = @nodeId;
                }
                this.AddViewElementInstance("PublicScopeCkb", _chkPublicScopeCkb);
            }
        }
        #endregion // PublicScopeCkb

        #endregion // Element Initializers
    }
}
