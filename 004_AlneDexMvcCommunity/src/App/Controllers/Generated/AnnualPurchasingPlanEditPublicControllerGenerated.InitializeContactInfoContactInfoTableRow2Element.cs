/*
 * Lazily builds part of a view-element tree for the annual purchasing plan edit page: the second
 * row of the contact-info table, with a label cell, an email span cell and an empty validation
 * cell, and the budget-info fieldset with its table and the first row's label. Each Initialize
 * method creates its element only while its backing field is null. It then sets the controller, id
 * and parent, and calls the child initializers, adding each child to its collection. Calling a
 * parent method therefore builds its whole subtree, and later calls reuse the existing instances.
 * Visibility and the span's value node are delegates over the model's CurrentAnnualPurchasingPlan
 * node, so they are evaluated when read, while the span's Text and NodeId are fixed at build time.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.App.Controllers;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using System.Dynamic;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Objects;







namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
    {
        #region ContactInfo.ContactInfoTable.Row2(TableRow)

        /// <summary>
        /// Builds the contact-info row that holds the email label and value; the row field is
        /// assigned before any cell initializer runs, because each cell reads that field as its
        /// ParentElement and would otherwise get null.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow2Element()
        {
            
            // The null check makes the method idempotent: a second call returns without touching
            // the existing row, even if the model has changed since it was built.
            if (_fdsContactInfoTblContactInfoTableTrRow2 == null)
            {
                this._fdsContactInfoTblContactInfoTableTrRow2 = new MVCViewTableRow();
                _fdsContactInfoTblContactInfoTableTrRow2.Controller = this;
                _fdsContactInfoTblContactInfoTableTrRow2.Id = "fdsContactInfo_tblContactInfoTable_trRow2";
                // The delegate is evaluated each time IsVisible is read, so the row follows the
                // ContactEmail node's current visibility; the cast throws InvalidCastException if
                // CurrentAnnualPurchasingPlan is not that ValueNodeBase type.
                _fdsContactInfoTblContactInfoTableTrRow2.IsVisible = new DelegateValueWrapper<bool?>(() => { return ((ValueNodeBase<AnnualPurchasingPlanSupplierModel, INode>)this.Model.CurrentAnnualPurchasingPlan).Value.ContactEmail.IsVisible; });
                // The parent is read from the table field as it is at this moment; if the table
                // field is still null, the row keeps a null parent.
                _fdsContactInfoTblContactInfoTableTrRow2.ParentElement = _fdsContactInfoTblContactInfoTable;

                #region ContactInfo.ContactInfoTable.Row2.Cells

                // Cells go into Cells rather than ChildElements, and the order of the Add calls
                // below is the cell order in the collection: label, field, validation.
                _fdsContactInfoTblContactInfoTableTrRow2.Cells = new MVCViewTableCellCollection();

                #region ContactInfo.ContactInfoTable.Row2.Cell1(TableCell)

                // The initializer leaves the cell field set, so the Add below never receives null;
                // if the cell already existed, that same instance is added with its earlier
                // parent.
                InitializeContactInfoContactInfoTableRow2Cell1Element();
                _fdsContactInfoTblContactInfoTableTrRow2.Cells.Add(_fdsContactInfoTblContactInfoTableTrRow2TdCell1);

                #endregion


                #region ContactInfo.ContactInfoTable.Row2.Cell2(TableCell)

                InitializeContactInfoContactInfoTableRow2Cell2Element();
                _fdsContactInfoTblContactInfoTableTrRow2.Cells.Add(_fdsContactInfoTblContactInfoTableTrRow2TdCell2);

                #endregion


                #region ContactInfo.ContactInfoTable.Row2.Cell3(TableCell)

                InitializeContactInfoContactInfoTableRow2Cell3Element();
                _fdsContactInfoTblContactInfoTableTrRow2.Cells.Add(_fdsContactInfoTblContactInfoTableTrRow2TdCell3);

                #endregion


                #endregion

            }

        }



        /// <summary>
        /// Builds the label cell of the email row; it is tagged with the "Label" CSS class and
        /// holds only the email label.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow2Cell1Element()
        {
            
            if (_fdsContactInfoTblContactInfoTableTrRow2TdCell1 == null)
            {
                this._fdsContactInfoTblContactInfoTableTrRow2TdCell1 = new MVCViewTableCell();
                _fdsContactInfoTblContactInfoTableTrRow2TdCell1.Controller = this;
                _fdsContactInfoTblContactInfoTableTrRow2TdCell1.Id = "fdsContactInfo_tblContactInfoTable_trRow2_tdCell1";
                _fdsContactInfoTblContactInfoTableTrRow2TdCell1.CssClass = "Label";
                _fdsContactInfoTblContactInfoTableTrRow2TdCell1.ParentElement = _fdsContactInfoTblContactInfoTableTrRow2;



                #region ContactInfo.ContactInfoTable.Row2.Cell1.ChildItems

                // Each cell owns a fresh child collection, so no elements are shared between
                // cells.
                _fdsContactInfoTblContactInfoTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region ContactInfo.ContactInfoTable.Row2.Cell1.ContactEmailLabel(Label)

                // Creates the label before adding it, using the same lazy pattern, so the label
                // field is non-null at the Add.
                InitializeContactEmailLabelElement();
                _fdsContactInfoTblContactInfoTableTrRow2TdCell1.ChildElements.Add(_lblContactEmailLabel);

                #endregion


                #endregion

            }

        }



        /// <summary>
        /// Creates the email caption label; the constructor argument is the sentence code that
        /// identifies the label's text resource.
        /// </summary>
        public virtual void InitializeContactEmailLabelElement()
        {
            
            if (_lblContactEmailLabel == null)
            {
                this._lblContactEmailLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanEditPublic.lblContactEmailLabel");
                _lblContactEmailLabel.Controller = this;
                _lblContactEmailLabel.Id = "lblContactEmailLabel";
                _lblContactEmailLabel.ParentElement = _fdsContactInfoTblContactInfoTableTrRow2TdCell1;

                // A single wrapper instance is shared by Text, Title and HelpText, so all three
                // carry the same caption text.
                StringValueWrapper barContactEmailLabelTextWrapper = new StringValueWrapper("e-mail: ");
                _lblContactEmailLabel.Text = barContactEmailLabelTextWrapper;
                _lblContactEmailLabel.Title = barContactEmailLabelTextWrapper;
                _lblContactEmailLabel.HelpText = barContactEmailLabelTextWrapper;

                // When the text is a format wrapper, each format value is serialized with an empty
                // Name into the data-sentencevalues attribute; for example, values "a" and one
                // without a value become [{Name:"",Value:"a"},{Name:"",Value:""}].
                if (_lblContactEmailLabel.Text is StringFormatValueWrapper)
                {
                    List<object> valueList = new List<object>();
                    StringFormatValueWrapper sentenceWrapper = _lblContactEmailLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in sentenceWrapper.Values)
                    {
                        valueList.Add(new { Name = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    _lblContactEmailLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
                }
            }
        }

        #endregion
        #region ContactInfo.ContactInfoTable.Row2.Cell2(TableCell)

        /// <summary>
        /// Builds the "Field" cell of the email row, whose only child is the span that shows the
        /// email value.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow2Cell2Element()
        {
            
            if (_fdsContactInfoTblContactInfoTableTrRow2TdCell2 == null)
            {
                this._fdsContactInfoTblContactInfoTableTrRow2TdCell2 = new MVCViewTableCell();
                _fdsContactInfoTblContactInfoTableTrRow2TdCell2.Controller = this;
                _fdsContactInfoTblContactInfoTableTrRow2TdCell2.Id = "fdsContactInfo_tblContactInfoTable_trRow2_tdCell2";
                _fdsContactInfoTblContactInfoTableTrRow2TdCell2.CssClass = "Field";
                _fdsContactInfoTblContactInfoTableTrRow2TdCell2.ParentElement = _fdsContactInfoTblContactInfoTableTrRow2;



                #region ContactInfo.ContactInfoTable.Row2.Cell2.ChildItems

                _fdsContactInfoTblContactInfoTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region ContactInfo.ContactInfoTable.Row2.Cell2.ContactEmail(Span)

                InitializeContactEmailElement();
                _fdsContactInfoTblContactInfoTableTrRow2TdCell2.ChildElements.Add(_spnContactEmail);

                #endregion


                #endregion

            }

        }



        /// <summary>
        /// Builds the span that displays the plan's contact email and, when the email node is
        /// enabled, links the model node back to this span.
        /// </summary>
        public virtual void InitializeContactEmailElement()
        {
            
            if (_spnContactEmail == null)
            {
                this._spnContactEmail = new MVCViewSpan();
                _spnContactEmail.Controller = this;
                _spnContactEmail.Id = "spnContactEmail";
                // ValueNode is a delegate, so it resolves the current ContactEmail node each time
                // it is invoked rather than once at build time.
                _spnContactEmail.ValueNode = () => { return ((ValueNodeBase<AnnualPurchasingPlanSupplierModel, INode>)this.Model.CurrentAnnualPurchasingPlan).Value.ContactEmail; };
                _spnContactEmail.ParentElement = _fdsContactInfoTblContactInfoTableTrRow2TdCell2;

                // Text is computed once here: it is the ContactEmail node when both the plan node
                // and the email node have values, and null otherwise; for example, a plan with no
                // email gives a span with null text until the span is rebuilt.
                _spnContactEmail.Text =

    ((ValueNodeBase<AnnualPurchasingPlanSupplierModel, INode>)this.Model.CurrentAnnualPurchasingPlan).HasValue && ((ValueNodeBase<string, INode>)((ValueNodeBase<AnnualPurchasingPlanSupplierModel, INode>)this.Model.CurrentAnnualPurchasingPlan).Value.ContactEmail).HasValue
    ? ((ValueNodeBase<AnnualPurchasingPlanSupplierModel, INode>)this.Model.CurrentAnnualPurchasingPlan).Value.ContactEmail
    : null;


                // Same sentence-values handling as for the label: the attribute is written only if
                // the assigned text is a StringFormatValueWrapper, with values that lack a value
                // sent as empty strings.
                if (_spnContactEmail.Text is StringFormatValueWrapper)
                {
                    List<object> valueList = new List<object>();
                    StringFormatValueWrapper sentenceWrapper = _spnContactEmail.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in sentenceWrapper.Values)
                    {
                        valueList.Add(new { Name = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    _spnContactEmail.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
                }
                // All three conditions are checked in order through short-circuit evaluation, so
                // the email node is dereferenced only after the plan has a value and the node is
                // non-null; disabled email nodes get no NodeId.
                if (((ValueNodeBase<AnnualPurchasingPlanSupplierModel, INode>)this.Model.CurrentAnnualPurchasingPlan).HasValue
                    && !object.ReferenceEquals(((ValueNodeBase<AnnualPurchasingPlanSupplierModel, INode>)this.Model.CurrentAnnualPurchasingPlan).Value.ContactEmail, null)
                    && ((ValueNodeBase<string, INode>)((ValueNodeBase<AnnualPurchasingPlanSupplierModel, INode>)this.Model.CurrentAnnualPurchasingPlan).Value.ContactEmail).IsEnabled)
                    {
                        // The identifier wraps the ContactEmail node and is named after the span
                        // id "spnContactEmail", so the model node records which view element shows
                        // it.
                        MVCViewElementNodeIdentifier barContactEmailNodeIdentifier = new MVCViewElementNodeIdentifier(((ValueNodeBase<AnnualPurchasingPlanSupplierModel, INode>)this.Model.CurrentAnnualPurchasingPlan).Value.ContactEmail);
                        barContactEmailNodeIdentifier.Name = "spnContactEmail";
                        ((ValueNodeBase<AnnualPurchasingPlanSupplierModel, INode>)this.Model.CurrentAnnualPurchasingPlan).Value.ContactEmail.NodeId = barContactEmailNodeIdentifier;
                    }

            }

        }

        #endregion
        #region ContactInfo.ContactInfoTable.Row2.Cell3(TableCell)

        /// <summary>
        /// Builds the "Validation" cell of the email row; unlike the other two cells it gets no
        /// child collection here, so ChildElements keeps whatever the constructor set.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow2Cell3Element()
        {
            
            if (_fdsContactInfoTblContactInfoTableTrRow2TdCell3 == null)
            {
                this._fdsContactInfoTblContactInfoTableTrRow2TdCell3 = new MVCViewTableCell();
                _fdsContactInfoTblContactInfoTableTrRow2TdCell3.Controller = this;
                _fdsContactInfoTblContactInfoTableTrRow2TdCell3.Id = "fdsContactInfo_tblContactInfoTable_trRow2_tdCell3";
                _fdsContactInfoTblContactInfoTableTrRow2TdCell3.CssClass = "Validation";
                _fdsContactInfoTblContactInfoTableTrRow2TdCell3.ParentElement = _fdsContactInfoTblContactInfoTableTrRow2;


            }

        }

        #endregion

        #region FieldSetGroup1.BudgetInfo(FieldSet)

        /// <summary>
        /// Builds the "Related Info" fieldset under the general-info step, reading
        /// _stpGeneralInfoStep as its parent at call time; the same key is passed both to the
        /// constructor and as SentenceCode.
        /// </summary>
        public virtual void InitializeBudgetInfoElement()
        {
            if (_fdsBudgetInfo == null)
            {
                // The field is assigned before the table initializer runs, because the table reads
                // _fdsBudgetInfo as its parent.
                this._fdsBudgetInfo = new MVCViewFieldSet("Community.App.AnnualPurchasingPlanEditPublic.fdsBudgetInfo");
                _fdsBudgetInfo.Controller = this;
                _fdsBudgetInfo.Id = "fdsBudgetInfo";
                _fdsBudgetInfo.ParentElement = _stpGeneralInfoStep;
                _fdsBudgetInfo.SentenceCode = "Community.App.AnnualPurchasingPlanEditPublic.fdsBudgetInfo";
                _fdsBudgetInfo.Legend = new StringValueWrapper("Related Info");
                #region BudgetInfo.Items

                // The fieldset's only child is the budget table, added after the table initializer
                // has set its field.
                _fdsBudgetInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region BudgetInfo.Table(Table)

                InitializeBudgetInfoBudgetInfoTableElement();
                _fdsBudgetInfo.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTable);

                #endregion


                #endregion

            }

        }



        /// <summary>
        /// Builds the budget table with the "Form" CSS class and three rows; rows go into
        /// ChildElements, while rows keep their cells in a separate Cells collection.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableElement()
        {
            
            if (_fdsBudgetInfoTblBudgetInfoTable == null)
            {
                this._fdsBudgetInfoTblBudgetInfoTable = new MVCViewTable();
                _fdsBudgetInfoTblBudgetInfoTable.Controller = this;
                _fdsBudgetInfoTblBudgetInfoTable.Id = "fdsBudgetInfo_tblBudgetInfoTable";
                _fdsBudgetInfoTblBudgetInfoTable.CssClass = "Form";
                _fdsBudgetInfoTblBudgetInfoTable.ParentElement = _fdsBudgetInfo;



                #region BudgetInfo.Table.Rows

                // The Add calls below fix the row order in the collection as Row0, Row1, Row2,
                // each row built by its initializer just before it is added.
                _fdsBudgetInfoTblBudgetInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region BudgetInfo.Table.Row0(TableRow)

                InitializeBudgetInfoBudgetInfoTableRow0Element();
                _fdsBudgetInfoTblBudgetInfoTable.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow0);

                #endregion

                #region BudgetInfo.Table.Row1(TableRow)

                InitializeBudgetInfoBudgetInfoTableRow1Element();
                _fdsBudgetInfoTblBudgetInfoTable.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow1);

                #endregion

                #region BudgetInfo.Table.Row2(TableRow)

                InitializeBudgetInfoBudgetInfoTableRow2Element();
                _fdsBudgetInfoTblBudgetInfoTable.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow2);

                #endregion


                #endregion

            }

        }

        #endregion

        #region BudgetInfo.Table.Row0(TableRow)

        /// <summary>
        /// Builds the first budget row, for the global budget value, in the same way as the email
        /// row: lazily, with three cells added in label, field, validation order.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow0Element()
        {
            
            if (_fdsBudgetInfoTblBudgetInfoTableTrRow0 == null)
            {
                this._fdsBudgetInfoTblBudgetInfoTableTrRow0 = new MVCViewTableRow();
                _fdsBudgetInfoTblBudgetInfoTableTrRow0.Controller = this;
                _fdsBudgetInfoTblBudgetInfoTableTrRow0.Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow0";
                // Visibility is re-evaluated on each read and follows the BudgetGlobalValue node
                // of the current plan, with the same cast requirement as the email row.
                _fdsBudgetInfoTblBudgetInfoTableTrRow0.IsVisible = new DelegateValueWrapper<bool?>(() => { return ((ValueNodeBase<AnnualPurchasingPlanSupplierModel, INode>)this.Model.CurrentAnnualPurchasingPlan).Value.BudgetGlobalValue.IsVisible; });
                _fdsBudgetInfoTblBudgetInfoTableTrRow0.ParentElement = _fdsBudgetInfoTblBudgetInfoTable;

                #region BudgetInfo.Table.Row0.Cells

                // The row's cell collection is created before the cell initializers run, so every
                // Add below targets this row's own collection.
                _fdsBudgetInfoTblBudgetInfoTableTrRow0.Cells = new MVCViewTableCellCollection();

                #region BudgetInfo.Table.Row0.Cell1(TableCell)

                InitializeBudgetInfoBudgetInfoTableRow0Cell1Element();
                _fdsBudgetInfoTblBudgetInfoTableTrRow0.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1);

                #endregion


                #region BudgetInfo.Table.Row0.Cell2(TableCell)

                InitializeBudgetInfoBudgetInfoTableRow0Cell2Element();
                _fdsBudgetInfoTblBudgetInfoTableTrRow0.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2);

                #endregion


                #region BudgetInfo.Table.Row0.Cell3(TableCell)

                InitializeBudgetInfoBudgetInfoTableRow0Cell3Element();
                _fdsBudgetInfoTblBudgetInfoTableTrRow0.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3);

                #endregion


                #endregion

            }

        }

        #endregion

        #region BudgetInfo.Table.Row0.Cell1(TableCell)

        /// <summary>
        /// Builds the label cell of the global-value row; it is tagged "Label" and holds only the
        /// global-value caption.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow0Cell1Element()
        {
            
            if (_fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1 == null)
            {
                this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1 = new MVCViewTableCell();
                _fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1.Controller = this;
                _fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1.Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow0_tdCell1";
                _fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1.CssClass = "Label";
                _fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1.ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow0;



                #region BudgetInfo.Table.Row0.Cell1.ChildItems

                // A fresh child collection is created for this cell, and the caption label is its
                // single entry.
                _fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region BudgetInfo.Table.Row0.Cell1.BudgetGlobalValueLabel(Label)

                InitializeBudgetGlobalValueLabelElement();
                _fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1.ChildElements.Add(_lblBudgetGlobalValueLabel);

                #endregion


                #endregion

            }

        }

        #endregion

        #region BudgetInfo.Table.Row0.Cell1.BudgetGlobalValueLabel(Label)

        /// <summary>
        /// Creates the global-value caption label lazily, under the label cell, with its own
        /// sentence code key.
        /// </summary>
        public virtual void InitializeBudgetGlobalValueLabelElement()
        {
            
            if (_lblBudgetGlobalValueLabel == null)
            {
                this._lblBudgetGlobalValueLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanEditPublic.lblBudgetGlobalValueLabel");
                _lblBudgetGlobalValueLabel.Controller = this;
                _lblBudgetGlobalValueLabel.Id = "lblBudgetGlobalValueLabel";
                _lblBudgetGlobalValueLabel.ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1;

                // One wrapper instance supplies Text, Title and HelpText, so changing the
                // wrapper's text would change all three.
                StringValueWrapper barBudgetGlobalValueLabelTextWrapper = new StringValueWrapper("Global value:");
                _lblBudgetGlobalValueLabel.Text = barBudgetGlobalValueLabelTextWrapper;
                _lblBudgetGlobalValueLabel.Title = barBudgetGlobalValueLabelTextWrapper;
                _lblBudgetGlobalValueLabel.HelpText = barBudgetGlobalValueLabelTextWrapper;

                // The sentence-values attribute is written only when the text is a
                // StringFormatValueWrapper, with the same empty-name, empty-string-for-missing
                // serialization as the other labels.
                if (_lblBudgetGlobalValueLabel.Text is StringFormatValueWrapper)
                {
                    List<object> valueList = new List<object>();
                    StringFormatValueWrapper sentenceWrapper = _lblBudgetGlobalValueLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in sentenceWrapper.Values)
                    {
                        valueList.Add(new { Name = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    _lblBudgetGlobalValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
                }
            }
        }

        #endregion
    }
}
