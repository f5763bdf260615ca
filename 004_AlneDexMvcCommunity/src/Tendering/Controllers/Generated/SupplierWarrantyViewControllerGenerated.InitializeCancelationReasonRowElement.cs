/*
 * Builds one part of a warranty view's element tree: the cancelation reason table row, with a
 * label cell and a value cell, and an actions div that holds a close button. Each Initialize
 * method creates its element only while the backing field is null. It sets Controller and
 * ParentElement, then calls the child initializers before adding the children they assign. The
 * parent field is assigned before any child reads it as its ParentElement. InitializeElements runs
 * base setup, then InitializeMainFormElement, then OnAfterInitializeElements. CleanElements nulls
 * the cached element fields so that a later initialization builds new instances, and the model
 * methods seed auxiliary model values and create the model in View mode.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.CommonObjects;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class SupplierWarrantyViewControllerGenerated : CommunityControllerBase<SupplierWarrantyViewModel>
    {
        #region trCancelationReasonRow
        /// <summary>
        /// Initialization method for MVCViewTableRow "trCancelationReasonRow"
        /// </summary>
        public virtual void InitializeCancelationReasonRowElement()
        {
            // The null guard makes repeated calls do nothing once the row exists, so the tree is
            // built at most once until CleanElements resets the field. Code that calls this a
            // second time gets the existing row with its existing cells, not a rebuilt one.
            if (_trCancelationReasonRow == null)
            {
                // IsVisible is a delegate, so the condition is read from the model each time
                // visibility is asked for, not fixed here. The row shows only while the current
                // warranty's CancelReason has a value. ParentElement takes the authors table field
                // as it stands now, so that table should be initialized first or the row gets a
                // null parent.
                _trCancelationReasonRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trCancelationReasonRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentWarranty.Value.CancelReason.HasValue),
                    ParentElement = _fdsGeneralInformationFieldsetTblAuthorsTable
                };

                // The collection must exist before the child cells are added below. The cell
                // initializers only assign their own fields and do not add themselves to the row.
                _trCancelationReasonRow.Cells = new MVCViewTableCellCollection();

                // The cell initializer must run before the Add, because it is what assigns
                // _trCancelationReasonRowTdCell1; adding first would put null into Cells. The row
                // field is already set at this point, so the cell's ParentElement points to this
                // row.
                InitializeCancelationReasonRowCell1Element();
                _trCancelationReasonRow.Cells.Add(_trCancelationReasonRowTdCell1);
                
                // The order of the two Add calls fixes the cell order: the label cell comes first,
                // then the value cell.
                InitializeCancelationReasonRowCell2Element();
                _trCancelationReasonRow.Cells.Add(_trCancelationReasonRowTdCell2);
            }
        }
        #endregion
        #region trCancelationReasonRowTdCell1
        /// <summary>
        /// Initialization method for MVCViewTableCell "trCancelationReasonRowTdCell1"
        /// </summary>
        public virtual void InitializeCancelationReasonRowCell1Element()
        {
            if (_trCancelationReasonRowTdCell1 == null)
            {
                // The "Label" class marks this as the caption cell, and the second cell uses
                // "Field". The parent is the row field, which
                // InitializeCancelationReasonRowElement assigns before it calls this method.
                _trCancelationReasonRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trCancelationReasonRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trCancelationReasonRow,
                };

                // The child collection is created before the span is added, as with the row's
                // Cells.
                _trCancelationReasonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The span must be created first so that _spnCancelationReasonLabel is non-null
                // when it is added. Its ParentElement reads this cell's field, which is already
                // assigned.
                InitializeCancelationReasonLabelElement();
                _trCancelationReasonRowTdCell1.ChildElements.Add(_spnCancelationReasonLabel);
            }
        }

        /// <summary>
        /// Initialization method for MVCViewSpan "spnCancelationReasonLabel"
        /// </summary>
        public virtual void InitializeCancelationReasonLabelElement()
        {
            if (_spnCancelationReasonLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                var initializedValue = new StringValueWrapper("Cancelation reason:");

                _spnCancelationReasonLabel = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnCancelationReasonLabel")
                {
                    Controller = this,
                    Id = "spnCancelationReasonLabel",
                    ParentElement = _trCancelationReasonRowTdCell1,

                    HelpText = initializedValue,
                    Title = initializedValue,
                    Text = initializedValue
                };

                // The type check decides whether the text carries format values that need to reach
                // the page. Only when Text is a StringFormatValueWrapper are its values gathered
                // and written to an HTML attribute. Otherwise the span keeps no
                // data-sentencevalues attribute.
                if (_spnCancelationReasonLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesToSerialize = new List<object>();

                    var stringFormatWrapper = _spnCancelationReasonLabel.Text as StringFormatValueWrapper; 

                    // Each format value becomes a pair with an empty first element and the value
                    // as the second. For values "A" and one wrapper with no value, the list
                    // becomes [("", "A"), ("", "")].
                    foreach (IValueWrapper<string> pair in stringFormatWrapper.Values)
                    {
                        // A missing value becomes an empty string rather than being skipped, so
                        // the list keeps one entry per format value, in the same positions.
                        sentenceValuesToSerialize.Add(new Pair<string, string>(string.Empty, pair.HasValue ? pair.Value : string.Empty));
                    }

                    // The pair list is serialized by JsonHelper into a form suitable for an HTML
                    // attribute, and stored under data-sentencevalues on this span.
                    _spnCancelationReasonLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesToSerialize);
                }
            }
        }
        #endregion
        #region trCancelationReasonRowTdCell2
        /// <summary>
        /// Initialization method for MVCViewTableCell "trCancelationReasonRowTdCell2"
        /// </summary>
        public virtual void InitializeCancelationReasonRowCell2Element()
        {
            // This is the same guard pattern as the first cell. It builds the value cell once and
            // leaves an existing instance untouched.
            if (_trCancelationReasonRowTdCell2 == null)
            {
                // The "Field" class marks the value side of the row. Its parent is the row field,
                // which is already assigned before this runs.
                _trCancelationReasonRowTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trCancelationReasonRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trCancelationReasonRow,
                };

                _trCancelationReasonRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The value span is built before it is added, so the Add never receives a null
                // field.
                InitializeCancelationReasonLabelValueElement();
                _trCancelationReasonRowTdCell2.ChildElements.Add(_spnCancelationReasonLabelValue);
            }
        }

        /// <summary>
        /// Initialization method for MVCViewSpan "spnCancelationReasonLabelValue"
        /// </summary>
        public virtual void InitializeCancelationReasonLabelValueElement()
        {
            // The value span is created once. Its Text is set after construction, because it
            // depends on model state.
            if (_spnCancelationReasonLabelValue == null)
            {
                _spnCancelationReasonLabelValue = new MVCViewSpan
                {
                    Controller = this,
                    Id = "spnCancelationReasonLabelValue",
                    ParentElement = _trCancelationReasonRowTdCell2
                };

                // The condition is checked once, when the span is built. If there is no current
                // warranty, or the warranty has no CancelReason, Text is null.
                // CurrentWarranty.HasValue is tested before .Value is read, so a missing warranty
                // yields null instead of a dereference. Later model changes do not re-run this
                // check unless the span is rebuilt.
                _spnCancelationReasonLabelValue.Text = Model.CurrentWarranty.HasValue && Model.CurrentWarranty.Value.CancelReason.HasValue ? Model.CurrentWarranty.Value.CancelReason : null;

                // This runs only if the assigned CancelReason object is itself a
                // StringFormatValueWrapper. When Text is null, the type test fails and nothing is
                // serialized.
                if (_spnCancelationReasonLabelValue.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesToSerialize = new List<object>();

                    var stringFormatWrapper = _spnCancelationReasonLabelValue.Text as StringFormatValueWrapper; 

                    // Values are flattened in order into pairs with an empty first element, using
                    // an empty string for any value that is absent.
                    foreach (IValueWrapper<string> pair in stringFormatWrapper.Values)
                    {
                        sentenceValuesToSerialize.Add(new Pair<string, string>(string.Empty, pair.HasValue ? pair.Value : string.Empty));
                    }

                    // The serialized list goes into data-sentencevalues on the value span, the
                    // same way as for the label span.
                    _spnCancelationReasonLabelValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesToSerialize);
                }
            }
        }
        #endregion
        #region divActionsDiv
        /// <summary>
        /// Initialization method for MVCViewDiv "divActionsDiv"
        /// </summary>
        public virtual void InitializeActionsDivElement()
        {
            // The actions div is built once and then reused until CleanElements clears it.
            if (_divActionsDiv == null)
            {
                // The div hangs off the main content cell, not the cancelation table. Both CSS
                // classes are applied together through one space-separated string.
                _divActionsDiv = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divActionsDiv",
                    CssClass = "FenlalioButtonLine ModalSeparator",
                    ParentElement = _tblWarrantyFormTrRow1TdCell1TblContentMainTrMainTdCell1,
                };

                // The child collection must exist before the button is added.
                _divActionsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The button's initializer assigns _btnCloseGen and sets the div as its parent, so
                // it must run after the div field is set and before the Add.
                InitializeCloseGenElement();
                _divActionsDiv.ChildElements.Add(_btnCloseGen);
            }
        }

        /// <summary>
        /// Initialization method for MVCViewButton "btnCloseGen"
        /// </summary>
        public virtual void InitializeCloseGenElement()
        {
            // The guard builds the button once. This also means the click trigger below is added
            // once per button instance and does not pile up on repeated calls.
            if (_btnCloseGen == null)
            {
                // One wrapper supplies the same caption to HelpText, Title and Text.
                var initializedValue = new StringValueWrapper("Cancel");

                _btnCloseGen = new MVCViewButton("Community.Tendering.SupplierWarrantyView.btnCloseGen")
                {
                    Controller = this,
                    Id = "btnCloseGen",
                    CssClass = "btn btn-link HeaderUnderline pull-right",
                    ParentElement = _divActionsDiv,

                    HelpText = initializedValue,
                    Title = initializedValue,
                    Text = initializedValue
                };

                // The button goes through the same format-value serialization step as the spans.
                // It applies only if Text turns out to be a StringFormatValueWrapper.
                if (_btnCloseGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesToSerialize = new List<object>();

                    var stringFormatWrapper = _btnCloseGen.Text as StringFormatValueWrapper; 

                    foreach (IValueWrapper<string> pair in stringFormatWrapper.Values)
                    {
                        // Absent values become empty strings, so each format value keeps its
                        // position in the serialized list.
                        sentenceValuesToSerialize.Add(new Pair<string, string>(string.Empty, pair.HasValue ? pair.Value : string.Empty));
                    }

                    _btnCloseGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesToSerialize);
                }

                // A click runs the client-side JavaScript function CloseModalSupportView through a
                // trigger appended to OnClick. Because the trigger is added inside the null guard,
                // a rebuilt button gets exactly one copy.
                _btnCloseGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });

            }
        }
        #endregion
        #region CustomInitializeMethods

        /// <summary>
        /// The order matters: base setup runs first, then InitializeMainFormElement, and
        /// OnAfterInitializeElements is called last. Any adjustment made in that hook therefore
        /// sees the elements built by the earlier steps.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Both handled perspectives, Default and View, only break, and so does any other value.
        /// This method therefore returns null for every perspective. It is virtual, so a derived
        /// controller can override it to supply a per-perspective value for the given key and
        /// element.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> placeholderValue = null;
            switch (this.Model.CurrentPerspective)
            {
                case SupplierWarrantyViewPerspectiveEnum.Default:
                    break;
                case SupplierWarrantyViewPerspectiveEnum.View:
                    break;
            }
            return placeholderValue;
        }

        /// <summary>
        /// This follows the same pattern for help text. The switch leaves the result null in every
        /// perspective unless an override provides one.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> placeholderHelpText = null;
            switch (this.Model.CurrentPerspective)
            {
                case SupplierWarrantyViewPerspectiveEnum.Default:
                    break;
                case SupplierWarrantyViewPerspectiveEnum.View:
                    break;
            }
            return placeholderHelpText;
        }

        /// <summary>
        /// This follows the same pattern for tooltips and returns null for every perspective in
        /// this class.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> placeholderToolTip = null;
            switch (this.Model.CurrentPerspective)
            {
                case SupplierWarrantyViewPerspectiveEnum.Default:
                    break;
                case SupplierWarrantyViewPerspectiveEnum.View:
                    break;
            }
            return placeholderToolTip;
        }

        /// <summary>
        /// Setting each cached field back to null makes the next Initialize call construct a fresh
        /// element instead of returning the old one. Any new element field added to this partial
        /// class needs its own line here, or it survives a clean and keeps its old parent and model
        /// state.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblWarrantyForm = null;
            _tblWarrantyFormTrRow1 = null;
            _tblWarrantyFormTrRow1TdCell1 = null;
            _tblWarrantyFormTrRow1TdCell1TblContentMain = null;
            _tblWarrantyFormTrRow1TdCell1TblContentMainTrMain = null;
            _tblWarrantyFormTrRow1TdCell1TblContentMainTrMainTdCell1 = null;
            _fdsGeneralInformationFieldset = null;
            _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTable = null;
            _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRow = null;
            _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell1 = null;
            _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell2 = null;
            _txtApprovalInformation = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformation = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRow = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRowTdCell1 = null;
            _spnWarrantyIdLabel = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRowTdCell2 = null;
            _spnWarrantyIdValueSupplierSide = null;
            _spnWarrantyIdValueBuyerSide = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRow = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRowTdCell1 = null;
            _spnWarrantyReferenceLabel = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRowTdCell2 = null;
            _txtWarrantyReferenceValue = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyState = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyStateTdCell1 = null;
            _spnWarrantyStateLabel = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyStateTdCell2 = null;
            _spnWarrantyStateValue = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRow = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRowTdCell1 = null;
            _spnWarrantyNumberLabel = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRowTdCell2 = null;
            _spnWarrantyNumberValue = null;
            _trWarrantyPurposeRow = null;
            _trWarrantyPurposeRowTdCell1 = null;
            _spnWarrantyPurposeLabel = null;
            _trWarrantyPurposeRowTdCell2 = null;
            _trWarrantyPurposeRowTdValidation = null;
            _trWarrantySeriousnessOfferValueRow = null;
            _trWarrantySeriousnessOfferValueRowTdCell1 = null;
            _spnWarrantySeriousnessOfferValueLabel = null;
            _trWarrantySeriousnessOfferValueRowTdCell2 = null;
            _trWarrantySeriousnessOfferValueRowTdValidation = null;
            _trWarrantySeriousnessOfferEndDateRow = null;
            _trWarrantySeriousnessOfferEndDateRowTdCell1 = null;
            _spnWarrantySeriousnessOfferEndDateLabel = null;
            _trWarrantySeriousnessOfferEndDateRowTdCell2 = null;
            _trWarrantySeriousnessOfferEndDateRowTdValidation = null;
            _trWarrantyTypeRow = null;
            _trWarrantyTypeRowTdCell1 = null;
            _spnWarrantyTypeLabel = null;
            _trWarrantyTypeRowTdCell2 = null;
            _rdbgWarrantyTypeRadioButtonGroup = null;
            _trWarrantyTypeRowTdValidation = null;
            _trEmptyRow = null;
            _trEmptyRowTdCell1 = null;
            _trEmptyRowTdCell1BrkBreakline1 = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRow = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRowTdCell1 = null;
            _spnInsuranceCompanyLabel = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRowTdCell2 = null;
            _txtInsuranceCompanyValue = null;
            _spnspanRequiredInsuranceCompany = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRow = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdCell1 = null;
            _spnInsurancePolicyNumberLabel = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdCell2 = null;
            _txtInsurancePolicyNumberValue = null;
            _spnspanRequiredPolicyNumber = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdValidation = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRow = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdCell1 = null;
            _spnInsuredCompanyLabel = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdCell2 = null;
            _txtInsuredCompanyValue = null;
            _spnspanRequiredInsuredCompany = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdValidation = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRow = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdCell1 = null;
            _spnInsuranceBeneficiaryLabel = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdCell2 = null;
            _txtInsuranceBeneficiaryValue = null;
            _spnspanRequiredInsuranceBeneficiary = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdValidation = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRow = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdCell1 = null;
            _spnTrustCompanyLabel = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdCell2 = null;
            _selTrustCompany = null;
            _spnspanRequiredTrustCompany = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdValidation = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRow = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdCell1 = null;
            _spnBankWarrantyLabel = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdCell2 = null;
            _txtBankWarrantyValue = null;
            _spnspanRequiredBankWarranty = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdValidation = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRow = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdCell1 = null;
            _spnWarrantySubTypeLabel = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdCell2 = null;
            _selWarrantySubTypeValue = null;
            _spnspanRequiredBWarrantySubType = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdValidation = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRow = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdCell1 = null;
            _spnCertificateNumberLabel = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdCell2 = null;
            _txtCertificateNumberValue = null;
            _fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdValidation = null;
            // The authors table is cleared along with its rows. The cancelation row below reads
            // this field as its parent, so the two are rebuilt together.
            _fdsGeneralInformationFieldsetTblAuthorsTable = null;
            _trCreatedByRow = null;
            _trCreatedByRowTdCell1 = null;
            _spnCreatedByLabel = null;
            _trCreatedByRowTdCell2 = null;
            _spnCreatedByValue = null;
            _trModifiedByRow = null;
            _trModifiedByRowTdCell1 = null;
            _spnModifiedByLabel = null;
            _trModifiedByRowTdCell2 = null;
            _trCanceledByRow = null;
            _trCanceledByRowTdCell1 = null;
            _spnCanceledByLabel = null;
            _trCanceledByRowTdCell2 = null;
            _spnCanceledByValue = null;
            // The cancelation row, its two cells and its two spans are all reset. Keeping a cell
            // while clearing the row would leave that cell pointing at a discarded parent.
            _trCancelationReasonRow = null;
            _trCancelationReasonRowTdCell1 = null;
            _spnCancelationReasonLabel = null;
            _trCancelationReasonRowTdCell2 = null;
            _spnCancelationReasonLabelValue = null;
            // The actions div and its close button are reset together, so a rebuild also re-adds
            // the click trigger exactly once.
            _divActionsDiv = null;
            _btnCloseGen = null;
        }

        #endregion

        #region CustomModelInitializeMethods

        /// <summary>
        /// The body is empty, so no model defaults are set at this level.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// After this runs, both auxiliary model values are non-null: an empty purposes tree and a
        /// blank purpose model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // A fresh root node is created, and InitializeChildNodes is called on it before the
            // in-edition model is set.
            Model.WarrantyPurposesAuxList.Value = new NodeBase<WarrantyPurposeModelValueNode>();
            Model.WarrantyPurposesAuxList.Value.InitializeChildNodes();
            // A new WarrantyPurposeModel replaces whatever purpose was in edition before.
            Model.WarrantyPurposeInEdition.Value = new WarrantyPurposeModel();
        }

        /// <summary>
        /// The body is empty, so no posted form values are copied into the model by this method.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion

        #region CreateModel

        /// <summary>
        /// The model is created in View init mode, with the perspective taken from the
        /// _currentPerspective field as it stands when this method runs.
        /// </summary>
        protected override SupplierWarrantyViewModel CreateModel()
        {
            return new SupplierWarrantyViewModel(
                SupplierWarrantyViewInitActionEnum.View,
                _currentPerspective
            );
        }

        #endregion
    }
}
