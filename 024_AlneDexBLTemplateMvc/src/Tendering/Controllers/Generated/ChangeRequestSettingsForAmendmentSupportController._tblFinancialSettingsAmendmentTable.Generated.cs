/*
 * Builds, on first request, the view elements for part of a financial-settings amendment table: a
 * read-only currency text box, a validation cell, and a compliance row made of a label cell, a
 * field cell and a validation cell. Each Initialize method creates its element only while its
 * field is still null, sets Controller, Id and ParentElement, and registers the element under a
 * key with AddViewElementInstance. The row initializer calls the cell initializers, and each cell
 * initializer calls the initializer of its child, so building the row builds its whole subtree.
 * ParentElement is copied from a field when the element is created, so a parent must be built
 * before its children.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Imports

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Archive.Client.Helpers;
    using AlneDex.Common.Helpers;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using Fenlalio.BI.MvcLib.Controllers;
    using Fenlalio.BI.MvcLib.Models;
    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Cache;
    using Fenlalio.CommonLibrary.Common.DataAccess;
    using Fenlalio.CommonLibrary.Common.Translation;
    using Fenlalio.CommonLibrary.Common.Validations;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.ReferenceData.Mvc.Core.Controllers;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.ReferenceData.Mvc.Utils;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    #endregion
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Fields
        /// <summary>
        /// Cached element instances. A null field means the element has not been built yet, and its
        /// Initialize method uses that to build it once and then reuse it.
        /// </summary>
        protected MVCViewTable _tblFinancialSettingsAmendmentTable;
        protected MVCViewTableRow _trSeriousnessValueAmendmentRow;
        protected MVCViewTextBox _txtSeriousnessValueAmendmentCurrencyP3Gen;
        protected MVCViewTableCell _trSeriousnessValueAmendmentRowTdCell3;
        protected MVCViewTableRow _trComplianceAmendmentRow;
        protected MVCViewTableCell _tdComplianceAmendmentLabelCell;
        protected MVCViewLabel _lblComplianceAmendmentLabel;
        protected MVCViewTableCell _tdComplianceAmendmentFieldCell;
        protected MVCViewRadioButtonGroup _rdbgComplianceAmendmentField;
        protected MVCViewTableCell _trComplianceAmendmentRowTdCell3;
        #endregion
        #region Methods
        #region Instance Methods
        /// <summary>
        /// Creates the disabled currency text box. Its value comes from the current currency code
        /// in the model.
        /// </summary>
        public virtual void InitializeSeriousnessValueAmendmentCurrencyP3GenElement()
        {
            if (_txtSeriousnessValueAmendmentCurrencyP3Gen == null)
            {
                // One empty wrapper serves as both help text and title, so the box shows no
                // tooltip text.
                StringValueWrapper helpTextWrapper = new StringValueWrapper(String.Empty);
                // The display Value is computed once, here, from the currency reference cache
                // description of the model's currency code. If the code has no value, the result
                // is an empty string; for example, an unset code shows a blank box. ValueNode
                // binds the box to the code node itself.
                _txtSeriousnessValueAmendmentCurrencyP3Gen = new MVCViewTextBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txtSeriousnessValueAmendmentCurrencyP3Gen")
                {
                    	Controller = this, 
	Id = "txtSeriousnessValueAmendmentCurrencyP3Gen", 
	Name = "txtSeriousnessValueAmendmentCurrencyP3Gen", 
	ValueNode = () => (this.Model.CurrentCurrency.Value).Code, 
	IsEnabled = false, 
	ParentElement = _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell2, 
	HelpText = helpTextWrapper, 
	Title = helpTextWrapper, 
	Value = new StringValueWrapper((this.Model.CurrentCurrency.Value).Code.HasValue ? CurrencyRefDataCache.Instance.Get((this.Model.CurrentCurrency.Value).Code.Value).Description.Value : string.Empty), 
	MaxLength = 100, 

                };
                // The model's code node gets an identifier named after the text box only when a
                // currency is present, its code is not null and the code is enabled. Otherwise the
                // node keeps whatever NodeId it already had.
                if (this.Model.CurrentCurrency.HasValue && (this.Model.CurrentCurrency.Value).Code != null && (this.Model.CurrentCurrency.Value).Code.IsEnabled)
                {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier((this.Model.CurrentCurrency.Value).Code);
                    identifier.Name = "txtSeriousnessValueAmendmentCurrencyP3Gen";
                    (this.Model.CurrentCurrency.Value).Code.NodeId = identifier;
                }
                // The key is the element name without the type prefix, and the same naming is used
                // by every Initialize method here.
                AddViewElementInstance("SeriousnessValueAmendmentCurrencyP3Gen", _txtSeriousnessValueAmendmentCurrencyP3Gen);
            }
        }
        
        /// <summary>
        /// Creates the empty third cell of the seriousness-value row with the Validation CSS class.
        /// It has no child elements.
        /// </summary>
        public virtual void InitializeSeriousnessValueAmendmentRowCell3Element()
        {
            if (_trSeriousnessValueAmendmentRowTdCell3 == null)
            {
                _trSeriousnessValueAmendmentRowTdCell3 = new MVCViewTableCell(null)
                {
                    	Controller = this, 
	Id = "trSeriousnessValueAmendmentRow_tdCell3", 
	CssClass = "Validation", 
	ParentElement = _trSeriousnessValueAmendmentRow, 

                };
                AddViewElementInstance("SeriousnessValueAmendmentRowCell3", _trSeriousnessValueAmendmentRowTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the compliance row and, through its cell initializers, every element inside it.
        /// </summary>
        public virtual void InitializeComplianceAmendmentRowElement()
        {
            if (_trComplianceAmendmentRow == null)
            {
                // IsVisible is a delegate, so it reads the model each time it is evaluated, not
                // once at build time. It is true only when Warranties is not null, has a value,
                // and that value's inner value is true. A null or unset Warranties hides the row.
                _trComplianceAmendmentRow = new MVCViewTableRow(null)
                {
                    	Controller = this, 
	Id = "trComplianceAmendmentRow", 
	IsVisible = new DelegateValueWrapper<bool?>(() => ((this.Model.CurrentAmendment.Value).FinancialSettings.Value).Warranties != null && ((this.Model.CurrentAmendment.Value).FinancialSettings.Value).Warranties.HasValue && ((this.Model.CurrentAmendment.Value).FinancialSettings.Value).Warranties.Value.Value), 
	ParentElement = _tblFinancialSettingsAmendmentTable, 

                };
                // The cells are added as label, field, then validation, and this collection order
                // is the row's cell order.
                _trComplianceAmendmentRow.Cells = new MVCViewTableCellCollection();
                // _trComplianceAmendmentRow is already assigned at this point, so each cell picks
                // up the row as its ParentElement. If a cell initializer ran before this method,
                // that cell would keep a null parent, and the null check here would not rebuild
                // it.
                InitializeComplianceAmendmentLabelCellElement();
                _trComplianceAmendmentRow.Cells.Add(_tdComplianceAmendmentLabelCell);
                InitializeComplianceAmendmentFieldCellElement();
                _trComplianceAmendmentRow.Cells.Add(_tdComplianceAmendmentFieldCell);
                InitializeComplianceAmendmentRowCell3Element();
                _trComplianceAmendmentRow.Cells.Add(_trComplianceAmendmentRowTdCell3);
                AddViewElementInstance("ComplianceAmendmentRow", _trComplianceAmendmentRow);
            }
        }
        
        /// <summary>
        /// Creates the label cell, with the Label CSS class, and the compliance label inside it.
        /// </summary>
        public virtual void InitializeComplianceAmendmentLabelCellElement()
        {
            if (_tdComplianceAmendmentLabelCell == null)
            {
                _tdComplianceAmendmentLabelCell = new MVCViewTableCell(null)
                {
                    	Controller = this, 
	Id = "tdComplianceAmendmentLabelCell", 
	CssClass = "Label", 
	ParentElement = _trComplianceAmendmentRow, 

                };
                _tdComplianceAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceAmendmentLabelElement();
                _tdComplianceAmendmentLabelCell.ChildElements.Add(_lblComplianceAmendmentLabel);
                AddViewElementInstance("ComplianceAmendmentLabelCell", _tdComplianceAmendmentLabelCell);
            }
        }
        
        public virtual void InitializeComplianceAmendmentLabelElement()
        {
            if (_lblComplianceAmendmentLabel == null)
            {
                // "Compliance" is the default label text and is shared by the help text, title and
                // text.
                StringValueWrapper helpTextWrapper = new StringValueWrapper("Compliance");
                // AssociatedElementId links this label to the radio button group created for the
                // field cell.
                _lblComplianceAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceAmendmentLabel")
                {
                    	Controller = this, 
	Id = "lblComplianceAmendmentLabel", 
	ParentElement = _tdComplianceAmendmentLabelCell, 
	HelpText = helpTextWrapper, 
	Title = helpTextWrapper, 
	Text = helpTextWrapper, 
	AssociatedElementId = "rdbgComplianceAmendmentField", 

                };
                // This branch runs only when Text is a StringFormatValueWrapper. With the plain
                // StringValueWrapper assigned above, it adds no attribute unless that type derives
                // from it.
                if (_lblComplianceAmendmentLabel.Text is StringFormatValueWrapper)
                {
                    // Each format argument becomes an object with an empty text and its value, or
                    // an empty string when the argument has no value. For example, arguments "A"
                    // and an unset one give [{text:"",value:"A"},{text:"",value:""}].
                    List<object> values = new List<object>();
                    StringFormatValueWrapper wrapper = _lblComplianceAmendmentLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in wrapper.Values)
                    {
                        values.Add(new
                        {
                            text = String.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty
                        });
                    }
                    // The list is serialized for use as an HTML attribute and stored in
                    // data-sentencevalues on the label.
                    _lblComplianceAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                AddViewElementInstance("ComplianceAmendmentLabel", _lblComplianceAmendmentLabel);
            }
        }
        
        /// <summary>
        /// Creates the field cell, with the Field CSS class, holding the compliance radio button
        /// group and spanning four columns.
        /// </summary>
        public virtual void InitializeComplianceAmendmentFieldCellElement()
        {
            if (_tdComplianceAmendmentFieldCell == null)
            {
                _tdComplianceAmendmentFieldCell = new MVCViewTableCell(null)
                {
                    	Controller = this, 
	Id = "tdComplianceAmendmentFieldCell", 
	CssClass = "Field", 
	ParentElement = _trComplianceAmendmentRow, 
	ColumnSpan = new IntValueWrapper(4), 

                };
                _tdComplianceAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeComplianceAmendmentFieldElement must set _rdbgComplianceAmendmentField
                // before the next line adds it as the cell's only child.
                InitializeComplianceAmendmentFieldElement();
                _tdComplianceAmendmentFieldCell.ChildElements.Add(_rdbgComplianceAmendmentField);
                // The column span is set to 4 again after the child is added. This is the same
                // value the initializer gave it.
                _tdComplianceAmendmentFieldCell.ColumnSpan = new IntValueWrapper(4);
                AddViewElementInstance("ComplianceAmendmentFieldCell", _tdComplianceAmendmentFieldCell);
            }
        }

        #endregion
        #endregion
    }
}
