    /*
     * Builds the view elements of two rows of a company feedback review form: the paid value row,
     * with a currency amount box and a currency list, and the sanction act row, with its label and
     * field cells. Each Initialize method returns early once its backing field is set, so repeated
     * calls never rebuild or replace an element. A row initializer calls its cell initializers,
     * and each cell initializer calls the initializers of the controls it holds, so building a row
     * builds its whole subtree. Parent and label links are read from fields at the moment of the
     * call, so an element whose parent field is still null is recorded with no parent. Controls
     * bound to an enabled model value also store a node identifier back on that value.
     */
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Filters;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
    using AlneDex.Mvc.Community.Directory.Models;
    using AlneDex.Services.Community.Contracts.Directory;
    
    namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
    {
    public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewModel>
    {
            /// <summary>
            /// Creates the currency box for the paid amount the first time it is called; later
            /// calls leave the existing box as it is.
            /// </summary>
            public virtual void InitializePaidValueElement()
               {
                  if(_cbxPaidValue == null)
                     {
                        // The help text and title start as empty wrappers, so the box shows
                        // neither unless something changes them later.
                        StringValueWrapper helpText = new StringValueWrapper(string.Empty);
                        StringValueWrapper title = new StringValueWrapper(string.Empty);
                        MvcViewCurrencyBox element = new MvcViewCurrencyBox("Community.Directory.CompanyFeedbackReview.cbxPaidValue");
                        element.Controller = this;
                        element.Id = "cbxPaidValue";
                        element.Name = "cbxPaidValue";
                        // ValueNode is a lambda, so it reads PaidValue each time it is invoked,
                        // while Value, set further down, holds the node that is current when the
                        // box is built.
                        element.ValueNode = () => { return this.Model.Feedback.Value.PaidValue; };
                        element.Width = Unit.Parse("150px");
                        // The box and the currency list both use cell 2 of the paid value row as
                        // their parent, so they end up in the same table cell.
                        element.ParentElement = _trPaidValueRowTdCell2;
                        element.HelpText = helpText;
                        element.Title = title;
                        // The element is stored in the field before the remaining settings are
                        // applied, so the steps below work through the field.
                        _cbxPaidValue = element;
                        // The label field is read here, so the paid value label must already be
                        // built for the link to be set; otherwise the link is null.
                        _cbxPaidValue.AssociatedLabel = _lblDeclarationPaidValueLabel;
                        _cbxPaidValue.Value = this.Model.Feedback.Value.PaidValue;
                        // The lower bound is copied only when the node exists and its MinValue is
                        // present and holds a value; for example, if PaidValue is null, neither
                        // bound is set and the box keeps its own defaults.
                        if(this.Model.Feedback.Value.PaidValue != null && this.Model.Feedback.Value.PaidValue.MinValue != null && this.Model.Feedback.Value.PaidValue.MinValue.HasValue)
                           {
                              _cbxPaidValue.MinValue = this.Model.Feedback.Value.PaidValue.MinValue;
                           }    
                        
                        if(this.Model.Feedback.Value.PaidValue != null && this.Model.Feedback.Value.PaidValue.MaxValue != null && this.Model.Feedback.Value.PaidValue.MaxValue.HasValue)
                           {
                              _cbxPaidValue.MaxValue = this.Model.Feedback.Value.PaidValue.MaxValue;
                           }    
                        
                        // Decimal places come from the model default, and FixedDecimalDigits being
                        // true means that count is fixed, not a maximum.
                        _cbxPaidValue.DecimalDigits = this.Model.DefaultDecimalPlaces;
                        _cbxPaidValue.FixedDecimalDigits = new BooleanValueWrapper(true);
                        // The node identifier is attached only to an enabled value; a disabled or
                        // missing value keeps whatever NodeId it already had.
                        if(this.Model.Feedback.HasValue && this.Model.Feedback.Value.PaidValue != null && this.Model.Feedback.Value.PaidValue.IsEnabled)
                           {
                              // The identifier takes the control's name, which ties the model node
                              // to the cbxPaidValue control.
                              var nd = new MVCViewElementNodeIdentifier(this.Model.Feedback.Value.PaidValue) {
                                 Name = "cbxPaidValue"
                              };
                                 // The label text and sentence code stored on the identifier are
                                 // those of the paid value label, so the node can be named after
                                 // its label.
                                 nd.Label = new StringValueWrapper("Paid Value");
                                 nd.SentenceCode = new StringValueWrapper("Community.Directory.CompanyFeedbackReview.lblDeclarationPaidValueLabel");
                              this.Model.Feedback.Value.PaidValue.NodeId = nd;
                           }             
                        }     
                  
               }
               
            /// <summary>
            /// Creates the currency list for the paid amount once; it shares its parent cell with
            /// the paid value box.
            /// </summary>
            public virtual void InitializePaidCurrencyElement()
               {
                  if(_selPaidCurrency == null)
                     {
                        StringValueWrapper helpText = new StringValueWrapper(string.Empty);
                        StringValueWrapper title = new StringValueWrapper(string.Empty);
                        MVCViewSelect element = new MVCViewSelect("Community.Directory.CompanyFeedbackReview.selPaidCurrency");
                        element.Controller = this;
                        element.Id = "selPaidCurrency";
                        element.Name = "selPaidCurrency";
                        // The lambda reads PaidCurrencyCode each time it runs, so the list follows
                        // the model's current currency code.
                        element.ValueNode = () => { return this.Model.Feedback.Value.PaidCurrencyCode; };
                        element.Width = Unit.Parse("100px");
                        element.ParentElement = _trPaidValueRowTdCell2;
                        element.HelpText = helpText;
                        element.Title = title;
                        // The dropdown script is not loaded, and the list opens in automatic
                        // orientation.
                        element.LoadMSDropdownScript = false;
                        element.DropDownOrientation = MVCViewEnumDropDownOrientation.Auto;
                        _selPaidCurrency = element;
                        // GetCurrenciesRefDataList is called once, here, when the creator is
                        // built; the lambda below then builds one option from each entry of that
                        // list.
                        _selPaidCurrency.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CurrencyRefDataModelValueNode, CurrencyRefDataModel>(
                        this.Model.GetCurrenciesRefDataList(),
                        new MVCViewOptionValueNodeCreator<CurrencyRefDataModelValueNode, CurrencyRefDataModel>(
                        item => 
                     {
                        // Option text is the item's description, and its value is the item's code;
                        // an option is selected only when the feedback has a currency code equal
                        // to the item's code, so a code of "EUR" selects only the option whose
                        // code is "EUR", and no code selects none.
                        return new MVCViewOption() { 
                           Text = new StringValueWrapper(item.Value.Description.Value),
                           Value = item.Value.Code,
                           Selected = this.Model.Feedback.Value.PaidCurrencyCode.HasValue && this.Model.Feedback.Value.PaidCurrencyCode.Value.Equals(item.Value.Code.Value)
                     };
                     }));
                     
                        // This identifier is given a name only, with no label or sentence code,
                        // unlike the one for the paid value box.
                        if(this.Model.Feedback.HasValue && this.Model.Feedback.Value.PaidCurrencyCode != null && this.Model.Feedback.Value.PaidCurrencyCode.IsEnabled)
                           {
                              var nd = new MVCViewElementNodeIdentifier(this.Model.Feedback.Value.PaidCurrencyCode) {
                                 Name = "selPaidCurrency"
                              };
                              this.Model.Feedback.Value.PaidCurrencyCode.NodeId = nd;
                           }             
                        }     
                  
               }
               
            /// <summary>
            /// The third cell of the paid value row has the Validation class and gets no child
            /// elements here.
            /// </summary>
            public virtual void InitializePaidValueRowCell3Element()
               {
                  if(_trPaidValueRowTdCell3 == null)
                     {
                        _trPaidValueRowTdCell3 = new MVCViewTableCell() { 
                           Controller = this,
                           Id = "trPaidValueRow_tdCell3",
                           CssClass = "Validation",
                           ParentElement = _trPaidValueRow
                        };
                     }
               }
            
            /// <summary>
            /// Builds the sanction act row and its three cells once.
            /// </summary>
            public virtual void InitializeSanctionActRowElement()
               {
                  if(_trSanctionActRow == null)
                     {
                        MVCViewTableRow element = new MVCViewTableRow();
                        element.Controller = this;
                        element.Id = "trSanctionActRow";
                        // Visibility is a delegate, so it is checked against the current feedback
                        // type: the row is visible only when the type is GiftFromForeignCountry
                        // and hidden when there is no type.
                        element.IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.Feedback.Value.Type.HasValue && object.Equals(this.Model.Feedback.Value.Type.Value, CompanyFeedbackTypeDataContract.GiftFromForeignCountry); });
                        element.ParentElement = _fdsFormFieldSetP2GenTblFormTable;
                        // The row is stored before its cells are built because each cell reads
                        // this field as its ParentElement.
                        _trSanctionActRow = element;
                        // Cells are added in the order cell 1, cell 2, cell 3, which is the order
                        // they are held in the row.
                        _trSanctionActRow.Cells = new MVCViewTableCellCollection();
                        InitializeSanctionActRowCell1Element();
                        _trSanctionActRow.Cells.Add(_trSanctionActRowTdCell1);
                        InitializeSanctionActRowCell2Element();
                        _trSanctionActRow.Cells.Add(_trSanctionActRowTdCell2);
                        InitializeSanctionActRowCell3Element();
                        _trSanctionActRow.Cells.Add(_trSanctionActRowTdCell3);
                     }
               }
               
            /// <summary>
            /// Builds the first cell of the sanction act row, which holds the act number label.
            /// </summary>
            public virtual void InitializeSanctionActRowCell1Element()
               {
                  if(_trSanctionActRowTdCell1 == null)
                     {
                        _trSanctionActRowTdCell1 = new MVCViewTableCell() { 
                           Controller = this,
                           Id = "trSanctionActRow_tdCell1",
                           CssClass = "Label VerticalAlignTop",
                           ParentElement = _trSanctionActRow
                        };
                        _trSanctionActRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The label is built before it is added because the field is read right
                        // after the call.
                        InitializeActNumberLabelElement();
                        _trSanctionActRowTdCell1.ChildElements.Add(_lblActNumberLabel);
                     }
               }
               
            public virtual void InitializeActNumberLabelElement()
               {
                  if(_lblActNumberLabel == null)
                     {
                        // One wrapper is used for help text, title and text, so a change to it
                        // shows in all three.
                        StringValueWrapper text = new StringValueWrapper("Sanction Act");
                        // AssociatedElementId links the label by id to the txtActNumber control.
                        _lblActNumberLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblActNumberLabel")
                        { 
                           Controller = this,
                           Id = "lblActNumberLabel",
                           ParentElement = _trSanctionActRowTdCell1,
                           HelpText = text,
                           Title = text,
                           Text = text,
                           AssociatedElementId = "txtActNumber"
                        };
                        // Only when the text is a format wrapper are its values written to the
                        // data-sentencevalues attribute.
                        if(_lblActNumberLabel.Text is StringFormatValueWrapper)
                           {
                              var sentenceValues = new List<object>();
                              var swrapper = _lblActNumberLabel.Text as StringFormatValueWrapper;
                              foreach(var item in swrapper.Values)
                                 {
                                    // Each value becomes an object with an empty designation; a
                                    // value that is missing is written as an empty string.
                                    sentenceValues.Add(new {
                                       designation = string.Empty, value = item.HasValue ? item.Value : string.Empty
                                    });
                                 }
                              
                              _lblActNumberLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                           }
                     
                  }
               }
               
            /// <summary>
            /// Builds the second cell of the sanction act row, with the Field class, which holds
            /// the act number control.
            /// </summary>
            public virtual void InitializeSanctionActRowCell2Element()
               {
                  if(_trSanctionActRowTdCell2 == null)
                     {
                        _trSanctionActRowTdCell2 = new MVCViewTableCell() { 
                           Controller = this,
                           Id = "trSanctionActRow_tdCell2",
                           CssClass = "Field",
                           ParentElement = _trSanctionActRow
                        };
                        _trSanctionActRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The _txtActNumber field is read right after this call, so the call must
                        // set it before the control is added to the cell.
                        InitializeActNumberElement();
                        _trSanctionActRowTdCell2.ChildElements.Add(_txtActNumber);
                     }
               }
            }
    }
