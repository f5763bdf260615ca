/*
 * Builds, on first use, the elements of the civil liability row of a contract detail view: a
 * read-only currency box bound to the contract's civil liability value, a two-column cell holding
 * a read-only text box with the sales contract currency's description, and a third cell styled for
 * validation. Every initializer checks its backing field first and creates the element only when
 * that field is null. Later calls change nothing. Each element takes as its parent whatever the
 * parent's field holds at the moment of creation. The two-column cell calls the text box
 * initializer itself before it adds the text box as its child.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Validation.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Api;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {






        ///<summary>
        /// Method for initializing the "cbxCivilLiabilityValueField" element. 
        /// <br />
        /// Validation is not included as part of this method.
        /// <br />
        /// Object is initialized only if it is null.
        ///</summary>
        public virtual void InitializeCivilLiabilityValueFieldElement()
        {
            // Once the field is set, later calls leave the existing box as it is, so a change to
            // the model afterwards does not reach its min, max or node id settings.
            if (_cbxCivilLiabilityValueField == null)
            {
                // A single empty wrapper serves as both the help text and the title.
                var emptyString = new StringValueWrapper("");
                // ValueNode is a delegate, so the model path is read again each time it is
                // invoked, while Value below is assigned the node found at this moment.
                _cbxCivilLiabilityValueField = new MvcViewCurrencyBox("Community.Tendering.ContractDetailView.cbxCivilLiabilityValueField")
                {
                    Controller = this,
                    Id = "cbxCivilLiabilityValueField",
                    Name = "cbxCivilLiabilityValueField",
                    ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValue,
                    CssClass = "AlignRight WidthPixel150",
                    IsEnabled = false,
                    ParentElement = _tdCivilLiabilityValueFieldCell,
                    HelpText = emptyString,
                    Title = emptyString
                };
                _cbxCivilLiabilityValueField.Value = Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValue;
                // The bound is copied only when the node exists, its MinValue wrapper is non-null
                // and that wrapper has a value; otherwise the box's MinValue is left untouched.
                if (Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValue != null && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValue.MinValue != null && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValue.MinValue.HasValue) 
                {
                	_cbxCivilLiabilityValueField.MinValue = Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValue.MinValue;
                }
                // The same three conditions decide whether MaxValue is copied.
                if (Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValue != null && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValue.MaxValue != null && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValue.MaxValue.HasValue) 
                {
                	_cbxCivilLiabilityValueField.MaxValue = Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValue.MaxValue;
                }
                // The precision is parsed from a constant string, giving the short value 2.
                _cbxCivilLiabilityValueField.DecimalDigits = new ShortValueWrapper(short.Parse("2"));
                // A node id is attached only when the contract detail and financial settings have
                // values and the node is enabled; for a disabled node the box is still built but
                // the node gets no id.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValue != null && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValue.IsEnabled)
                {
                    // The identifier wraps the model node and carries the element's name, and it
                    // is stored back on the node, which ties that node to this box.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValue);
                    nodeId.Name = "cbxCivilLiabilityValueField";
                    Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValue.NodeId = nodeId;
                }
            }
        }

        ///<summary>
        /// Method for initializing the "tdCivilLiabilityValueCurrencyCell" element. 
        /// <br />
        /// Validation is not included as part of this method.
        /// <br />
        /// Object is initialized only if it is null.
        ///</summary>
        public virtual void InitializeCivilLiabilityValueCurrencyCellElement()
        {
            if (_tdCivilLiabilityValueCurrencyCell == null)
            {
                // ParentElement captures the current value of the row field, so the row must be
                // created before this call if the cell is to be linked to it.
                _tdCivilLiabilityValueCurrencyCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdCivilLiabilityValueCurrencyCell",
                    ParentElement = _trCivilLiabilityValueRow,
                    ColumnSpan = new IntValueWrapper(int.Parse("2"))
                };
                // The cell starts with a new, empty child collection. The text box is then
                // initialized first, because adding the field before it is created would add null
                // on the first call.
                _tdCivilLiabilityValueCurrencyCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCivilLiabilityValueCurrencyElement();
                _tdCivilLiabilityValueCurrencyCell.ChildElements.Add(_txtCivilLiabilityValueCurrency);
                _tdCivilLiabilityValueCurrencyCell.ColumnSpan = new IntValueWrapper(int.Parse("2"));
            }
        }

        ///<summary>
        /// Method for initializing the "txtCivilLiabilityValueCurrency" element. 
        /// <br />
        /// Validation is not included as part of this method.
        /// <br />
        /// Object is initialized only if it is null.
        ///</summary>
        public virtual void InitializeCivilLiabilityValueCurrencyElement()
        {
            // As with the other initializers, an existing text box is kept and its displayed
            // description is not recomputed.
            if (_txtCivilLiabilityValueCurrency == null)
            {
                var emptyString = new StringValueWrapper("");
                _txtCivilLiabilityValueCurrency = new MVCViewTextBox("Community.Tendering.ContractDetailView.txtCivilLiabilityValueCurrency")
                {
                    Controller = this,
                    Id = "txtCivilLiabilityValueCurrency",
                    Name = "txtCivilLiabilityValueCurrency",
                    ValueNode = () => Model.ContractDetail.Value.SalesContractCurrencyCode,
                    IsEnabled = false,
                    ParentElement = _tdCivilLiabilityValueCurrencyCell,
                    HelpText = emptyString,
                    Title = emptyString
                };
                // The box shows the description looked up in the currency reference cache rather
                // than the code itself. When the code has a value, its cached Description is used;
                // when it has none, the box shows an empty string.
                _txtCivilLiabilityValueCurrency.Value = new StringValueWrapper(Model.ContractDetail.Value.SalesContractCurrencyCode.HasValue ? CurrencyRefDataCache.Instance.Get(Model.ContractDetail.Value.SalesContractCurrencyCode.Value).Description.Value : string.Empty);
                _txtCivilLiabilityValueCurrency.MaxLength = int.Parse("100");
                // The node id is set under the same pattern as the currency box: the detail must
                // have a value and the currency node must be non-null and enabled.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.SalesContractCurrencyCode != null && Model.ContractDetail.Value.SalesContractCurrencyCode.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.SalesContractCurrencyCode);
                    nodeId.Name = "txtCivilLiabilityValueCurrency";
                    Model.ContractDetail.Value.SalesContractCurrencyCode.NodeId = nodeId;
                }
            }
        }

        ///<summary>
        /// Method for initializing the "trCivilLiabilityValueRow_tdCell3" element. 
        /// <br />
        /// Validation is not included as part of this method.
        /// <br />
        /// Object is initialized only if it is null.
        ///</summary>
        public virtual void InitializeCivilLiabilityValueRowCell3Element()
        {
            // This cell only receives an id, the Validation CSS class and its parent row; no
            // children are added to it here.
            if (_trCivilLiabilityValueRowTdCell3 == null)
            {
                _trCivilLiabilityValueRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trCivilLiabilityValueRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trCivilLiabilityValueRow
                };
            }
        }
    }
}
