/*
 * Builds part of the view-element tree for the annual purchasing plan edit page: the second row of
 * the contact info table, which holds an e-mail label, an e-mail text box and a validation cell,
 * plus the budget info fieldset with its table and first row. Each Initialize method creates its
 * element only while its backing field is null, points ParentElement at the field of the enclosing
 * element, runs its children's initializers, adds the resulting fields to its collection, and
 * finally registers itself by key through AddViewElementInstance. Parents assign their own field
 * before calling child initializers, so the children see a non-null parent.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Services;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Container;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Navigation;
using AlneDex.CommonBusiness.Mvc.Services;
using AlneDex.CommonBusiness.Mvc.Validators;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
using Validation = Fenlalio.CommonLibrary.Services.Contracts.Validation;
using Fenlalio.CommonLibrary.STS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Builds the contact e-mail row and its three cells, in the order label, field,
        /// validation.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow2Element()
        {
            // The null check makes repeated calls do nothing, so calling this again neither
            // rebuilds the row nor adds or registers its cells a second time.
            if (_fdsContactInfoTblContactInfoTableTrRow2 == null)
            {
                #region Create element

                // IsVisible is a delegate, so ContactEmail.IsVisible is read from the current
                // model each time visibility is evaluated. Changes made after construction still
                // show or hide the row.
                _fdsContactInfoTblContactInfoTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsContactInfo_tblContactInfoTable_trRow2",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlan.Value.ContactEmail.IsVisible),
                    ParentElement = _fdsContactInfoTblContactInfoTable,
                };

                #endregion

                #region Fill cell element collection

                // The order of the Add calls below sets the cell order in the row.
                _fdsContactInfoTblContactInfoTableTrRow2.Cells = new MVCViewTableCellCollection();

                // Each child initializer must run before its Add, because Add reads the field that
                // the initializer assigns. If that field is already set, the initializer returns
                // at once and the existing cell is added.
                InitializeContactInfoContactInfoTableRow2Cell1Element();
                _fdsContactInfoTblContactInfoTableTrRow2.Cells.Add(_fdsContactInfoTblContactInfoTableTrRow2TdCell1);

                InitializeContactInfoContactInfoTableRow2Cell2Element();
                _fdsContactInfoTblContactInfoTableTrRow2.Cells.Add(_fdsContactInfoTblContactInfoTableTrRow2TdCell2);

                InitializeContactInfoContactInfoTableRow2Cell3Element();
                _fdsContactInfoTblContactInfoTableTrRow2.Cells.Add(_fdsContactInfoTblContactInfoTableTrRow2TdCell3);

                #endregion

                // Registration comes after the cells are built, so each cell is registered under
                // its own key before the row is.
                AddViewElementInstance("ContactInfoContactInfoTableRow2", _fdsContactInfoTblContactInfoTableTrRow2);
            }
        }

        /// <summary>
        /// Builds the first cell, styled "Label", which holds only the e-mail label.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow2Cell1Element()
        {
            if (_fdsContactInfoTblContactInfoTableTrRow2TdCell1 == null)
            {
                #region Create element

                _fdsContactInfoTblContactInfoTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsContactInfo_tblContactInfoTable_trRow2_tdCell1",
                    ParentElement = _fdsContactInfoTblContactInfoTableTrRow2,
                    CssClass = "Label",
                };

                #endregion

                #region Fill childern element collection

                // A new collection is assigned here, but the null guard means this runs only once
                // per cell instance.
                _fdsContactInfoTblContactInfoTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeContactEmailLabelElement();
                _fdsContactInfoTblContactInfoTableTrRow2TdCell1.ChildElements.Add(_lblContactEmailLabel);

                #endregion

                AddViewElementInstance("ContactInfoContactInfoTableRow2Cell1", _fdsContactInfoTblContactInfoTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Builds the e-mail label. The one wrapper instance is shared by HelpText, Title and Text,
        /// so all three show the same string.
        /// </summary>
        public virtual void InitializeContactEmailLabelElement()
        {
            if (_lblContactEmailLabel == null)
            {
                var contactEmailLabelText = new StringValueWrapper("e-mail: ");

                #region Create element

                _lblContactEmailLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblContactEmailLabel")
                {
                    Controller = this,
                    Id = "lblContactEmailLabel",
                    ParentElement = _fdsContactInfoTblContactInfoTableTrRow2TdCell1,
                    HelpText = contactEmailLabelText,
                    Title = contactEmailLabelText,
                    Text = contactEmailLabelText,
                };

                #endregion

                // When the label text is a format wrapper, each of its values becomes a Key/Value
                // pair with an empty Key, and a value with no HasValue becomes an empty string.
                // For example, values "A" and an unset one give
                // [{Key:"",Value:"A"},{Key:"",Value:""}]. The list is then written to the
                // data-sentencevalues attribute.
                var formatValueWrapper = _lblContactEmailLabel.Text as StringFormatValueWrapper;
                if (formatValueWrapper != null)
                {
                    var sentenceValues = new List<object>();
                    // The explicit IValueWrapper<string> type in the foreach makes the language
                    // cast each element of Values to that interface.
                    foreach (IValueWrapper<string> value in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblContactEmailLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The label is registered after its attributes are set, so the registered instance
                // already carries data-sentencevalues when one applies.
                AddViewElementInstance("ContactEmailLabel", _lblContactEmailLabel);
            }
        }

        /// <summary>
        /// Builds the second cell, styled "Field", which holds only the e-mail text box.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow2Cell2Element()
        {
            if (_fdsContactInfoTblContactInfoTableTrRow2TdCell2 == null)
            {
                #region Create element

                _fdsContactInfoTblContactInfoTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsContactInfo_tblContactInfoTable_trRow2_tdCell2",
                    ParentElement = _fdsContactInfoTblContactInfoTableTrRow2,
                    CssClass = "Field",
                };

                #endregion

                #region Fill childern element collection

                _fdsContactInfoTblContactInfoTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeContactEmailElement();
                _fdsContactInfoTblContactInfoTableTrRow2TdCell2.ChildElements.Add(_txtContactEmail);

                #endregion

                AddViewElementInstance("ContactInfoContactInfoTableRow2Cell2", _fdsContactInfoTblContactInfoTableTrRow2TdCell2);
            }
        }

        /// <summary>
        /// Builds the e-mail text box. It is bound to the ContactEmail node of the current plan and
        /// limited to 256 characters.
        /// </summary>
        public virtual void InitializeContactEmailElement()
        {
            if (_txtContactEmail == null)
            {
                // The empty help text is shared by HelpText and Title.
                var contactEmailHelpText = new StringValueWrapper("");

                #region Create element

                // ValueNode is a delegate that looks up the node again when called, while Value
                // holds the node taken at construction. IsEnabled is worked out once, here, as a
                // plain value: the node must be enabled and administrator mode must not be on.
                // Equals(x, true) is false for null as well as false, so only an explicit true
                // disables the box. A later change to the node's IsEnabled does not update the
                // box.
                _txtContactEmail = new MVCViewTextBox("BusinessLine.App.AnnualPurchasingPlanEdit.txtContactEmail")
                {
                    Controller = this,
                    Id = "txtContactEmail",
                    ValueNode = () => Model.CurrentAnnualPurchasingPlan.Value.ContactEmail,
                    IsEnabled = Model.CurrentAnnualPurchasingPlan.Value.ContactEmail.IsEnabled && !Equals(UserContext.CurrentUserContext.InAnAdministratorMode, true),
                    ParentElement = _fdsContactInfoTblContactInfoTableTrRow2TdCell2,
                    Name = "txtContactEmail",
                    HelpText = contactEmailHelpText,
                    Title = contactEmailHelpText,
                    Value = Model.CurrentAnnualPurchasingPlan.Value.ContactEmail,
                    MaxLength = 256,
                };

                #endregion

                // The node gets an identifier named after the text box only when the plan has a
                // value, the e-mail node exists and it is enabled. In every other case NodeId is
                // left as it was.
                if ((Model.CurrentAnnualPurchasingPlan.HasValue) && (Model.CurrentAnnualPurchasingPlan.Value.ContactEmail != null) && (Model.CurrentAnnualPurchasingPlan.Value.ContactEmail.IsEnabled))
                {
                    var elementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlan.Value.ContactEmail);
                    elementNodeIdentifier.Name = "txtContactEmail";
                    Model.CurrentAnnualPurchasingPlan.Value.ContactEmail.NodeId = elementNodeIdentifier;
                }

                // Registered last, after any node identifier has been attached.
                AddViewElementInstance("ContactEmail", _txtContactEmail);
            }
        }

        /// <summary>
        /// Builds the third cell, styled "Validation". No child elements are created, so
        /// ChildElements is not assigned here.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow2Cell3Element()
        {
            if (_fdsContactInfoTblContactInfoTableTrRow2TdCell3 == null)
            {
                #region Create element

                _fdsContactInfoTblContactInfoTableTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsContactInfo_tblContactInfoTable_trRow2_tdCell3",
                    ParentElement = _fdsContactInfoTblContactInfoTableTrRow2,
                    CssClass = "Validation",
                };

                #endregion

                AddViewElementInstance("ContactInfoContactInfoTableRow2Cell3", _fdsContactInfoTblContactInfoTableTrRow2TdCell3);
            }
        }

        /// <summary>
        /// Builds the budget info fieldset inside the general info step and fills it with the
        /// budget info table.
        /// </summary>
        public virtual void InitializeBudgetInfoElement()
        {
            if (_fdsBudgetInfo == null)
            {
                var fdsBudgetInfoLegend = new StringValueWrapper("Related Info");

                #region Create element

                // SentenceCode repeats the code passed to the constructor. Legend gets its own new
                // wrapper holding the default text "Related Info".
                _fdsBudgetInfo = new MVCViewFieldSet("BusinessLine.App.AnnualPurchasingPlanEdit.fdsBudgetInfo")
                {
                    Controller = this,
                    Id = "fdsBudgetInfo",
                    ParentElement = _stpGeneralInfoStep,
                    SentenceCode = "BusinessLine.App.AnnualPurchasingPlanEdit.fdsBudgetInfo",
                    Legend = new StringValueWrapper("Related Info"),
                };

                #endregion

                #region Fill childern element collection

                // The fieldset has exactly one child, the budget info table.
                _fdsBudgetInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeBudgetInfoBudgetInfoTableElement();
                _fdsBudgetInfo.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTable);

                #endregion

                AddViewElementInstance("BudgetInfo", _fdsBudgetInfo);
            }
        }

        /// <summary>
        /// Builds the budget info table, styled "Form", and adds rows 0, 1 and 2 in that order.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableElement()
        {
            if (_fdsBudgetInfoTblBudgetInfoTable == null)
            {
                #region Create element

                // ParentElement reads _fdsBudgetInfo, which InitializeBudgetInfoElement assigns
                // before it calls this method.
                _fdsBudgetInfoTblBudgetInfoTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsBudgetInfo_tblBudgetInfoTable",
                    ParentElement = _fdsBudgetInfo,
                    CssClass = "Form",
                };

                #endregion

                #region Fill childern element collection

                // Each row initializer runs before its Add, so the row field is set when it is
                // added.
                _fdsBudgetInfoTblBudgetInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeBudgetInfoBudgetInfoTableRow0Element();
                _fdsBudgetInfoTblBudgetInfoTable.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow0);

                InitializeBudgetInfoBudgetInfoTableRow1Element();
                _fdsBudgetInfoTblBudgetInfoTable.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow1);

                InitializeBudgetInfoBudgetInfoTableRow2Element();
                _fdsBudgetInfoTblBudgetInfoTable.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow2);

                #endregion

                // The rows are registered before the table, because each row initializer registers
                // itself first.
                AddViewElementInstance("BudgetInfoBudgetInfoTable", _fdsBudgetInfoTblBudgetInfoTable);
            }
        }

        /// <summary>
        /// Builds the first budget row, whose three cells are added in order 1, 2, 3.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow0Element()
        {
            if (_fdsBudgetInfoTblBudgetInfoTableTrRow0 == null)
            {
                #region Create element

                // Visibility is a delegate that reads BudgetGlobalValue.IsVisible from the current
                // model at each evaluation, so this row shows or hides with that node.
                _fdsBudgetInfoTblBudgetInfoTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow0",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.IsVisible),
                    ParentElement = _fdsBudgetInfoTblBudgetInfoTable,
                };

                #endregion

                #region Fill cell element collection

                // A fresh cell collection is assigned once, under the null guard, before its cells
                // are added.
                _fdsBudgetInfoTblBudgetInfoTableTrRow0.Cells = new MVCViewTableCellCollection();

                InitializeBudgetInfoBudgetInfoTableRow0Cell1Element();
                _fdsBudgetInfoTblBudgetInfoTableTrRow0.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1);

                InitializeBudgetInfoBudgetInfoTableRow0Cell2Element();
                _fdsBudgetInfoTblBudgetInfoTableTrRow0.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2);

                InitializeBudgetInfoBudgetInfoTableRow0Cell3Element();
                _fdsBudgetInfoTblBudgetInfoTableTrRow0.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3);

                #endregion

                // The row is registered after all three cells have been built and added.
                AddViewElementInstance("BudgetInfoBudgetInfoTableRow0", _fdsBudgetInfoTblBudgetInfoTableTrRow0);
            }
        }
    }
}
