/*
 * Builds the view elements for the sub-type-of-contract row and the start of the justification row
 * of a procedure edit form: table cells, labels and a drop-down bound to the current dossier. Each
 * Initialize method creates its element only while its field is null, sets the parent element,
 * runs the initializers of its children before adding them, and registers the result under a
 * string key with AddViewElementInstance. Visibility rules are delegates, so they read the model
 * each time they are evaluated, not once at construction. The drop-down takes its options from the
 * model's contract sub-types and marks the one matching the dossier's code as selected.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<Models.ProcedureEditModel>
    {
        #region '' Member Variables ''
        /// <summary>
        /// Created by InitializeSubTypeOfContractGenElement and also used by the select as its
        /// associated label, so it must exist before the select is initialized.
        /// </summary>
        protected MVCViewLabel _lblSubTypeOfContractGen;
        /// <summary>
        /// Drop-down bound to the dossier's SubTypeOfContractCode node.
        /// </summary>
        protected MVCViewSelect _selSubTypeOfContractSelected;
        /// <summary>
        /// Label cell of the justification row; it holds _lblJustificationTypeOfContractGen.
        /// </summary>
        protected MVCViewTableCell _trRowJustificationTypeOfContractTdCell1;
        protected MVCViewLabel _lblJustificationTypeOfContractGen;
        protected MVCViewTableCell _trRowJustificationTypeOfContractTdCell2;

        #endregion

        #region '' Helper Scripts ''

        #endregion

        #region '' Element Initialization ''

        /// <summary>
        /// Creates the label cell of the sub-type row, building its label first so that a non-null
        /// child is added to ChildElements.
        /// </summary>
        public virtual void InitializeRowSubTypeOfContractCell1Element()
        {
            if (_trRowSubTypeOfContractTdCell1 == null)
            {
                // The cell shows only when the code field is visible and the sub-type list exists
                // and has children; for example, a list with zero child nodes hides the label even
                // when the field itself is visible.
                _trRowSubTypeOfContractTdCell1 = new MVCViewTableCell() { Controller = this, Id = "trRowSubTypeOfContract_tdCell1", CssClass = "Label", IsVisible = new DelegateValueWrapper<bool?>(delegate () { return (this.Model.CurrentDossier.Value.SubTypeOfContractCode.IsVisible && this.Model.ContractSubTypes.HasValue && this.Model.ContractSubTypes.Value.ChildNodesCount > 0); }), ParentElement = _trRowSubTypeOfContract };
                _trRowSubTypeOfContractTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSubTypeOfContractGenElement();
                _trRowSubTypeOfContractTdCell1.ChildElements.Add(_lblSubTypeOfContractGen);
                // The key registered here is how the element is looked up later, so it has to
                // match the name used in the view.
                this.AddViewElementInstance("RowSubTypeOfContractCell1", _trRowSubTypeOfContractTdCell1);
            }
        }
        /// <summary>
        /// One StringValueWrapper serves as help text, title and text, so all three show the same
        /// caption.
        /// </summary>
        public virtual void InitializeSubTypeOfContractGenElement()
        {
            if (_lblSubTypeOfContractGen == null)
            {
                var lblSubTypeOfContractGenText = new StringValueWrapper("Sub-Type of Contract");
                _lblSubTypeOfContractGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblSubTypeOfContractGen")
                {
                    Controller = this,
                    Id = "lblSubTypeOfContractGen",
                    ParentElement = _trRowSubTypeOfContractTdCell1,
                    HelpText = lblSubTypeOfContractGenText,
                    Title = lblSubTypeOfContractGenText,
                    Text = lblSubTypeOfContractGenText,
                    AssociatedElementId = "selSubTypeOfContractSelected"
                };
                // Runs only when the label text is a StringFormatValueWrapper; each format value
                // becomes an object with an empty code and its value, or an empty string when it
                // has none. Two values where the second is unset give
                // [{code:"",value:"x"},{code:"",value:""}] in data-sentencevalues.
                if (_lblSubTypeOfContractGen.Text is StringFormatValueWrapper)
                {
                	var sentenceParameterValues = new List<object>();
                    var _nexttext20 = _lblSubTypeOfContractGen.Text as StringFormatValueWrapper;
                	foreach (IValueWrapper<string> value in _nexttext20.Values)
                	{
                		sentenceParameterValues.Add(new { code = "", value = (value.HasValue? value.Value : string.Empty) });
                	}
                	_lblSubTypeOfContractGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameterValues);
                }
                this.AddViewElementInstance("SubTypeOfContractGen", _lblSubTypeOfContractGen);
            }
        }
        /// <summary>
        /// Creates the field cell and builds the select before adding it, so the collection never
        /// receives a null.
        /// </summary>
        public virtual void InitializeRowSubTypeOfContractCell2Element()
        {
            if (_trRowSubTypeOfContractTdCell2 == null)
            {
                _trRowSubTypeOfContractTdCell2 = new MVCViewTableCell() { Controller = this, Id = "trRowSubTypeOfContract_tdCell2", CssClass = "Field", ParentElement = _trRowSubTypeOfContract };
                _trRowSubTypeOfContractTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSubTypeOfContractSelectedElement();
                _trRowSubTypeOfContractTdCell2.ChildElements.Add(_selSubTypeOfContractSelected);
                this.AddViewElementInstance("RowSubTypeOfContractCell2", _trRowSubTypeOfContractTdCell2);
            }
        }
        public virtual void InitializeSubTypeOfContractSelectedElement()
        {
            if (_selSubTypeOfContractSelected == null)
            {
                // Empty text shared by HelpText and Title, so the select has no tooltip of its
                // own.
                var selSubTypeOfContractSelectedHelpText = new StringValueWrapper("");
                // ValueNode reads SubTypeOfContractCode on each call. ItemCreator maps each
                // sub-type node to an option with Description as text and ExternalID as value,
                // marking it selected only when the dossier code has a value equal to
                // ExternalID.Value. With code "B" and items "A" and "B", only "B" is selected;
                // with no code, none is.
                _selSubTypeOfContractSelected = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selSubTypeOfContractSelected")
                {
                    Controller = this,
                    Id = "selSubTypeOfContractSelected",
                    Name = "selSubTypeOfContractSelected",
                    ValueNode = delegate () { return this.Model.CurrentDossier.Value.SubTypeOfContractCode; },
                    ParentElement = _trRowSubTypeOfContractTdCell2,
                    HelpText = selSubTypeOfContractSelectedHelpText,
                    Title = selSubTypeOfContractSelectedHelpText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<TypeOfContractItemModelValueNode, TypeOfContractItemModel>(this.Model.ContractSubTypes, new MVCViewOptionValueNodeCreator<TypeOfContractItemModelValueNode, TypeOfContractItemModel>(delegate (TypeOfContractItemModelValueNode item) { return new MVCViewOption() { Text = item.Value.Description, Value = item.Value.ExternalID, Selected = this.Model.CurrentDossier.Value.SubTypeOfContractCode.HasValue && this.Model.CurrentDossier.Value.SubTypeOfContractCode.Value.Equals(item.Value.ExternalID.Value)}; }))
                };
                // Reads the label field, so the sub-type label must be initialized first; called
                // in the other order, AssociatedLabel would be null.
                _selSubTypeOfContractSelected.AssociatedLabel = _lblSubTypeOfContractGen;
                // A node identifier is attached only when the dossier exists and its code node is
                // present and enabled; disabled fields get none.
                if (this.Model.CurrentDossier.HasValue && !ReferenceEquals(this.Model.CurrentDossier.Value.SubTypeOfContractCode, null) && this.Model.CurrentDossier.Value.SubTypeOfContractCode.IsEnabled)
                {
                    var selSubTypeOfContractSelectedMetaElementId = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.SubTypeOfContractCode);
                    selSubTypeOfContractSelectedMetaElementId.Name = "selSubTypeOfContractSelected";
                    selSubTypeOfContractSelectedMetaElementId.Label = new StringValueWrapper("Sub-Type of Contract");
                    selSubTypeOfContractSelectedMetaElementId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblSubTypeOfContractGen");
                    // Stores the identifier on the model node, tying it to the select's name, its
                    // caption and the label's sentence code.
                    this.Model.CurrentDossier.Value.SubTypeOfContractCode.NodeId = selSubTypeOfContractSelectedMetaElementId;
                }
                this.AddViewElementInstance("SubTypeOfContractSelected", _selSubTypeOfContractSelected);
            }
        }
        /// <summary>
        /// Validation cell with no children; it is registered so content can be placed in it later.
        /// </summary>
        public virtual void InitializeRowSubTypeOfContractCell3Element()
        {
            if (_trRowSubTypeOfContractTdCell3 == null)
            {
                _trRowSubTypeOfContractTdCell3 = new MVCViewTableCell() { Controller = this, Id = "trRowSubTypeOfContract_tdCell3", CssClass = "Validation", ParentElement = _trRowSubTypeOfContract };
                this.AddViewElementInstance("RowSubTypeOfContractCell3", _trRowSubTypeOfContractTdCell3);
            }
        }
        /// <summary>
        /// Builds the justification row and both of its cells; the cells are added in order, label
        /// cell first.
        /// </summary>
        public virtual void InitializeRowJustificationTypeOfContractElement()
        {
            if (_trRowJustificationTypeOfContract == null)
            {
                // The row shows when the justification field is visible and a contract type is
                // chosen, and the sub-procedure type is either hidden or has a value. For example,
                // a visible but empty sub-procedure type hides the row.
                _trRowJustificationTypeOfContract = new MVCViewTableRow() { Controller = this, Id = "trRowJustificationTypeOfContract", IsVisible = new DelegateValueWrapper<bool?>(delegate () { return (this.Model.CurrentDossier.Value.JustificationTypeOfContractCode.IsVisible && this.Model.CurrentDossier.Value.TypeOfContractCode.HasValue && (!this.Model.CurrentDossier.Value.SubProcedureTypeCode.IsVisible || (this.Model.CurrentDossier.Value.SubProcedureTypeCode.IsVisible && this.Model.CurrentDossier.Value.SubProcedureTypeCode.HasValue))); }), ParentElement = _fdsObjectClassificationTblObjectClassificationTable };
                _trRowJustificationTypeOfContract.Cells = new MVCViewTableCellCollection();
                InitializeRowJustificationTypeOfContractCell1Element();
                _trRowJustificationTypeOfContract.Cells.Add(_trRowJustificationTypeOfContractTdCell1);
                InitializeRowJustificationTypeOfContractCell2Element();
                _trRowJustificationTypeOfContract.Cells.Add(_trRowJustificationTypeOfContractTdCell2);
                this.AddViewElementInstance("RowJustificationTypeOfContract", _trRowJustificationTypeOfContract);
            }
        }
        /// <summary>
        /// Creates the label cell of the justification row and builds its label before adding it,
        /// mirroring the sub-type row.
        /// </summary>
        public virtual void InitializeRowJustificationTypeOfContractCell1Element()
        {
            if (_trRowJustificationTypeOfContractTdCell1 == null)
            {
                _trRowJustificationTypeOfContractTdCell1 = new MVCViewTableCell() { Controller = this, Id = "trRowJustificationTypeOfContract_tdCell1", CssClass = "Label", ParentElement = _trRowJustificationTypeOfContract };
                _trRowJustificationTypeOfContractTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeJustificationTypeOfContractGenElement();
                _trRowJustificationTypeOfContractTdCell1.ChildElements.Add(_lblJustificationTypeOfContractGen);
                this.AddViewElementInstance("RowJustificationTypeOfContractCell1", _trRowJustificationTypeOfContractTdCell1);
            }
        }
        #endregion
    }
}
