/*
 * Builds, on first use, the view elements for two rows of a supplier information table on a
 * contract invoice view: an invoice number row and an authorization code row. Each row method
 * creates a table row, gives it a cell collection and then calls one initializer per cell, adding
 * each finished cell in label, field, validation order. Each cell initializer in turn calls the
 * initializer of the element it holds and adds that element to its children. Every element is held
 * in a controller field and built only while that field is null, so calling any initializer again
 * keeps the existing object. Child elements point back to their parent through ParentElement,
 * which reads the parent's field at construction time.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// Controller class for ContractInvoiceView view.
    /// </summary>
    public abstract partial class ContractInvoiceViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewModel> {
        
        
        
        
        #region InvoiceNumberLabel
        #endregion
        
        
        #region InvoiceNumberValue
        #endregion
        
        
        
        
        #region AuthorizationCodeLabel
        #endregion
        
        
        #region AuthorizationCodeValue
        #endregion
        

        #region InvoiceNumberRow
        #region InvoiceNumberRowElement
        /// <summary>
        /// Builds the invoice number row and its three cells, then stores them on the row in label,
        /// field, validation order. The row field is assigned before any cell initializer runs
        /// because each cell sets its ParentElement from that field. A cell initializer called
        /// directly, before this method, would give its cell a null parent. The row's own parent is
        /// read from the table field, so the table is expected to be built first.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationInvoiceNumberRowElement() {
            // The null check makes the method idempotent: a second call, or a subclass that
            // assigned the field earlier, skips construction and the existing cells are not added
            // again.
            if ((_fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRow == null)) {
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = this,
                        Id = @"fdsSupplierInformationFieldset_tblGenericContractInformation_trInvoiceNumberRow",
                        ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformation
                };
                // The collection is created here, before any cell is added, because Add is called
                // on it right after each cell initializer returns.
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer only fills the cell field. Adding the cell to Cells is done
                // here, which fixes the order in which the cells sit in the row.
                InitializeSupplierInformationFieldsetGenericContractInformationInvoiceNumberRowCell1Element();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdCell1);
                InitializeSupplierInformationFieldsetGenericContractInformationInvoiceNumberRowCell2Element();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdCell2);
                // The validation cell is added last, so the row reads label, field, validation.
                InitializeSupplierInformationFieldsetGenericContractInformationInvoiceNumberRowValidationElement();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdValidation);
            }
        }
        #endregion
        
        #region InvoiceNumberRowCell1
        /// <summary>
        /// Creates the label cell of the invoice number row, styled with the Label CSS class, and
        /// puts the invoice number label span in it. The cell Id extends the row Id with a suffix,
        /// for example the row Id followed by _tdCell1, so element Ids stay unique across rows.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationInvoiceNumberRowCell1Element() {
            if ((_fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdCell1 == null)) {
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = @"fdsSupplierInformationFieldset_tblGenericContractInformation_trInvoiceNumberRow_tdCell1",
                        CssClass = @"Label",
                        ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRow
                };
                // Children are stored in a collection typed to the base view element, so a span, a
                // text box or any other element can sit in a cell.
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeInvoiceNumberLabelElement();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdCell1.ChildElements.Add(_spnInvoiceNumberLabel);
            }
        }
        #endregion
        
        #region InvoiceNumberLabel
        /// <summary>
        /// Creates the span that shows the invoice number caption inside the label cell.
        /// </summary>
        public virtual void InitializeInvoiceNumberLabelElement() {
            if ((_spnInvoiceNumberLabel == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip, the
                // help text and the visible caption all show the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __InvoiceNumberLabelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Invoice Number");
                _spnInvoiceNumberLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"Community.Tendering.ContractInvoiceView.spnInvoiceNumberLabel") {
                        Controller = this,
                        Id = @"spnInvoiceNumberLabel",
                        ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdCell1,
                        HelpText = __InvoiceNumberLabelText,
                        Title = __InvoiceNumberLabelText,
                        Text = __InvoiceNumberLabelText
                };
                // This branch runs only when the caption is a format wrapper. With the plain
                // string wrapper assigned just above, it runs only if that wrapper type is also a
                // format wrapper.
                if ((_spnInvoiceNumberLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> __sentenceValuesList = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __textFormat = (_spnInvoiceNumberLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in __textFormat.Values) {
                        // Each format value becomes an entry with an empty Key, and a value that
                        // is not set becomes an empty string. For example, values "A" and an unset
                        // one give [{Key:"", Value:"A"}, {Key:"", Value:""}].
                        __sentenceValuesList.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
                    }
                    // The list is written to the data-sentencevalues HTML attribute as JSON, so
                    // the page can fill the format placeholders on the client.
                    _spnInvoiceNumberLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValuesList);
                }
            }
        }
        #endregion
        
        #region InvoiceNumberRowCell2
        /// <summary>
        /// Creates the field cell of the invoice number row, styled with the Field CSS class, and
        /// puts the invoice number text box in it.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationInvoiceNumberRowCell2Element() {
            if ((_fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdCell2 == null)) {
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = @"fdsSupplierInformationFieldset_tblGenericContractInformation_trInvoiceNumberRow_tdCell2",
                        CssClass = @"Field",
                        ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRow
                };
                // The child collection must exist before InitializeInvoiceNumberValueElement
                // returns, because the text box is added to it on the next step.
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeInvoiceNumberValueElement();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdCell2.ChildElements.Add(_txtInvoiceNumberValue);
            }
        }
        #endregion
        
        #region InvoiceNumberValue
        /// <summary>
        /// Creates a disabled text box, at most 50 characters long, bound to the current invoice's
        /// InvoiceNumber through both a lazy ValueNode delegate and a Value read right away. Its
        /// HelpText and Title share one empty string wrapper. Value reads
        /// Model.CurrentInvoice.Value during construction, so the model must be set before this
        /// runs.
        /// </summary>
        public virtual void InitializeInvoiceNumberValueElement() {
            if ((_txtInvoiceNumberValue == null)) {
                // The empty string is shared by HelpText and Title, so neither one shows any text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __InvoiceNumberValue__value_viewInitialization_HelpText_Title_Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                _txtInvoiceNumberValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(@"Community.Tendering.ContractInvoiceView.txtInvoiceNumberValue") {
                        Controller = this,
                        Id = @"txtInvoiceNumberValue",
                        Name = "txtInvoiceNumberValue",
                        ValueNode = () => ((Model.CurrentInvoice.Value.InvoiceNumber as dynamic)),
                        IsEnabled = false,
                        ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdCell2,
                        HelpText = __InvoiceNumberValue__value_viewInitialization_HelpText_Title_Value,
                        Title = __InvoiceNumberValue__value_viewInitialization_HelpText_Title_Value,
                        Value = (Model.CurrentInvoice.Value.InvoiceNumber as dynamic),
                        MaxLength = 50
                };
                // The model node gets an identifier only when an invoice is present, its
                // InvoiceNumber is not null and that node reports IsEnabled as true. Otherwise
                // NodeId stays as it was.
                if ((Model.CurrentInvoice.HasValue && (((Model.CurrentInvoice.Value.InvoiceNumber as dynamic) != null) 
                            && ((Model.CurrentInvoice.Value.InvoiceNumber as dynamic).IsEnabled == true)))) {
                    // The identifier's Name equals the text box Name, txtInvoiceNumberValue, which
                    // ties this model node to the posted form field of that name.
                    Model.CurrentInvoice.Value.InvoiceNumber.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.InvoiceNumber) {
                            Name = "txtInvoiceNumberValue"
                    };
                }
            }
        }
        #endregion
        
        #region InvoiceNumberRowValidation
        /// <summary>
        /// Creates the validation cell of the invoice number row with the Validation CSS class.
        /// Unlike the label and field cells, it is given no ChildElements collection and holds no
        /// element.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationInvoiceNumberRowValidationElement() {
            if ((_fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdValidation == null)) {
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = @"fdsSupplierInformationFieldset_tblGenericContractInformation_trInvoiceNumberRow_tdValidation",
                        CssClass = @"Validation",
                        ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRow
                };
            }
        }
        #endregion
        #endregion
        
        #region AuthorizationCodeRow
        #region AuthorizationCodeRowElement
        /// <summary>
        /// Builds the authorization code row with the same label, field, validation layout as the
        /// invoice number row. Its IsVisible depends on the model.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationAuthorizationCodeRowElement() {
            if ((_fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRow == null)) {
                // The field must be null for the row to be built, so the visibility delegate is
                // fixed the first time this method runs.
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = this,
                        Id = @"fdsSupplierInformationFieldset_tblGenericContractInformation_trAuthorizationCodeRow",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((Model.RegistrationNeeded.Value.Value))),
                        ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformation
                };
                // Cells is created before the cell initializers run, because each cell is added to
                // it as soon as its initializer returns.
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeSupplierInformationFieldsetGenericContractInformationAuthorizationCodeRowCell1Element();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdCell1);
                InitializeSupplierInformationFieldsetGenericContractInformationAuthorizationCodeRowCell2Element();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdCell2);
                // The validation cell is added last, after the label and field cells, which keeps
                // the same column order as the invoice number row.
                InitializeSupplierInformationFieldsetGenericContractInformationAuthorizationCodeRowValidationElement();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdValidation);
            }
        }
        #endregion
        
        #region AuthorizationCodeRowCell1
        /// <summary>
        /// Creates the label cell of the authorization code row with the Label CSS class and puts
        /// the authorization code caption span in it. Its ParentElement is read from the row field,
        /// so the row method must have assigned that field first.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationAuthorizationCodeRowCell1Element() {
            if ((_fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdCell1 == null)) {
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = @"fdsSupplierInformationFieldset_tblGenericContractInformation_trAuthorizationCodeRow_tdCell1",
                        CssClass = @"Label",
                        ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRow
                };
                // The collection is created before the span initializer runs, because the span is
                // added to it right afterwards.
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeAuthorizationCodeLabelElement();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdCell1.ChildElements.Add(_spnAuthorizationCodeLabel);
            }
        }
        #endregion
        
        #region AuthorizationCodeLabel
        /// <summary>
        /// Creates the authorization code caption span. It works the same way as the invoice number
        /// label: one wrapper for Text, Title and HelpText, and JSON sentence values only when the
        /// text is a format wrapper.
        /// </summary>
        public virtual void InitializeAuthorizationCodeLabelElement() {
            if ((_spnAuthorizationCodeLabel == null)) {
                // Sharing this wrapper means a change to the caption's Value shows up in all three
                // properties.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __AuthorizationCodeLabelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Authorization Code");
                _spnAuthorizationCodeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"Community.Tendering.ContractInvoiceView.spnAuthorizationCodeLabel") {
                        Controller = this,
                        Id = @"spnAuthorizationCodeLabel",
                        ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdCell1,
                        HelpText = __AuthorizationCodeLabelText,
                        Title = __AuthorizationCodeLabelText,
                        Text = __AuthorizationCodeLabelText
                };
                // The same format check as for the invoice number label. Each value becomes an
                // entry with an empty Key and a value, and a value that is not set becomes an
                // empty string.
                if ((_spnAuthorizationCodeLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> __sentenceValuesList = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __textFormat = (_spnAuthorizationCodeLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in __textFormat.Values) {
                        __sentenceValuesList.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
                    }
                    // This attribute is the only change made to Attributes in this method, and
                    // only for format text.
                    _spnAuthorizationCodeLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValuesList);
                }
            }
        }
        #endregion
        
        #region AuthorizationCodeRowCell2
        /// <summary>
        /// Creates the field cell of the authorization code row with the Field CSS class and puts
        /// the element set up by InitializeAuthorizationCodeValueElement in it.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationAuthorizationCodeRowCell2Element() {
            if ((_fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdCell2 == null)) {
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = @"fdsSupplierInformationFieldset_tblGenericContractInformation_trAuthorizationCodeRow_tdCell2",
                        CssClass = @"Field",
                        ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRow
                };
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The value element is expected in _spnAuthorizationCodeValue once this call
                // returns, because that field is added to the children on the next line.
                InitializeAuthorizationCodeValueElement();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdCell2.ChildElements.Add(_spnAuthorizationCodeValue);
            }
        }
        #endregion
        #endregion
    }
}
