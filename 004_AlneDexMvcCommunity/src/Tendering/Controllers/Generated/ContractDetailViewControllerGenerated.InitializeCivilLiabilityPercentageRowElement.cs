/*
 * Builds, on first call only, the table row for the civil liability percentage setting and its
 * cells, tying each element to this controller and to nodes of the model's financial settings. The
 * row initializer creates the row and then, for each cell in turn, calls that cell's initializer
 * and adds the cell it stores. Each initializer checks its backing field for null, so repeated
 * calls reuse the existing element and add nothing twice. The radio button cell binds to the
 * model's percentage check node, and the field cell holds the element stored in
 * _nbxCivilLiabilityPercentageField.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Handlers;
    using Fenlalio.CommonLibrary.MvcLib.Json;
    using Fenlalio.CommonLibrary.MvcLib.Log;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.MultiLanguage;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
    using Fenlalio.CommonLibrary.Resources;

    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<Models.ContractDetailViewModel>
    {

        /// <summary>
        /// Initializes the <see cref='CivilLiabilityPercentageRowElement'/> element accessible by <see cref='CivilLiabilityPercentageRowElement'/>.
        /// </summary>
        public virtual void InitializeCivilLiabilityPercentageRowElement()
        {
            // If the row already exists, the method returns at once, so its cells are never
            // rebuilt or added a second time.
            if (_trCivilLiabilityPercentageRow==null)
            {
                // IsVisible is a delegate, so the row's visibility is worked out from the model
                // each time it is read, not fixed here. The row shows only when Warranties,
                // CivilLiability and CivilLiabilityPercentageCheck all hold true; for example,
                // Warranties true, CivilLiability true and the check false gives hidden.
                _trCivilLiabilityPercentageRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trCivilLiabilityPercentageRow",
                    IsVisible = new DelegateValueWrapper<Boolean?>(delegate() { return Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value == true && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiability.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiability.Value == true && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck.Value.Value; }),
                    ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable
                };
                
                // The cells are added in call order, so they appear as the empty first cell, the
                // radio button cell, the field cell and then the third cell.
                _trCivilLiabilityPercentageRow.Cells = new MVCViewTableCellCollection();
                // This runs after the row field is assigned, because each cell takes
                // _trCivilLiabilityPercentageRow as its parent. Each cell initializer runs before
                // its Add, because Add reads the field that the initializer fills.
                InitializeCivilLiabilityPercentageRowEmptyCell1Element();
                _trCivilLiabilityPercentageRow.Cells.Add(_trCivilLiabilityPercentageRowTdEmptyCell1);
                InitializeCivilLiabilityPercentageRBCellElement();
                _trCivilLiabilityPercentageRow.Cells.Add(_tdCivilLiabilityPercentageRBCell);
                InitializeCivilLiabilityPercentageFieldCellElement();
                _trCivilLiabilityPercentageRow.Cells.Add(_tdCivilLiabilityPercentageFieldCell);
                InitializeCivilLiabilityPercentageRowCell3Element();
                _trCivilLiabilityPercentageRow.Cells.Add(_trCivilLiabilityPercentageRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes the <see cref='CivilLiabilityPercentageRowEmptyCell1Element'/> element accessible by <see cref='CivilLiabilityPercentageRowEmptyCell1Element'/>.
        /// </summary>
        public virtual void InitializeCivilLiabilityPercentageRowEmptyCell1Element()
        {
            if (_trCivilLiabilityPercentageRowTdEmptyCell1==null)
            {
                // This cell has only the "Label" CSS class. It has no child elements or content,
                // so it just fills the first column of the row.
                _trCivilLiabilityPercentageRowTdEmptyCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trCivilLiabilityPercentageRow_tdEmptyCell1",
                    CssClass = "Label",
                    ParentElement = _trCivilLiabilityPercentageRow
                };
                
                
            }
        }

        /// <summary>
        /// Initializes the <see cref='CivilLiabilityPercentageRBCellElement'/> element accessible by <see cref='CivilLiabilityPercentageRBCellElement'/>.
        /// </summary>
        public virtual void InitializeCivilLiabilityPercentageRBCellElement()
        {
            if (_tdCivilLiabilityPercentageRBCell==null)
            {
                _tdCivilLiabilityPercentageRBCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdCivilLiabilityPercentageRBCell",
                    ParentElement = _trCivilLiabilityPercentageRow
                };
                
                // The same order holds here: create the collection, initialize the radio button,
                // then add the field it fills.
                _tdCivilLiabilityPercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCivilLiabilityPercentageRBCellCivilLiabilityPercentageRBElement();
                _tdCivilLiabilityPercentageRBCell.ChildElements.Add(_tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB);
            }
        }

        /// <summary>
        /// Initializes the <see cref='RdbCivilLiabilityPercentageRBElement'/> element accessible by <see cref='RdbCivilLiabilityPercentageRBElement'/>.
        /// </summary>        
        public virtual void InitializeCivilLiabilityPercentageRBCellCivilLiabilityPercentageRBElement()
        {
            // The radio button and its model node id are set up once. Later calls leave both
            // unchanged.
            if (_tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB==null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var civilLiabilityPercentageRBTitle = new StringValueWrapper("% value of the offer");
                // Value becomes "true", because true.ToString() gives "True" and that is
                // lowercased. ValueNode reads the check node each time the delegate is called.
                // IsEnabled is false, so the button is rendered disabled.
                _tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB = new MVCViewRadioButton("Community.Tendering.ContractDetailView.tdCivilLiabilityPercentageRBCell_rdbCivilLiabilityPercentageRB")
                {
                    Controller = this,
                    Id = "tdCivilLiabilityPercentageRBCell_rdbCivilLiabilityPercentageRB",
                    Name = "CivilLiabilityPercentageRB",
					ValueNode = delegate() { return Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck; },
                    IsEnabled = false,
                    ParentElement = _tdCivilLiabilityPercentageRBCell,
                    HelpText = civilLiabilityPercentageRBTitle,
                    Title = civilLiabilityPercentageRBTitle,
                    Text = civilLiabilityPercentageRBTitle,
                    Value = new StringValueWrapper(true.ToString().ToLowerInvariant())
                };
                
                // This runs only when Text is a StringFormatValueWrapper. Each of its values
                // becomes an entry with an empty "dynamic" and a "static_" holding the value's
                // string, or an empty string when it has no value. For values "a" and an absent
                // one, the attribute gets two entries whose static_ are "a" and "". The list is
                // serialized into the data-sentencevalues attribute.
                if(_tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB.Text is StringFormatValueWrapper)
                {
                    List<object> civilLiabilityPercentageRBSentenceValues = new List<object>();
                    StringFormatValueWrapper civilLiabilityPercentageRBStringValues = _tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in civilLiabilityPercentageRBStringValues.Values) civilLiabilityPercentageRBSentenceValues.Add(new { dynamic = String.Empty, static_ = value.HasValue ? value.Value : String.Empty });
                    _tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(civilLiabilityPercentageRBSentenceValues);
                    
                }
                // The node id is attached only when ContractDetail and FinancialSettings have
                // values, the check node is not null and that node is enabled. Otherwise the node
                // keeps its existing NodeId.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck != null && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck.IsEnabled)
				{
                    // The id wraps the model node and is named after the radio button's Id, which
                    // links the node to this element.
                    MVCViewElementNodeIdentifier civilLiabilityPercentageRBNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck);
					civilLiabilityPercentageRBNodeId.Name = "tdCivilLiabilityPercentageRBCell_rdbCivilLiabilityPercentageRB";
                    Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck.NodeId = civilLiabilityPercentageRBNodeId;
                }
            }
        }

        /// <summary>
        /// Initializes the <see cref='CivilLiabilityPercentageFieldCellElement'/> element accessible by <see cref='CivilLiabilityPercentageFieldCellElement'/>.
        /// </summary>
        public virtual void InitializeCivilLiabilityPercentageFieldCellElement()
        {
            // The field cell and its child are built once. A second call adds no second child.
            if (_tdCivilLiabilityPercentageFieldCell==null)
            {
                // The span of 3 set here is later replaced by a new wrapper, also of 3, once the
                // child has been added.
                _tdCivilLiabilityPercentageFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdCivilLiabilityPercentageFieldCell",
                    ParentElement = _trCivilLiabilityPercentageRow,
                    ColumnSpan = new IntValueWrapper(3)
                };
                
                _tdCivilLiabilityPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This runs before the Add below, so _nbxCivilLiabilityPercentageField holds the
                // initialized element when it is added.
                InitializeCivilLiabilityPercentageFieldElement();
                _tdCivilLiabilityPercentageFieldCell.ChildElements.Add(_nbxCivilLiabilityPercentageField);
                // Should be performed after the contained element has been initialized.
                _tdCivilLiabilityPercentageFieldCell.ColumnSpan = new IntValueWrapper(3);
            }
        }
    }
}
