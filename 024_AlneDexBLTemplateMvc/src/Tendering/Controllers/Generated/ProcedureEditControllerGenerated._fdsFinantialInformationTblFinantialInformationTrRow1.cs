/*
 * Builds, on first call only, the view-element tree for the financial information form table: the
 * table, its first row, and that row's label, field and validation cells with a payment method
 * label and select. Each initializer checks its field for null, creates the element with this
 * controller and its parent taken from a field, runs the child initializers, adds the children,
 * and registers the element under a string key with AddViewElementInstance. Parents are read from
 * their fields when the child is built, so a parent must be created before its children's
 * initializers run. Row visibility, the select's value and its option selection are delegates that
 * read Model.CurrentRequest when they are evaluated.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// These fields cache each built element; a null field is what tells an initializer to
        /// build it, and a non-null one makes later calls do nothing.
        /// </summary>
        protected MVCViewTableRow _fdsFinantialInformationTblFinantialInformationTrRow1;
        protected MVCViewTableCell _fdsFinantialInformationTblFinantialInformationTrRow1TdCell1;
        protected MVCViewLabel _lblPaymentMethodGen;
        protected MVCViewTableCell _fdsFinantialInformationTblFinantialInformationTrRow1TdCell2;
        protected MVCViewSelect _selPaymentMethod;
        protected MVCViewTableCell _fdsFinantialInformationTblFinantialInformationTrRow1TdCell3;
        protected MVCViewTableRow _fdsFinantialInformationTblFinantialInformationTrRow2;

        public virtual void InitializeFinantialInformationFinantialInformationElement()
        {
            
            if (_fdsFinantialInformationTblFinantialInformation == null)
            {
                // Property initializers run in order, so ParentElement takes whatever
                // _fdsFinantialInformation holds right now; if that field is still null, the table
                // gets no parent.
                _fdsFinantialInformationTblFinantialInformation = new MVCViewTable(null) { Controller = this, Id = "fdsFinantialInformation_tblFinantialInformation", CssClass = "Form", ParentElement = _fdsFinantialInformation };
                _fdsFinantialInformationTblFinantialInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer has to run before its Add, or the Add would put a null row
                // into the collection.
                InitializeFinantialInformationFinantialInformationRow1Element();
                _fdsFinantialInformationTblFinantialInformation.ChildElements.Add(_fdsFinantialInformationTblFinantialInformationTrRow1);
                InitializeFinantialInformationFinantialInformationRow2Element();
                _fdsFinantialInformationTblFinantialInformation.ChildElements.Add(_fdsFinantialInformationTblFinantialInformationTrRow2);
                AddViewElementInstance("FinantialInformationFinantialInformation", _fdsFinantialInformationTblFinantialInformation);
            }
        }

        public virtual void InitializeFinantialInformationFinantialInformationRow1Element()
        {
            
            if (_fdsFinantialInformationTblFinantialInformationTrRow1 == null)
            {
                // IsVisible wraps a lambda rather than a value, so the row hides or shows with
                // PaymentMethod.IsVisible at evaluation time, even if the request changes after
                // the row is built.
                _fdsFinantialInformationTblFinantialInformationTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "fdsFinantialInformation_tblFinantialInformation_trRow1", IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)Model.CurrentRequest.Value.PaymentMethod.IsVisible), ParentElement = _fdsFinantialInformationTblFinantialInformation };
                _fdsFinantialInformationTblFinantialInformationTrRow1.Cells = new MVCViewTableCellCollection();
                // The three cells are built and added in this order, so the label exists before
                // the select in cell 2 links to it as its associated label.
                InitializeFinantialInformationFinantialInformationRow1Cell1Element();
                _fdsFinantialInformationTblFinantialInformationTrRow1.Cells.Add(_fdsFinantialInformationTblFinantialInformationTrRow1TdCell1);
                InitializeFinantialInformationFinantialInformationRow1Cell2Element();
                _fdsFinantialInformationTblFinantialInformationTrRow1.Cells.Add(_fdsFinantialInformationTblFinantialInformationTrRow1TdCell2);
                InitializeFinantialInformationFinantialInformationRow1Cell3Element();
                _fdsFinantialInformationTblFinantialInformationTrRow1.Cells.Add(_fdsFinantialInformationTblFinantialInformationTrRow1TdCell3);
                AddViewElementInstance("FinantialInformationFinantialInformationRow1", _fdsFinantialInformationTblFinantialInformationTrRow1);
            }
        }

        public virtual void InitializeFinantialInformationFinantialInformationRow1Cell1Element()
        {
            
            if (_fdsFinantialInformationTblFinantialInformationTrRow1TdCell1 == null)
            {
                // ParentElement reads the row field here, so if this method is called on its own
                // before the row is built, the cell gets a null parent.
                _fdsFinantialInformationTblFinantialInformationTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsFinantialInformation_tblFinantialInformation_trRow1_tdCell1", CssClass = "Label", ParentElement = _fdsFinantialInformationTblFinantialInformationTrRow1 };
                _fdsFinantialInformationTblFinantialInformationTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePaymentMethodGenElement();
                _fdsFinantialInformationTblFinantialInformationTrRow1TdCell1.ChildElements.Add(_lblPaymentMethodGen);
                AddViewElementInstance("FinantialInformationFinantialInformationRow1Cell1", _fdsFinantialInformationTblFinantialInformationTrRow1TdCell1);
            }
        }

        public virtual void InitializePaymentMethodGenElement()
        {
            
            if (_lblPaymentMethodGen == null)
            {
                // One wrapper serves as help text, title and visible text, so all three show the
                // same string.
                var helpTextGen = new StringValueWrapper("Payment Method:");
                // AssociatedElementId has to match the select's Id, "selPaymentMethod", for the
                // label to point at the select.
                _lblPaymentMethodGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblPaymentMethodGen") { Controller = this, Id = "lblPaymentMethodGen", ParentElement = _fdsFinantialInformationTblFinantialInformationTrRow1TdCell1, HelpText = helpTextGen, Title = helpTextGen, Text = helpTextGen, AssociatedElementId = "selPaymentMethod" };
                // This branch runs only when Text is a StringFormatValueWrapper. Each of its
                // values becomes an entry with an empty culture code, and a value with nothing in
                // it becomes an empty string. The list is serialized into the data-sentencevalues
                // attribute.
                if (_lblPaymentMethodGen.Text is StringFormatValueWrapper) {
                    var paymentValues = new List<object>();
                    var sentenceValue = _lblPaymentMethodGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> svw in sentenceValue.Values)
                    {
                        paymentValues.Add(new { CultureCode = string.Empty, Value = svw.HasValue ? svw.Value : string.Empty });
                    }
                    _lblPaymentMethodGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(paymentValues); 
                }
                AddViewElementInstance("PaymentMethodGen", _lblPaymentMethodGen);
            }
        }

        public virtual void InitializeFinantialInformationFinantialInformationRow1Cell2Element()
        {
            
            if (_fdsFinantialInformationTblFinantialInformationTrRow1TdCell2 == null)
            {
                _fdsFinantialInformationTblFinantialInformationTrRow1TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsFinantialInformation_tblFinantialInformation_trRow1_tdCell2", CssClass = "Field", ParentElement = _fdsFinantialInformationTblFinantialInformationTrRow1 };
                _fdsFinantialInformationTblFinantialInformationTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePaymentMethodElement();
                _fdsFinantialInformationTblFinantialInformationTrRow1TdCell2.ChildElements.Add(_selPaymentMethod);
                AddViewElementInstance("FinantialInformationFinantialInformationRow1Cell2", _fdsFinantialInformationTblFinantialInformationTrRow1TdCell2);
            }
        }

        public virtual void InitializePaymentMethodElement()
        {
            if (_selPaymentMethod == null)
            {
                var helpTextGen = new StringValueWrapper("");
                // ValueNode is a lambda, so the select binds to the current request's
                // PaymentMethod node each time it is read, not to the node that existed at
                // construction. The help text and title are empty.
                _selPaymentMethod = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selPaymentMethod") { Controller = this, Id = "selPaymentMethod", Name = "selPaymentMethod", ValueNode = () => Model.CurrentRequest.Value.PaymentMethod, Width = new Unit("200px"), ParentElement = _fdsFinantialInformationTblFinantialInformationTrRow1TdCell2, HelpText = helpTextGen, Title = helpTextGen };
                _selPaymentMethod.LoadMSDropdownScript = false;
                _selPaymentMethod.DropDownOrientation = MVCViewEnumDropDownOrientation.Auto;
                // Model.PaymentMethods is read now, while the lambda builds one option per item
                // later. For an item whose enum value has underlying integer 3 and name N, the
                // sentence code is "Marketplace.Tendering.PaymentMethods.N", the text is "N" and
                // the submitted value is "3". An option is selected only when the current
                // PaymentMethod has a value equal to that item.
                _selPaymentMethod.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<PaymentMethodsValueNode, PaymentMethodsDataContract?>(Model.PaymentMethods, itemPaymentMethod => new MVCViewOption("Marketplace.Tendering.PaymentMethods." + itemPaymentMethod.Value.ToString()){Text = new StringValueWrapper(itemPaymentMethod.Value.ToString()), Value = new StringValueWrapper(((int)itemPaymentMethod.Value).ToString()), Selected = Model.CurrentRequest.Value.PaymentMethod.HasValue && Model.CurrentRequest.Value.PaymentMethod.Value.Equals(itemPaymentMethod.Value)});
                // This adds the option sentence prefix used above to the screen codes.
                IncludedScreenCodes.AddIfNew("Marketplace.Tendering.PaymentMethods");
                // This depends on the label already being built, which the row initializer
                // guarantees by running cell 1 first; called in another order, AssociatedLabel
                // would be null.
                _selPaymentMethod.AssociatedLabel = _lblPaymentMethodGen;
                // The node identifier is attached only when there is a current request, its
                // PaymentMethod node is not null and that node is enabled; otherwise NodeId is
                // left as it was.
                if (Model.CurrentRequest.HasValue && !object.ReferenceEquals(Model.CurrentRequest.Value.PaymentMethod, null) && Model.CurrentRequest.Value.PaymentMethod.IsEnabled)
                {
                    // The identifier gives the node the select's name, plus the same label text
                    // and sentence code the label uses, so the node can be matched back to this
                    // select and its label.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.PaymentMethod);
                    nodeIdentifier.Name = "selPaymentMethod";
                    nodeIdentifier.Label = new StringValueWrapper("Payment Method:");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblPaymentMethodGen");
                    Model.CurrentRequest.Value.PaymentMethod.NodeId = nodeIdentifier;
                }
                AddViewElementInstance("PaymentMethod", _selPaymentMethod);
            }
        }

        public virtual void InitializeFinantialInformationFinantialInformationRow1Cell3Element()
        {
            
            if (_fdsFinantialInformationTblFinantialInformationTrRow1TdCell3 == null)
            {
                // The validation cell gets no child collection here and holds no elements; it is
                // only created, given a parent and registered under its key.
                _fdsFinantialInformationTblFinantialInformationTrRow1TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "fdsFinantialInformation_tblFinantialInformation_trRow1_tdCell3", CssClass = "Validation", ParentElement = _fdsFinantialInformationTblFinantialInformationTrRow1 };
                AddViewElementInstance("FinantialInformationFinantialInformationRow1Cell3", _fdsFinantialInformationTblFinantialInformationTrRow1TdCell3);
            }
        }
    }
}
