namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Diagnostics;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;



    /// <summary>
    ///This controller support contains the ui logic for the Change Request Setting for amendment</br></br>
    /// <ul></ul>
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
            /// <summary>
            /// Create - Get this MVCViewTableCell  instance <br/>
            /// <ul><p>Id:trCompanyRegisteredInSIIFRow_tdCell3</p></ul>
            /// </summary>
            /// <remarks>
            /// Should be used in Controllers and used to setup all public fields with annotations
            /// </remarks>        
            public virtual void InitializeCompanyRegisteredInSIIFRowCell3Element()
            {
                // Every Initialize method is guarded by a null check, so repeated calls reuse the
                // existing element and register it only once.
                if (_trCompanyRegisteredInSIIFRowTdCell3 == null)
                {
                    // The third cell has no content; it carries the Validation CSS class, matching
                    // the validation cell of the PCI code row.
                    _trCompanyRegisteredInSIIFRowTdCell3 = new MVCViewTableCell((string)null) {Controller = this, Id = "trCompanyRegisteredInSIIFRow_tdCell3" , CssClass ="Validation" , ParentElement = _trCompanyRegisteredInSIIFRow };

                    // The element is registered under a short name that differs from its Id;
                    // lookups by name must use this key.
                    AddViewElementInstance("CompanyRegisteredInSIIFRowCell3", _trCompanyRegisteredInSIIFRowTdCell3 );
                }
            }
            /// <summary>
            /// Create - Get this MVCViewTableRow  instance <br/>
            /// <ul><p>Id:trPCICodeRow</p></ul>
            /// </summary>
            /// <remarks>
            /// Should be used in Controllers and used to setup all public fields with annotations
            /// </remarks>        
            public virtual void InitializePCICodeRowElement()
            {
                if (_trPCICodeRow == null)
                {
                    // The row is shown only when CompanyRegisterInSIIF exists and holds true; a
                    // missing node leaves the condition false instead of throwing. The lambda is
                    // evaluated when visibility is read, so later changes to the model still
                    // count.
                    _trPCICodeRow = new MVCViewTableRow((string)null) {Controller = this, Id = "trPCICodeRow" , IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => Model.CompanyRegisterInSIIF != null && Model.CompanyRegisterInSIIF.Value.HasValue && Model.CompanyRegisterInSIIF.Value.Value), ParentElement = _fdsBudgetSettingsAmendmentTblBugetSettingsTable };
                    // Each cell initializer runs before its field is added, because Add stores
                    // whatever the field holds at that moment. Adding first would store null.
                    _trPCICodeRow.Cells = new MVCViewTableCellCollection();
                    InitializePCICodeRowCell1Element();
                    _trPCICodeRow.Cells.Add(_trPCICodeRowTdCell1);
                    InitializePCICodeRowCell2Element();
                    _trPCICodeRow.Cells.Add(_trPCICodeRowTdCell2);
                    InitializePCICodeRowCell3Element();
                    _trPCICodeRow.Cells.Add(_trPCICodeRowTdCell3);

                    AddViewElementInstance("PCICodeRow", _trPCICodeRow );
                }
            }
            /// <summary>
            /// Create - Get this MVCViewTableCell  instance <br/>
            /// <ul><p>Id:trPCICodeRow_tdCell1</p></ul>
            /// </summary>
            /// <remarks>
            /// Should be used in Controllers and used to setup all public fields with annotations
            /// </remarks>        
            public virtual void InitializePCICodeRowCell1Element()
            {
                if (_trPCICodeRowTdCell1 == null)
                {
                    // ParentElement is taken from _trPCICodeRow, which is set only when this is
                    // called from InitializePCICodeRowElement after the row has been created.
                    _trPCICodeRowTdCell1 = new MVCViewTableCell((string)null) {Controller = this, Id = "trPCICodeRow_tdCell1" , CssClass ="Label" , ParentElement = _trPCICodeRow };
                    _trPCICodeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializePCICodeLabelElement();
                    _trPCICodeRowTdCell1.ChildElements.Add(_lblPCICodeLabel);

                    AddViewElementInstance("PCICodeRowCell1", _trPCICodeRowTdCell1 );
                }
            }
            /// <summary>
            /// Create - Get this MVCViewLabel  instance <br/>
            /// <ul><p>Id:lblPCICodeLabel</p></ul>
            /// </summary>
            /// <remarks>
            /// Should be used in Controllers and used to setup all public fields with annotations
            /// </remarks>        
            public virtual void InitializePCICodeLabelElement()
            {
                if (_lblPCICodeLabel == null)
                {
                    // The literal "PCI Code" is the fallback text, while the resource key passed
                    // to the constructor identifies the label.
                    var helpText = new StringValueWrapper("PCI Code");
                    // Title and text share the same wrapper instance as the help text, so all
                    // three show the same string.
                    var title = helpText;

                    _lblPCICodeLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblPCICodeLabel") {Controller = this, Id = "lblPCICodeLabel" , ParentElement = _trPCICodeRowTdCell1, HelpText = helpText, Title = title, Text = helpText };
                    // Sentence values are written only when the label text is a
                    // StringFormatValueWrapper. The text set just above is a plain
                    // StringValueWrapper, so this block applies only if the Text property returns
                    // a different wrapper type.
                    if (_lblPCICodeLabel.Text is  StringFormatValueWrapper textStringFormatValue)
                    {
                        List<object> sentenceValues = new List<object>();
                        foreach (var val in textStringFormatValue.Values)
                        {
                            sentenceValues.Add(new
                            {
                                Key = string.Empty,
                                Value = val.HasValue ? val.Value: string.Empty
                            });
                        }
	               	    // The values are serialized into a data attribute for the rendered label,
	               	    // so the list has to match the order of the format placeholders.
	               	    _lblPCICodeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }

                    AddViewElementInstance("PCICodeLabel", _lblPCICodeLabel );
                }
            }
            /// <summary>
            /// Create - Get this MVCViewTableCell  instance <br/>
            /// <ul><p>Id:trPCICodeRow_tdCell2</p></ul>
            /// </summary>
            /// <remarks>
            /// Should be used in Controllers and used to setup all public fields with annotations
            /// </remarks>        
            public virtual void InitializePCICodeRowCell2Element()
            {
                if (_trPCICodeRowTdCell2 == null)
                {
                    _trPCICodeRowTdCell2 = new MVCViewTableCell((string)null) {Controller = this, Id = "trPCICodeRow_tdCell2" , CssClass ="Field" , ParentElement = _trPCICodeRow };
                    _trPCICodeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializePCICodeValueElement();
                    _trPCICodeRowTdCell2.ChildElements.Add(_txtPCICodeValue);

                    AddViewElementInstance("PCICodeRowCell2", _trPCICodeRowTdCell2 );
                }
            }
            /// <summary>
            /// Create - Get this MVCViewTextBox  instance <br/>
            /// <ul><p>Id:txtPCICodeValue</p></ul>
            /// </summary>
            /// <remarks>
            /// Should be used in Controllers and used to setup all public fields with annotations
            /// </remarks>        
            public virtual void InitializePCICodeValueElement()
            {
                if (_txtPCICodeValue == null)
                {
                    // The help text is empty, and the title shares the same wrapper.
                    var helpText = new StringValueWrapper(@"");
                    var title = helpText;

                    // The text box is always read-only here (IsEnabled = false). ValueNode is a
                    // delegate that rereads Model.PCICode, while Value holds the node present at
                    // creation time.
                    _txtPCICodeValue = new MVCViewTextBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txtPCICodeValue") {Controller = this, Id = "txtPCICodeValue", Name = "txtPCICodeValue", ValueNode = () => Model.PCICode, IsEnabled = false, ParentElement = _trPCICodeRowTdCell2, HelpText = helpText, Title = title  , Value = Model.PCICode};
                    // A node identifier is attached only to a PCICode node that exists and is
                    // enabled, so the field name "txtPCICodeValue" is tied only to an editable
                    // node; a null or disabled node keeps whatever NodeId it already has.
                    if (!ReferenceEquals(Model.PCICode, null) && Model.PCICode.IsEnabled)
                    {
                        var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.PCICode);
                        nodeIdentifier.Name = "txtPCICodeValue";
                        Model.PCICode.NodeId = nodeIdentifier;
                    }

                    AddViewElementInstance("PCICodeValue", _txtPCICodeValue );
                }
            }
            /// <summary>
            /// Create - Get this MVCViewTableCell  instance <br/>
            /// <ul><p>Id:trPCICodeRow_tdCell3</p></ul>
            /// </summary>
            /// <remarks>
            /// Should be used in Controllers and used to setup all public fields with annotations
            /// </remarks>        
            public virtual void InitializePCICodeRowCell3Element()
            {
                if (_trPCICodeRowTdCell3 == null)
                {
                    _trPCICodeRowTdCell3 = new MVCViewTableCell((string)null) {Controller = this, Id = "trPCICodeRow_tdCell3" , CssClass ="Validation" , ParentElement = _trPCICodeRow };

                    AddViewElementInstance("PCICodeRowCell3", _trPCICodeRowTdCell3 );
                }
            }
            /// <summary>
            /// Create - Get this MVCViewTableRow  instance <br/>
            /// <ul><p>Id:trAccessRequestRow</p></ul>
            /// </summary>
            /// <remarks>
            /// Should be used in Controllers and used to setup all public fields with annotations
            /// </remarks>        
            public virtual void InitializeAccessRequestRowElement()
            {
                if (_trAccessRequestRow == null)
                {
                    // Visibility reads IsSIIFAccessRequestVisible.Value.Value with no null check,
                    // so it relies on that node and its inner value being set whenever the row's
                    // visibility is evaluated, unlike the PCI code row, which guards against null.
                    _trAccessRequestRow = new MVCViewTableRow((string)null) {Controller = this, Id = "trAccessRequestRow" , IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => Model.IsSIIFAccessRequestVisible.Value.Value), ParentElement = _fdsBudgetSettingsAmendmentTblBugetSettingsTable };
                    _trAccessRequestRow.Cells = new MVCViewTableCellCollection();
                    InitializeAccessRequestRowCell1Element();
                    _trAccessRequestRow.Cells.Add(_trAccessRequestRowTdCell1);

                    AddViewElementInstance("AccessRequestRow", _trAccessRequestRow );
                }
            }
            /// <summary>
            /// Create - Get this MVCViewTableCell  instance <br/>
            /// <ul><p>Id:trAccessRequestRow_tdCell1</p></ul>
            /// </summary>
            /// <remarks>
            /// Should be used in Controllers and used to setup all public fields with annotations
            /// </remarks>        
            public virtual void InitializeAccessRequestRowCell1Element()
            {
                if (_trAccessRequestRowTdCell1 == null)
                {
                    // The cell spans three columns so that the nested access request table takes
                    // the full width of the three-cell rows above it, such as the label, field and
                    // validation cells of the PCI code row.
                    _trAccessRequestRowTdCell1 = new MVCViewTableCell((string)null) {Controller = this, Id = "trAccessRequestRow_tdCell1" , ParentElement = _trAccessRequestRow , ColumnSpan = new IntValueWrapper(3) };
                    _trAccessRequestRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeAccessRequestTableElement();
                    _trAccessRequestRowTdCell1.ChildElements.Add(_tblAccessRequestTable);
                    // This sets the same column span already given in the initializer. It assigns
                    // a new wrapper holding the same value of 3, so the rendered result does not
                    // change.
                    _trAccessRequestRowTdCell1.ColumnSpan = new IntValueWrapper(3);

                    AddViewElementInstance("AccessRequestRowCell1", _trAccessRequestRowTdCell1 );
                }
            }
            /// <summary>
            /// Create - Get this MVCViewTable  instance <br/>
            /// <ul><p>Id:tblAccessRequestTable</p></ul>
            /// </summary>
            /// <remarks>
            /// Should be used in Controllers and used to setup all public fields with annotations
            /// </remarks>        
            public virtual void InitializeAccessRequestTableElement()
            {
                if (_tblAccessRequestTable == null)
                {
                    // The nested table gets its parent cell here. Because
                    // InitializeAccessRequestRowCell1Element calls this method before the cell is
                    // returned, _trAccessRequestRowTdCell1 is already assigned at that point.
                    // Calling this method on its own first would leave ParentElement null.
                    _tblAccessRequestTable = new MVCViewTable((string)null) {Controller = this, Id = "tblAccessRequestTable", CssClass ="Form" , ParentElement = _trAccessRequestRowTdCell1 };
                    _tblAccessRequestTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The four rows are added in display order: title, request button,
                    // authorization code, then authorization message. Reordering these pairs
                    // changes the rendered order.
                    InitializeAccessRequestGridTitleRowElement();
                    _tblAccessRequestTable.ChildElements.Add(_trAccessRequestGridTitleRow);
                    InitializeRequestButtonRowElement();
                    _tblAccessRequestTable.ChildElements.Add(_trRequestButtonRow);
                    InitializeAuthorizationCodeRowElement();
                    _tblAccessRequestTable.ChildElements.Add(_trAuthorizationCodeRow);
                    InitializeAuthorizationMessageRowElement();
                    _tblAccessRequestTable.ChildElements.Add(_trAuthorizationMessageRow);

                    AddViewElementInstance("AccessRequestTable", _tblAccessRequestTable );
                }
            }
            /// <summary>
            /// Create - Get this MVCViewTableRow  instance <br/>
            /// <ul><p>Id:trAccessRequestGridTitleRow</p></ul>
            /// </summary>
            /// <remarks>
            /// Should be used in Controllers and used to setup all public fields with annotations
            /// </remarks>        
            public virtual void InitializeAccessRequestGridTitleRowElement()
            {
                if (_trAccessRequestGridTitleRow == null)
                {
                    _trAccessRequestGridTitleRow = new MVCViewTableRow((string)null) {Controller = this, Id = "trAccessRequestGridTitleRow" , ParentElement = _tblAccessRequestTable };
                    _trAccessRequestGridTitleRow.Cells = new MVCViewTableCellCollection();
                    InitializeAccessRequestGridTitleRowCell1Element();
                    _trAccessRequestGridTitleRow.Cells.Add(_trAccessRequestGridTitleRowTdCell1);

                    AddViewElementInstance("AccessRequestGridTitleRow", _trAccessRequestGridTitleRow );
                }
            }
            /// <summary>
            /// Create - Get this MVCViewTableCell  instance <br/>
            /// <ul><p>Id:trAccessRequestGridTitleRow_tdCell1</p></ul>
            /// </summary>
            /// <remarks>
            /// Should be used in Controllers and used to setup all public fields with annotations
            /// </remarks>        
            public virtual void InitializeAccessRequestGridTitleRowCell1Element()
            {
                if (_trAccessRequestGridTitleRowTdCell1 == null)
                {
                    _trAccessRequestGridTitleRowTdCell1 = new MVCViewTableCell((string)null) {Controller = this, Id = "trAccessRequestGridTitleRow_tdCell1" , CssClass ="Label" , ParentElement = _trAccessRequestGridTitleRow , ColumnSpan = new IntValueWrapper(3) };
                    _trAccessRequestGridTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeAccessRequestGridTitleLabelElement();
                    _trAccessRequestGridTitleRowTdCell1.ChildElements.Add(_lblAccessRequestGridTitleLabel);
                    // As in the access request cell, this repeats the three-column span from the
                    // initializer, so the title stretches across the whole nested table.
                    _trAccessRequestGridTitleRowTdCell1.ColumnSpan = new IntValueWrapper(3);

                    AddViewElementInstance("AccessRequestGridTitleRowCell1", _trAccessRequestGridTitleRowTdCell1 );
                }
            }
    }
}
