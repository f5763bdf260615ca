/*
 * Builds, on first use, part of the element tree for a supplier warranty view: the value span in
 * the warranty-state cell, the warranty-number row, and the warranty-purpose row with its cells.
 * Each initializer runs only while its backing field is null, so calling it again reuses the
 * stored element. A row creates its cell collection, runs each cell's initializer and adds that
 * cell's field; a cell does the same for its child. A child takes ParentElement from its parent's
 * field when it is built, so the parent's field should already be assigned. Spans whose Text is a
 * StringFormatValueWrapper also get their format values serialized into a data-sentencevalues
 * attribute.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using StarterSTSLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.BusinessLogic;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MenuModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Receiver;
using Fenlalio.Translator.Common;
#region Using directives (Custom)


#endregion //End of using directives (Custom)

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base controller SupplierWarrantyViewController
    /// </summary>
    public abstract partial class SupplierWarrantyViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.SupplierWarrantyViewModel>
    {
        /// <summary> Initialize: spnWarrantyStateValue control declarations</summary>
        public virtual void InitializeWarrantyStateValueElement()
        {
            // The null check makes this initializer idempotent: later calls keep the span, and its
            // attributes, from the first call.
            if (_spnWarrantyStateValue == null)
            {
                // No Text or ValueNode is set here. ParentElement is read from the warranty-state
                // row's second cell field at this moment, so that cell should be initialized
                // first.
                _spnWarrantyStateValue = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnWarrantyStateValue",
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyStateTdCell2
                };
                
                // Text is not assigned above, so this test sees whatever Text the constructor
                // leaves on the span.
                if (_spnWarrantyStateValue.Text is StringFormatValueWrapper)
                {
                    // Each format value becomes an object with an empty key. A value with HasValue
                    // false is written as an empty string. For values "A" and an unset one, the
                    // list is [{key:"",value:"A"},{key:"",value:""}].
                    var textValues = new List<object>();
                    var stringValueGroup = _spnWarrantyStateValue.Text as StringFormatValueWrapper;
                    foreach (var item in stringValueGroup.Values)
                    {
                        textValues.Add(new
                        {
                            key = "",
                            value = item.HasValue ? item.Value : ""
                        });
                    }
                    // The list is serialized with JsonHelper's HTML-attribute method and stored on
                    // the span under data-sentencevalues.
                    _spnWarrantyStateValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
                }
                
            }
        }
        
        /// <summary> Initialize: fdsGeneralInformationFieldset_tblGenericContractInformation_trWarrantyNumberRow control declarations</summary>
        public virtual void InitializeGeneralInformationFieldsetGenericContractInformationWarrantyNumberRowElement()
        {
            // Only the first call builds the row and its two cells. Later calls return without
            // touching the cells.
            if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRow == null)
            {
                // The chained assignment stores the row in its field before the cell initializers
                // run, because they read that field as their ParentElement. IsVisible wraps a
                // delegate, so the model's flag is read whenever visibility is evaluated, not once
                // here.
                var elementContext = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trWarrantyNumberRow",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => Model.IsSeriousnessOfTheOffer.Value.Value),
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformation
                };
                
                // The cell collection must exist before the adds below. Otherwise Cells.Add has no
                // target.
                elementContext.Cells = new MVCViewTableCellCollection();
                
                // Cells are added label first, then value, which fixes their order in the row.
                // Each Add uses the field that the preceding initializer filled.
                InitializeGeneralInformationFieldsetGenericContractInformationWarrantyNumberRowCell1Element();
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRowTdCell1);
                InitializeGeneralInformationFieldsetGenericContractInformationWarrantyNumberRowCell2Element();
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRowTdCell2);            }
        }

        /// <summary> Initialize: fdsGeneralInformationFieldset_tblGenericContractInformation_trWarrantyNumberRow_tdCell1 control declarations</summary>
        public virtual void InitializeGeneralInformationFieldsetGenericContractInformationWarrantyNumberRowCell1Element()
        {
            if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRowTdCell1 == null)
            {
                // The label cell gets CssClass "Label", and the value cell in the same row gets
                // "Field".
                var elementContext = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trWarrantyNumberRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRow
                };
                
                // The child collection is created before the label span is added to it.
                elementContext.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The span initializer reads this cell's field as its parent, which has already
                // been assigned above.
                InitializeWarrantyNumberLabelElement();
                elementContext.ChildElements.Add(_spnWarrantyNumberLabel);
            }
        }

        /// <summary> Initialize spnWarrantyNumberLabel control declarations</summary>  
        public virtual void InitializeWarrantyNumberLabelElement()
        {
            if (_spnWarrantyNumberLabel == null)
            {
                // A single StringValueWrapper is shared by HelpText, Title and Text, so all three
                // show the same "Warranty #" wording. The span constructor also receives a dotted
                // key built from the view and element names.
                var stringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty #");
                _spnWarrantyNumberLabel = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnWarrantyNumberLabel")
                {
                    Controller = this,
                    Id = "spnWarrantyNumberLabel",
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRowTdCell1,
                    HelpText = stringWrapper,
                    Title = stringWrapper,
                    Text = stringWrapper
                };
                
                // Same serialization as for the state value span, but applied to the wrapper
                // assigned as Text just above.
                if (_spnWarrantyNumberLabel.Text is StringFormatValueWrapper)
                {
                    var textValues = new List<object>();
                    var stringValueGroup = _spnWarrantyNumberLabel.Text as StringFormatValueWrapper;
                    foreach (var item in stringValueGroup.Values)
                    {
                        textValues.Add(new
                        {
                            key = "",
                            value = item.HasValue ? item.Value : ""
                        });
                    }
                    _spnWarrantyNumberLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
                }
                
            }
        }
        
        /// <summary> Initialize: fdsGeneralInformationFieldset_tblGenericContractInformation_trWarrantyNumberRow_tdCell2 control declarations</summary>
        public virtual void InitializeGeneralInformationFieldsetGenericContractInformationWarrantyNumberRowCell2Element()
        {
            if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRowTdCell2 == null)
            {
                // The value cell mirrors the label cell but holds the warranty-number span.
                var elementContext = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trWarrantyNumberRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRow
                };
                
                elementContext.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeWarrantyNumberValueElement();
                elementContext.ChildElements.Add(_spnWarrantyNumberValue);
            }
        }

        /// <summary> Initialize spnWarrantyNumberValue control declarations</summary>  
        public virtual void InitializeWarrantyNumberValueElement()
        {
            if (_spnWarrantyNumberValue == null)
            {
                // ValueNode is a lambda, so it reads Model.CurrentWarranty when it is invoked, not
                // while the span is built.
                var elementContext = _spnWarrantyNumberValue = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnWarrantyNumberValue",
                    ValueNode = () => Model.CurrentWarranty.Value.WarrantyNumber,
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRowTdCell2
                };
                
                // Unlike ValueNode, Text is set once, here. It takes the WarrantyNumber node only
                // when a current warranty exists and its number HasValue. Otherwise it is null,
                // and a number that appears in the model later does not update Text.
                _spnWarrantyNumberValue.Text = Model.CurrentWarranty.HasValue && Model.CurrentWarranty.Value.WarrantyNumber.HasValue ? Model.CurrentWarranty.Value.WarrantyNumber : null;

                // When Text is null or not a StringFormatValueWrapper, no data-sentencevalues
                // attribute is added.
                if (_spnWarrantyNumberValue.Text is StringFormatValueWrapper)
                {
                    var textValues = new List<object>();
                    var stringValueGroup = _spnWarrantyNumberValue.Text as StringFormatValueWrapper;
                    foreach (var item in stringValueGroup.Values)
                    {
                        textValues.Add(new
                        {
                            key = "",
                            value = item.HasValue ? item.Value : ""
                        });
                    }
                    _spnWarrantyNumberValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
                }
                // The NodeId is attached only when a current warranty exists, its WarrantyNumber
                // is not null and that node IsEnabled. A disabled or missing number leaves NodeId
                // unchanged.
                if (Model.CurrentWarranty.HasValue && Model.CurrentWarranty.Value.WarrantyNumber != null && Model.CurrentWarranty.Value.WarrantyNumber.IsEnabled)
                {
                    // The identifier wraps the model node and is named after the span's Id,
                    // "spnWarrantyNumberValue". Storing it on the node links that model value back
                    // to this span.
                    var currentNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentWarranty.Value.WarrantyNumber);
                    currentNodeIdentifier.Name = "spnWarrantyNumberValue";
                    Model.CurrentWarranty.Value.WarrantyNumber.NodeId = currentNodeIdentifier;
                }
            }
        }
        
        /// <summary> Initialize: trWarrantyPurposeRow control declarations</summary>
        public virtual void InitializeWarrantyPurposeRowElement()
        {
            if (_trWarrantyPurposeRow == null)
            {
                // Visibility is delegated to Model.CurrentWarranty.Value.Purposes.IsVisible and
                // read on evaluation. The row hangs directly under the generic contract
                // information table.
                var elementContext = _trWarrantyPurposeRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trWarrantyPurposeRow",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => Model.CurrentWarranty.Value.Purposes.IsVisible),
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformation
                };
                
                // The cell collection must exist before the three adds below.
                elementContext.Cells = new MVCViewTableCellCollection();
                
                // The row gets three cells in order: label, field, then a validation cell. Each
                // Add uses the field its initializer just filled.
                InitializeWarrantyPurposeRowCell1Element();
                _trWarrantyPurposeRow.Cells.Add(_trWarrantyPurposeRowTdCell1);
                InitializeWarrantyPurposeRowCell2Element();
                _trWarrantyPurposeRow.Cells.Add(_trWarrantyPurposeRowTdCell2);
                InitializeWarrantyPurposeRowValidationElement();
                _trWarrantyPurposeRow.Cells.Add(_trWarrantyPurposeRowTdValidation);            }
        }

        /// <summary> Initialize: trWarrantyPurposeRow_tdCell1 control declarations</summary>
        public virtual void InitializeWarrantyPurposeRowCell1Element()
        {
            if (_trWarrantyPurposeRowTdCell1 == null)
            {
                // "VerticalAlignTop" is added to the label class in this row only.
                var elementContext = _trWarrantyPurposeRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trWarrantyPurposeRow_tdCell1",
                    CssClass = "Label VerticalAlignTop",
                    ParentElement = _trWarrantyPurposeRow
                };
                
                // The child collection must be created before the label span is added.
                elementContext.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeWarrantyPurposeLabelElement();
                elementContext.ChildElements.Add(_spnWarrantyPurposeLabel);
            }
        }

        /// <summary> Initialize spnWarrantyPurposeLabel control declarations</summary>  
        public virtual void InitializeWarrantyPurposeLabelElement()
        {
            if (_spnWarrantyPurposeLabel == null)
            {
                // As with the number label, one wrapper with the text "Purpose" serves as help
                // text, title and visible text.
                var stringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Purpose");
                _spnWarrantyPurposeLabel = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnWarrantyPurposeLabel")
                {
                    Controller = this,
                    Id = "spnWarrantyPurposeLabel",
                    ParentElement = _trWarrantyPurposeRowTdCell1,
                    HelpText = stringWrapper,
                    Title = stringWrapper,
                    Text = stringWrapper
                };
                
                // This applies the same format-value serialization as the other spans, to the
                // shared wrapper assigned as Text.
                if (_spnWarrantyPurposeLabel.Text is StringFormatValueWrapper)
                {
                    var textValues = new List<object>();
                    var stringValueGroup = _spnWarrantyPurposeLabel.Text as StringFormatValueWrapper;
                    foreach (var item in stringValueGroup.Values)
                    {
                        textValues.Add(new
                        {
                            key = "",
                            value = item.HasValue ? item.Value : ""
                        });
                    }
                    _spnWarrantyPurposeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
                }
                
            }
        }
        
        /// <summary> Initialize: trWarrantyPurposeRow_tdCell2 control declarations</summary>
        public virtual void InitializeWarrantyPurposeRowCell2Element()
        {
            if (_trWarrantyPurposeRowTdCell2 == null)
            {
                // The field cell of the purpose row holds the purposes repeater rather than a
                // span.
                var elementContext = _trWarrantyPurposeRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trWarrantyPurposeRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trWarrantyPurposeRow
                };
                
                elementContext.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The repeater's initializer runs after this cell's field is set, so the cell is
                // available as its parent. The element it stores in _rptWarrantyPurposes is then
                // added as this cell's only child.
                this.InitializeWarrantyPurposesElement();
                elementContext.ChildElements.Add(_rptWarrantyPurposes);            }
        }
    }
}
