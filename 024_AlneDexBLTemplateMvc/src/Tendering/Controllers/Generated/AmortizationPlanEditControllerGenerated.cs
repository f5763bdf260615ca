/*
 * Serves an edit screen for the percentage values of an amortization plan, as an abstract MVC
 * controller that subclasses extend through its virtual members. The Create and UpdatePlan GET
 * actions store their query arguments in private fields, can build a fresh model, then pass a
 * credit check and a before-action hook before calling an overridable Internal method that loads
 * the model and builds the view. InitModelInternal calls the tendering service and FillModel
 * copies the response into the model. The view is a tree of elements built by a chain of
 * null-guarded Initialize methods. Confirm binds posted form data and validates the two numeric
 * inputs, and Cancel goes through the same credit and hook gate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using FenlalioEnums = Fenlalio.CommonLibrary.Common.Enums;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generic over AmortizationPlanEditModel, so Model is typed to that class throughout. Every
    /// element field below is null until its Initialize method runs and is reset by CleanElements.
    /// </summary>
    public abstract class AmortizationPlanEditControllerGenerated 
        : BusinessLineControllerBase<AmortizationPlanEditModel>
    {
        #region "Class Constants"
        /// <summary>
        /// The area, controller and view names are used as constants by the Cancel trigger and
        /// every View call. The Confirm trigger reads the AreaName and ControllerName properties
        /// instead, so a subclass that overrides those properties redirects Confirm but not Cancel.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "AmortizationPlanEdit";
        private const string VIEW_NAME = "AmortizationPlanEdit";
        #endregion

        #region "Private Fields"
        /// <summary>
        /// Both are passed as they are, null included, to CreateModel. The Create and UpdatePlan
        /// actions read _currentPerspective and fall back to their own perspective when it has no
        /// value.
        /// </summary>
        private Nullable<AmortizationPlanEditPerspectiveEnum> _currentPerspective = null;
        private Nullable<AmortizationPlanEditInitActionEnum> _currentInitAction = null;
        #endregion "Private Fields"

        #region "Protected Fields"
        /// <summary>
        /// These are protected so a subclass can adjust an element after it is built. Each field
        /// also serves as the "already built" flag for its Initialize method.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblAmortizationPlanFieldsetTable;
        protected MVCViewTableRow _frmMainFormTblAmortizationPlanFieldsetTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell1;
        protected MVCViewLabel _lblPaymentLabel;
        protected MVCViewTableCell _frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell2;
        protected MVCViewSpan _spnPaymentValue;
        protected MVCViewTableCell _frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell3;
        protected MVCViewTableRow _frmMainFormTblAmortizationPlanFieldsetTableTrRow3;
        protected MVCViewTableCell _frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell1;
        protected MVCViewLabel _lblPaymentPlanValueLabel;
        protected MVCViewTableCell _frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell2;
        protected MvcViewNumericBox _nbxPaymentPlanValue;
        protected MVCViewTableCell _frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell3;
        protected MVCViewTableRow _frmMainFormTblAmortizationPlanFieldsetTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell1;
        protected MVCViewLabel _lblAmortizationValueLabel;
        protected MVCViewTableCell _frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell2;
        protected MvcViewNumericBox _nbxAmortizationValue;
        protected MVCViewTableCell _frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell3;
        protected MVCViewDiv _divActions;
        protected MVCViewButton _btnConfirm;
        protected MVCViewButton _btnCancel;

        #endregion "Protected Fields"

        #region "Private Member Fields"

        /// <summary>
        /// These hold the raw query arguments of the last Create or UpdatePlan call. They let
        /// methods that run later, such as ProcessCreateBoundArguments and
        /// FillInitModelRequestMessage, read those arguments without taking parameters.
        /// </summary>
        private string _createRequestUniqueIdentifier;
        private string _createModelKey;
        private string _updatePlanModelKey;
        private Nullable<long> _updatePlanAmortizationID;
        
        #endregion "Private Fields"

        #region "Controller Properties"
        /// <summary>
        /// "BusinessLine" also appears as the last argument of every CreditViewAction call in this
        /// class.
        /// </summary>
        public override String ReleaseName
        {
            get { return "BusinessLine"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override String ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// This is the prefix of the credit keys built in the actions. For example, Confirm credits
        /// "BusinessLine.Tendering.AmortizationPlanEdit" plus ".AmortizationPlanEdit.Confirm". It
        /// is also the key passed to GetScreenLabelSentenceValue for the page name.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.AmortizationPlanEdit";
            }

        }

        /// <summary>
        /// This exposes the amortizationID argument of the last UpdatePlan call. The value is null
        /// until UpdatePlan runs, or until a caller sets it.
        /// </summary>
        public Nullable<long> UpdatePlanAmortizationID
        {
            get { return _updatePlanAmortizationID; }
            set { _updatePlanAmortizationID = value; }
        }
        #endregion "Controller Properties"

        #region "Functions and methods"

        /// <summary>
        /// Cached list returned by BreadCrumbAvailabledScreenCodes; null until the first call.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// The list is created once, empty, and the same instance is returned on every later call.
        /// Any entries a caller adds therefore persist in this controller instance.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
	        {
                availableScreenCodes = new List<String>
                {
                };
	        }
            return availableScreenCodes;
        }

        /// <summary>
        /// Returns true unconditionally, which tells the base controller that access validation is
        /// disabled for this screen.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        #region "Elements Initialization Functions"

        /// <summary>
        /// This is the root of the element tree. It builds the form, then the field table and the
        /// action bar as its children, in that order. Because each nested Initialize method returns
        /// at once when its field is set, calling this again in the same request reuses the
        /// existing tree.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                // Children render in the order they are added: the table first, then the div
                // holding the buttons.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormAmortizationPlanFieldsetTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblAmortizationPlanFieldsetTable);
                InitializeActionsElement();
                _frmMainForm.ChildElements.Add(_divActions);
                
                // The view reads the form from ViewData under this key, so the key must match the
                // view.
                ViewData["frmMainForm"] = _frmMainForm;
                // The trigger refers to the Confirm button by its generated id, not by the object.
                // Pressing Enter in the form therefore fires the same Confirm postback as clicking
                // the button.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnConfirm")));
            }
        }

        /// <summary>
        /// Builds the three-row field table. Each row is created by its own Initialize method and
        /// added immediately afterwards, so the row's field is set before the Add call reads it.
        /// </summary>
        public virtual void InitializeMainFormAmortizationPlanFieldsetTableElement()
        {
            if (_frmMainFormTblAmortizationPlanFieldsetTable == null)
            {
                _frmMainFormTblAmortizationPlanFieldsetTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblAmortizationPlanFieldsetTable",
                    CssClass = "Form",
                    ParentElement = _frmMainForm
                };
                // AddAttributes is keyed by wrapper objects; the inline padding pushes the table
                // down from the top of the form.
                _frmMainFormTblAmortizationPlanFieldsetTable.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("padding-top: 30px;");
                _frmMainFormTblAmortizationPlanFieldsetTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in the order Row1, Row3, Row2, so the screen shows the payment,
                // then the payment-plan percentage, then the amortization percentage. Position
                // comes from this order, not from the number in the name.
                InitializeMainFormAmortizationPlanFieldsetTableRow1Element();
                _frmMainFormTblAmortizationPlanFieldsetTable.ChildElements.Add(_frmMainFormTblAmortizationPlanFieldsetTableTrRow1);
                InitializeMainFormAmortizationPlanFieldsetTableRow3Element();
                _frmMainFormTblAmortizationPlanFieldsetTable.ChildElements.Add(_frmMainFormTblAmortizationPlanFieldsetTableTrRow3);
                InitializeMainFormAmortizationPlanFieldsetTableRow2Element();
                _frmMainFormTblAmortizationPlanFieldsetTable.ChildElements.Add(_frmMainFormTblAmortizationPlanFieldsetTableTrRow2);

            }
        }

        /// <summary>
        /// This row has no visibility condition, so the payment identifier is always shown. The row
        /// holds a label cell, a value cell and a validation cell, in that order.
        /// </summary>
        public virtual void InitializeMainFormAmortizationPlanFieldsetTableRow1Element()
        {
            if (_frmMainFormTblAmortizationPlanFieldsetTableTrRow1 == null)
            {
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblAmortizationPlanFieldsetTable_trRow1",
                    ParentElement = _frmMainFormTblAmortizationPlanFieldsetTable
                };
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormAmortizationPlanFieldsetTableRow1Cell1Element();
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow1.Cells.Add(_frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell1);
                InitializeMainFormAmortizationPlanFieldsetTableRow1Cell2Element();
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow1.Cells.Add(_frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell2);
                InitializeMainFormAmortizationPlanFieldsetTableRow1Cell3Element();
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow1.Cells.Add(_frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell3);

            }
        }

        /// <summary>
        /// Carries the "Label" CSS class and holds only the payment label.
        /// </summary>
        public virtual void InitializeMainFormAmortizationPlanFieldsetTableRow1Cell1Element()
        {
            if (_frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblAmortizationPlanFieldsetTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblAmortizationPlanFieldsetTableTrRow1
                };
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePaymentLabelElement();
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell1.ChildElements.Add(_lblPaymentLabel);

            }
        }

        /// <summary>
        /// Builds the payment caption. The constructor receives a resource key, and the literal
        /// "Payment" is used for the help text, the title and the text alike.
        /// </summary>
        public virtual void InitializePaymentLabelElement()
        {
            if (_lblPaymentLabel == null)
            {
                var tmpPlaceholderValue = new StringValueWrapper("Payment");
                _lblPaymentLabel = new MVCViewLabel("BusinessLine.Tendering.AmortizationPlanEdit.lblPaymentLabel")
                {
                    Controller = this,
                    Id = "lblPaymentLabel",
                    ParentElement = _frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell1,
                    HelpText = tmpPlaceholderValue,
                    Title = tmpPlaceholderValue,
                    Text = tmpPlaceholderValue
                };
                // When the text is a format wrapper, each of its values is added to a list as a
                // pair of an empty string and the value, with an empty string for a value that is
                // missing. The list is serialized into the data-sentencevalues attribute. Two
                // values, one of them missing, give two entries, the second with an empty string
                // as its value. This same block repeats for every captioned element in the class.
                if(_lblPaymentLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var strFormate = (_lblPaymentLabel.Text as StringFormatValueWrapper);
                    foreach(var value in strFormate.Values)
                    {
                        sentenceValues.Add(new Tuple<string, string>(String.Empty, value.HasValue ? value.Value : String.Empty));
                    }
                    _lblPaymentLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeMainFormAmortizationPlanFieldsetTableRow1Cell2Element()
        {
            if (_frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell2 == null)
            {
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblAmortizationPlanFieldsetTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblAmortizationPlanFieldsetTableTrRow1
                };
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePaymentValueElement();
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell2.ChildElements.Add(_spnPaymentValue);

            }
        }

        public virtual void InitializePaymentValueElement()
        {
            if (_spnPaymentValue == null)
            {
                // The span is read-only output. ValueNode binds it to the plan's PaymentId node,
                // while the Text set below is the value captured when the span is built.
                _spnPaymentValue = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnPaymentValue",
                    ValueNode = () => Model.CurrentAmortizationPlan.Value.PaymentId,

                    ParentElement = _frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell2
                };
                // Text receives PaymentId only when the plan has a value and PaymentId has a
                // value; otherwise it is null, so the span renders empty.
                _spnPaymentValue.Text = Model.CurrentAmortizationPlan.HasValue && Model.CurrentAmortizationPlan.Value.PaymentId.HasValue ? Model.CurrentAmortizationPlan.Value.PaymentId : null;
                if (_spnPaymentValue.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var strFormate = (_spnPaymentValue.Text as StringFormatValueWrapper);
                    foreach (var value in strFormate.Values)
                    {
                        sentenceValues.Add(new Tuple<string, string>(String.Empty, value.HasValue ? value.Value : String.Empty));
                    }
                    _spnPaymentValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Only an enabled PaymentId node receives a node identifier named after this span.
                // This identifier links the model node to the element. A disabled or null node is
                // left untouched.
                if (Model.CurrentAmortizationPlan.HasValue && Model.CurrentAmortizationPlan.Value.PaymentId != null && Model.CurrentAmortizationPlan.Value.PaymentId.IsEnabled)
                {
                    var tmpNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmortizationPlan.Value.PaymentId);
                    tmpNodeIdentifier.Name = "spnPaymentValue";
                    Model.CurrentAmortizationPlan.Value.PaymentId.NodeId = tmpNodeIdentifier;
                }

            }
        }

        /// <summary>
        /// This validation cell is created without children and stays empty in the tree built here.
        /// </summary>
        public virtual void InitializeMainFormAmortizationPlanFieldsetTableRow1Cell3Element()
        {
            if (_frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell3 == null)
            {
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblAmortizationPlanFieldsetTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblAmortizationPlanFieldsetTableTrRow1
                };

            }
        }

        /// <summary>
        /// Shows the payment-plan percentage row only when Model.UsePaymentPlan is true. FillModel
        /// sets that flag from the service response.
        /// </summary>
        public virtual void InitializeMainFormAmortizationPlanFieldsetTableRow3Element()
        {
            if (_frmMainFormTblAmortizationPlanFieldsetTableTrRow3 == null)
            {
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblAmortizationPlanFieldsetTable_trRow3",
                    IsVisible = new DelegateValueWrapper<System.Nullable < System.Boolean >>(delegate ()
                    {
                        // Because this runs inside a delegate, the flag is read each time
                        // visibility is evaluated, not once when the row is built.
                        return  Model.UsePaymentPlan.Value.Value;
                    }),
                    ParentElement = _frmMainFormTblAmortizationPlanFieldsetTable
                };
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeMainFormAmortizationPlanFieldsetTableRow3Cell1Element();
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow3.Cells.Add(_frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell1);
                InitializeMainFormAmortizationPlanFieldsetTableRow3Cell2Element();
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow3.Cells.Add(_frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell2);
                InitializeMainFormAmortizationPlanFieldsetTableRow3Cell3Element();
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow3.Cells.Add(_frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell3);

            }
        }

        public virtual void InitializeMainFormAmortizationPlanFieldsetTableRow3Cell1Element()
        {
            if (_frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell1 == null)
            {
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblAmortizationPlanFieldsetTable_trRow3_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblAmortizationPlanFieldsetTableTrRow3
                };
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePaymentPlanValueLabelElement();
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell1.ChildElements.Add(_lblPaymentPlanValueLabel);

            }
        }

        /// <summary>
        /// Builds the caption "% of payment" with the same resource-key and format-wrapper handling
        /// as the payment label.
        /// </summary>
        public virtual void InitializePaymentPlanValueLabelElement()
        {
            if (_lblPaymentPlanValueLabel == null)
            {
                var tmpPlaceholderValue = new StringValueWrapper("% of payment");
                _lblPaymentPlanValueLabel = new MVCViewLabel("BusinessLine.Tendering.AmortizationPlanEdit.lblPaymentPlanValueLabel")
                {
                    Controller = this,
                    Id = "lblPaymentPlanValueLabel",
                    ParentElement = _frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell1,
                    HelpText = tmpPlaceholderValue,
                    Title = tmpPlaceholderValue,
                    Text = tmpPlaceholderValue
                };
                if(_lblPaymentPlanValueLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var strFormate = (_lblPaymentPlanValueLabel.Text as StringFormatValueWrapper);
                    foreach(var value in strFormate.Values)
                    {
                        sentenceValues.Add(new Tuple<string, string>(String.Empty, value.HasValue ? value.Value : String.Empty));
                    }
                    _lblPaymentPlanValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeMainFormAmortizationPlanFieldsetTableRow3Cell2Element()
        {
            if (_frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell2 == null)
            {
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblAmortizationPlanFieldsetTable_trRow3_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblAmortizationPlanFieldsetTableTrRow3
                };
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePaymentPlanValueElement();
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell2.ChildElements.Add(_nbxPaymentPlanValue);

            }
        }

        /// <summary>
        /// Builds the editable decimal input for the payment-plan percentage. It is bound by
        /// ValueNode to PaymentPlanUpdateValue, and the form field name nbxPaymentPlanValue is the
        /// key the posted value arrives under in Confirm.
        /// </summary>
        public virtual void InitializePaymentPlanValueElement()
        {
            if (_nbxPaymentPlanValue == null)
            {
                var tmpPlaceholderValue = new StringValueWrapper("");
                _nbxPaymentPlanValue = new MvcViewNumericBox("BusinessLine.Tendering.AmortizationPlanEdit.nbxPaymentPlanValue")
                {
                    Controller = this,
                    Id = "nbxPaymentPlanValue",
                    Name = "nbxPaymentPlanValue",
                    ValueNode = () => Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue,

                    ParentElement = _frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell2,
                    HelpText = tmpPlaceholderValue,
                    Title = tmpPlaceholderValue
                };
                // The enum value is cast through int to the box's mask type, which selects decimal
                // masking.
                _nbxPaymentPlanValue.MaskType = (NumberDataMask)(int)FenlalioEnums.NumericMaskEnum.Decimal ;
                // The box receives the node's current value when it is built. After the model
                // changes, the box keeps that value until CleanElements clears it and the tree is
                // rebuilt.
                _nbxPaymentPlanValue.Value = Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue;
                // A minimum is applied only when the node carries one; otherwise no minimum is set
                // on the box.
                if (Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue != null && Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue.MinValue != null && Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue.MinValue.HasValue) {
                    _nbxPaymentPlanValue.MinValue = Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue.MinValue;
                }
                // A maximum from the node takes precedence. Without one, the maximum falls back to
                // 100, so a plan without limits accepts values from unset up to 100.
                if (Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue != null && Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue.MaxValue != null && Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue.MaxValue.HasValue) {
                    _nbxPaymentPlanValue.MaxValue = Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue.MaxValue;
                }
                else
                {
                    _nbxPaymentPlanValue.MaxValue = new IntValueWrapper(100);
                }
                // Two decimal digits, with FixedDecimalDigits set to true.
                _nbxPaymentPlanValue.DecimalDigits = new ShortValueWrapper(2);
                _nbxPaymentPlanValue.FixedDecimalDigits = new BooleanValueWrapper(true);
                // As with the payment span, only an enabled node receives the identifier that
                // links it to this element.
                if (Model.CurrentAmortizationPlan.HasValue && Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue != null && Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue.IsEnabled)
                {
                    var tmpNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue);
                    tmpNodeIdentifier.Name = "nbxPaymentPlanValue";
                    Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue.NodeId = tmpNodeIdentifier;
                }

            }
        }

        public virtual void InitializeMainFormAmortizationPlanFieldsetTableRow3Cell3Element()
        {
            if (_frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell3 == null)
            {
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblAmortizationPlanFieldsetTable_trRow3_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblAmortizationPlanFieldsetTableTrRow3
                };

            }
        }

        /// <summary>
        /// Shows the amortization percentage row only when Model.UseAdvancePayment is true. The
        /// flag is read through a delegate each time visibility is evaluated.
        /// </summary>
        public virtual void InitializeMainFormAmortizationPlanFieldsetTableRow2Element()
        {
            if (_frmMainFormTblAmortizationPlanFieldsetTableTrRow2 == null)
            {
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblAmortizationPlanFieldsetTable_trRow2",
                    IsVisible = new DelegateValueWrapper<System.Nullable < System.Boolean >>(delegate ()
                    {
                        return  Model.UseAdvancePayment.Value.Value;
                    }),
                    ParentElement = _frmMainFormTblAmortizationPlanFieldsetTable
                };
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormAmortizationPlanFieldsetTableRow2Cell1Element();
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow2.Cells.Add(_frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell1);
                InitializeMainFormAmortizationPlanFieldsetTableRow2Cell2Element();
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow2.Cells.Add(_frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell2);
                InitializeMainFormAmortizationPlanFieldsetTableRow2Cell3Element();
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow2.Cells.Add(_frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell3);

            }
        }

        public virtual void InitializeMainFormAmortizationPlanFieldsetTableRow2Cell1Element()
        {
            if (_frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell1 == null)
            {
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblAmortizationPlanFieldsetTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblAmortizationPlanFieldsetTableTrRow2
                };
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAmortizationValueLabelElement();
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell1.ChildElements.Add(_lblAmortizationValueLabel);

            }
        }

        /// <summary>
        /// Builds the caption "% of amortization" with the same resource-key and format-wrapper
        /// handling as the other labels.
        /// </summary>
        public virtual void InitializeAmortizationValueLabelElement()
        {
            if (_lblAmortizationValueLabel == null)
            {
                var tmpPlaceholderValue = new StringValueWrapper("% of amortization");
                _lblAmortizationValueLabel = new MVCViewLabel("BusinessLine.Tendering.AmortizationPlanEdit.lblAmortizationValueLabel")
                {
                    Controller = this,
                    Id = "lblAmortizationValueLabel",
                    ParentElement = _frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell1,
                    HelpText = tmpPlaceholderValue,
                    Title = tmpPlaceholderValue,
                    Text = tmpPlaceholderValue
                };
                if(_lblAmortizationValueLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var strFormate = (_lblAmortizationValueLabel.Text as StringFormatValueWrapper);
                    foreach(var value in strFormate.Values)
                    {
                        sentenceValues.Add(new Tuple<string, string>(String.Empty, value.HasValue ? value.Value : String.Empty));
                    }
                    _lblAmortizationValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeMainFormAmortizationPlanFieldsetTableRow2Cell2Element()
        {
            if (_frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell2 == null)
            {
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblAmortizationPlanFieldsetTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblAmortizationPlanFieldsetTableTrRow2
                };
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAmortizationValueElement();
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell2.ChildElements.Add(_nbxAmortizationValue);

            }
        }

        /// <summary>
        /// Mirrors InitializePaymentPlanValueElement but binds to AmortizationUpdateValue and uses
        /// the field name nbxAmortizationValue. It applies the same mask, the same limits, the same
        /// two decimal digits and the same rule for assigning the node identifier.
        /// </summary>
        public virtual void InitializeAmortizationValueElement()
        {
            if (_nbxAmortizationValue == null)
            {
                var tmpPlaceholderValue = new StringValueWrapper("");
                _nbxAmortizationValue = new MvcViewNumericBox("BusinessLine.Tendering.AmortizationPlanEdit.nbxAmortizationValue")
                {
                    Controller = this,
                    Id = "nbxAmortizationValue",
                    Name = "nbxAmortizationValue",
                    ValueNode = () => Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue,

                    ParentElement = _frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell2,
                    HelpText = tmpPlaceholderValue,
                    Title = tmpPlaceholderValue
                };
                _nbxAmortizationValue.MaskType = (NumberDataMask)(int)FenlalioEnums.NumericMaskEnum.Decimal ;
                _nbxAmortizationValue.Value = Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue;
                if (Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue != null && Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue.MinValue != null && Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue.MinValue.HasValue) {
                    _nbxAmortizationValue.MinValue = Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue.MinValue;
                }
                if (Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue != null && Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue.MaxValue != null && Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue.MaxValue.HasValue) {
                    _nbxAmortizationValue.MaxValue = Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue.MaxValue;
                }
                else
                {
                    // As in the payment-plan box, the maximum falls back to 100 when the node does
                    // not carry one.
                    _nbxAmortizationValue.MaxValue = new IntValueWrapper(100);
                }
                _nbxAmortizationValue.DecimalDigits = new ShortValueWrapper(2);
                _nbxAmortizationValue.FixedDecimalDigits = new BooleanValueWrapper(true);
                if (Model.CurrentAmortizationPlan.HasValue && Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue != null && Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue.IsEnabled)
                {
                    var tmpNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue);
                    tmpNodeIdentifier.Name = "nbxAmortizationValue";
                    Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue.NodeId = tmpNodeIdentifier;
                }

            }
        }

        public virtual void InitializeMainFormAmortizationPlanFieldsetTableRow2Cell3Element()
        {
            if (_frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell3 == null)
            {
                _frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblAmortizationPlanFieldsetTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblAmortizationPlanFieldsetTableTrRow2
                };

            }
        }

        /// <summary>
        /// Builds the action bar. Confirm is added before Cancel; both buttons carry pull-right, so
        /// the visual order may differ from this order.
        /// </summary>
        public virtual void InitializeActionsElement()
        {
            if (_divActions == null)
            {
                _divActions = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divActions",
                    CssClass = "PaddingRight8",
                    ParentElement = _frmMainForm
                };
                // Absolute positioning pins the bar to the bottom right corner of its positioned
                // container.
                _divActions.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("position: absolute;right: 0px;bottom: 10px;");
                _divActions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeConfirmElement();
                _divActions.ChildElements.Add(_btnConfirm);
                InitializeCancelElement();
                _divActions.ChildElements.Add(_btnCancel);

            }
        }

        /// <summary>
        /// Builds the Confirm button. Its caption is "Confirm", with the same format-wrapper
        /// handling as the labels, and a click posts the form to the Confirm action.
        /// </summary>
        public virtual void InitializeConfirmElement()
        {
            if (_btnConfirm == null)
            {
                var tmpPlaceholderValue = new StringValueWrapper("Confirm");
                _btnConfirm = new MVCViewButton("BusinessLine.Tendering.AmortizationPlanEdit.btnConfirm")
                {
                    Controller = this,
                    Id = "btnConfirm",
                    CssClass = "btn- btn-main btn-sm pull-right",
                    ParentElement = _divActions,
                    HelpText = tmpPlaceholderValue,
                    Title = tmpPlaceholderValue,
                    Text = tmpPlaceholderValue
                };
                if(_btnConfirm.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var strFormate = (_btnConfirm.Text as StringFormatValueWrapper);
                    foreach(var value in strFormate.Values)
                    {
                        sentenceValues.Add(new Tuple<string, string>(String.Empty, value.HasValue ? value.Value : String.Empty));
                    }
                    _btnConfirm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // This trigger submits the form (BypassFormSubmit false) over AJAX and blocks the
                // form while the request runs. That is how Confirm receives the FormCollection it
                // binds and validates.
                _btnConfirm.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Confirm",
                    UseAjax = true,
                    BlockForm = true
                });
// Passes the Confirm action key and the button to the base configuration lookup, after the click
// trigger has been added.
GetServiceActionConfiguration(new[] {"AmortizationPlanEdit.Confirm"}, _btnConfirm);
            }
        }

        /// <summary>
        /// Builds the Cancel button. Unlike Confirm, it does not post the form.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if (_btnCancel == null)
            {
                var tmpPlaceholderValue = new StringValueWrapper("Cancel");
                _btnCancel = new MVCViewButton("BusinessLine.Tendering.AmortizationPlanEdit.btnCancel")
                {
                    Controller = this,
                    Id = "btnCancel",
                    CssClass = "FenlalioBlueButton pull-right Underline PaddingTop5",
                    ParentElement = _divActions,
                    HelpText = tmpPlaceholderValue,
                    Title = tmpPlaceholderValue,
                    Text = tmpPlaceholderValue
                };
                if(_btnCancel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var strFormate = (_btnCancel.Text as StringFormatValueWrapper);
                    foreach(var value in strFormate.Values)
                    {
                        sentenceValues.Add(new Tuple<string, string>(String.Empty, value.HasValue ? value.Value : String.Empty));
                    }
                    _btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // This trigger issues a GET, which matches the AcceptVerbs(Get) attribute on
                // Cancel; no form data is sent.
                _btnCancel.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AmortizationPlanEdit",
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
GetServiceActionConfiguration(new[] {"AmortizationPlanEdit.Cancel"}, _btnCancel);
            }
        }


        /// <summary>
        /// The base initialization runs first, then the element tree is built, then the
        /// OnAfterInitializeElements hook runs. An override of that hook can therefore rely on
        /// every element field being set.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        #endregion

        #region "Elements Event Handlers"

        #endregion

        #region "Support/Helper Methods"

        /// <summary>
        /// Both switch branches only break, so this returns null for every perspective. An override
        /// has to supply the placeholder value.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> tmpPlaceholder =null;
            switch (Model.CurrentPerspective)
            {
                default:
                    break;
                case AmortizationPlanEditPerspectiveEnum.Create:
                    break;
                }
            return tmpPlaceholder;
        }

        /// <summary>
        /// Returns null for every perspective, like the placeholder-value method.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> tmpPlaceholder = null;
            switch (Model.CurrentPerspective)
            {
                default:
                    break;
                case AmortizationPlanEditPerspectiveEnum.Create:
                    break;
                }
            return tmpPlaceholder;
        }

        /// <summary>
        /// Returns null for every perspective, like the other two perspective helpers.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> tmpPlaceholder = null;
            switch (Model.CurrentPerspective)
            {
                default:
                    break;
                case AmortizationPlanEditPerspectiveEnum.Create:
                    break;
                }
            return tmpPlaceholder;
        }

        /// <summary>
        /// Nulls every element field, so the next InitializeElements call rebuilds the whole tree.
        /// Without this, elements built earlier would keep values captured at build time, such as
        /// the span text and the numeric box values.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblAmortizationPlanFieldsetTable = null;
            _frmMainFormTblAmortizationPlanFieldsetTableTrRow1 = null;
            _frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell1 = null;
            _lblPaymentLabel = null;
            _frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell2 = null;
            _spnPaymentValue = null;
            _frmMainFormTblAmortizationPlanFieldsetTableTrRow1TdCell3 = null;
            _frmMainFormTblAmortizationPlanFieldsetTableTrRow3 = null;
            _frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell1 = null;
            _lblPaymentPlanValueLabel = null;
            _frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell2 = null;
            _nbxPaymentPlanValue = null;
            _frmMainFormTblAmortizationPlanFieldsetTableTrRow3TdCell3 = null;
            _frmMainFormTblAmortizationPlanFieldsetTableTrRow2 = null;
            _frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell1 = null;
            _lblAmortizationValueLabel = null;
            _frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell2 = null;
            _nbxAmortizationValue = null;
            _frmMainFormTblAmortizationPlanFieldsetTableTrRow2TdCell3 = null;
            _divActions = null;
            _btnConfirm = null;
            _btnCancel = null;

        }
        #endregion

        #region "Controller Action Methods"

        #region "modelDefaultValue Method"
        /// <summary>
        /// No defaults are applied here. Create and UpdatePlan call this after the bound arguments
        /// are processed, so an override sees ModelKey already set.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        #endregion

        #region "initModelAttributes Method"
        /// <summary>
        /// Empty. In Create and UpdatePlan it runs right after the model is constructed and before
        /// the bound arguments are applied.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        #endregion

        #region "Controller Action Method - Confirm (BusinessLine.Tendering.AmortizationPlanEdit.btnConfirm)"

        /// <summary>
        /// Handles the Confirm postback. It binds the posted values, validates only while the model
        /// is still valid, then runs the credit and before-action gate around ConfirmInternal. An
        /// invalid model gives an empty result for AJAX requests and a full view otherwise.
        /// </summary>
        public ActionResult Confirm(FormCollection frmData)
        {
            // A model is created only when model storage is disabled and no model exists yet; with
            // storage enabled the existing model is used.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // Binding must come before validation so the checks below see the posted values.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // Validation is skipped entirely if the model is already invalid on arrival.
            if (Model.IsValid)
            {
                // The two numeric nodes are always registered; AddValidationNodesForConfirm lets a
                // subclass register more nodes inside the same context.
                using (var validationContext = new NodeValidationContext())
                {
                    validationContext.AddNode(Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue);
                    validationContext.AddNode(Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue);
                    AddValidationNodesForConfirm();
                    // The per-node checks run only when model-level validation passes. If
                    // Model.Validate fails, this block leaves IsValid unchanged.
                    bool validationFailed = !Model.Validate();
                    if (!validationFailed)
                    {
                        foreach (var context in validationContext.Nodes)
                        {
                            // Every node is validated, even after one fails, so all messages are
                            // collected. A node that fails without messages does not set
                            // validationFailed.
                            if (!context.Validate() && context.ValidationMessages != null)
                            {
                                validationFailed = true;
                                Model.AddValidationMessages(context.ValidationMessages);
                            }
                        }

                        // For example, if one node out of two fails and has messages,
                        // validationFailed becomes true and IsValid becomes false, so the next
                        // branch goes to the invalid path.
                        Model.IsValid = !validationFailed;
                    }
                }
            }

            if (Model.IsValid)
            {
                // An empty result is returned whenever a failure happens on an AJAX request; the
                // added messages then travel through the base controller rather than through a
                // view.
                ActionResult result = new EmptyResult();
                // The credit check comes before the hook, so a request without credits never runs
                // ExecuteBeforeActionMetaAction.
                if (HasCreditsToPerformAction("AmortizationPlanEdit.Confirm"))
                {
                    if (ExecuteBeforeActionMetaAction("Confirm"))
                    {
                        result = ConfirmInternal(frmData);
                        ExecuteAfterActionMetaAction("Confirm");
                        if (this.IsActionSuccesful())
                        {
                            // Credits are charged only when the action reports success. The key is
                            // ScreenCode plus ".AmortizationPlanEdit.Confirm".
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AmortizationPlanEdit.Confirm", VIEW_NAME, "BusinessLine");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Confirm");

                        // Outside AJAX, the page is rebuilt and re-rendered so the message added
                        // above can be displayed.
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(VIEW_NAME, Model);
                        }
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(VIEW_NAME, Model);
                    }
                }

                return result;

            }
            else if (Request.IsAjaxRequest())
            {
                // For AJAX requests with validation failures, nothing is rendered and the messages
                // stay on the model.
                return new EmptyResult();
            }
            else
            {
                // The non-AJAX invalid path rebuilds the elements so the view shows the submitted
                // values together with the validation messages.
                InitializeElements();
                return View(VIEW_NAME, Model);
            }
        }

        /// <summary>
        /// This default only re-renders the view. An override does the actual confirm work and must
        /// return the result to send.
        /// </summary>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(VIEW_NAME, Model);
        }

        /// <summary>
        /// Called inside the validation context opened by Confirm, so any node a subclass adds here
        /// is validated together with the two numeric nodes.
        /// </summary>
        protected virtual void AddValidationNodesForConfirm()
        {
        }

        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion

        #region "Controller Action Method - Create"

        /// <summary>
        /// Passes the two private nullable fields as they are, null included, to the model
        /// constructor.
        /// </summary>
        protected override AmortizationPlanEditModel CreateModel()
        {
            return new AmortizationPlanEditModel(_currentInitAction, _currentPerspective);
        }


        /// <summary>
        /// GET entry point for creating a plan. requestUniqueIdentifier is kept for the init
        /// request and modelKey for the model. Both are stored before any other step so the later
        /// steps can read them.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create(string requestUniqueIdentifier, string modelKey)
        {
            _createRequestUniqueIdentifier = requestUniqueIdentifier;
            _createModelKey = modelKey;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // With model storage enabled, a new model is always built here with init action
                // Create. The perspective comes from _currentPerspective, or Create when that
                // field is null.
                this.Model = new AmortizationPlanEditModel(AmortizationPlanEditInitActionEnum.Create, (this._currentPerspective.HasValue? (AmortizationPlanEditPerspectiveEnum)this._currentPerspective.Value : AmortizationPlanEditPerspectiveEnum.Create));
                AfterModelInstanciation();
                InitializeModelAttributes();
                // This step sets Model.ModelKey, so it can only run after the model exists.
                ProcessCreateBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // The gate below has the same shape as in Confirm: a credit check, the before-action
            // hook, the Internal call, the after-action hook, then a credit charge on success.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AmortizationPlanEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    result = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AmortizationPlanEdit.Create", VIEW_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(VIEW_NAME, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(VIEW_NAME, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Loads the model, then builds the elements and view actions unless a redirect is already
        /// under way or the base flag says to skip element building.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            InitModel();
            // When InitModel has started a redirect, no view is rendered and no elements are
            // built.
            if (IsRequestBeingRedirected) 
            { 
                return new EmptyResult(); 
            }
            // Even with element building skipped, the view is still returned with the model.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(VIEW_NAME , Model);
        }

        /// <summary>
        /// Copies the stored modelKey into the model; null is copied as it is.
        /// </summary>
        protected virtual void ProcessCreateBoundArguments() 
        {
            Model.ModelKey.Value = _createModelKey;
        }

        /// <summary>
        /// Builds the relative link that reopens this action. With perspective Create and a
        /// ModelKey it is "Tendering/AmortizationPlanEdit/Create?Perspective=Create&amp;ModelKey="
        /// followed by the key's string form.
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            var hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/AmortizationPlanEdit/Create");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // firstParam starts false and is set false again after use, so the separator appended
            // is always '&', which correctly follows the Perspective parameter already in the
            // link.
            bool firstParam = false;
            if (Model.ModelKey.HasValue)
            {
                hyperLink.Append((firstParam ? '?' : '&'));
                hyperLink.AppendFormat("ModelKey={0}", Model.ModelKey);
                firstParam = false;
            }
            return hyperLink.ToString();
        }

        #endregion

        #region "Controller Action Method - UpdatePlan"

    
        /// <summary>
        /// GET entry point for updating a plan. Both arguments are stored, but only modelKey
        /// reaches the model here; amortizationID stays in _updatePlanAmortizationID and can be
        /// read through UpdatePlanAmortizationID.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdatePlan(string modelKey, Nullable<long> amortizationID)
        {
            _updatePlanModelKey = modelKey;
            _updatePlanAmortizationID = amortizationID;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The same construction as in Create, but with init action UpdatePlan and
                // perspective Default when _currentPerspective is null.
                this.Model = new AmortizationPlanEditModel(AmortizationPlanEditInitActionEnum.UpdatePlan, (this._currentPerspective.HasValue? (AmortizationPlanEditPerspectiveEnum)this._currentPerspective.Value : AmortizationPlanEditPerspectiveEnum.Default));
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessUpdatePlanBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AmortizationPlanEdit.UpdatePlan"))
            {
                if (ExecuteBeforeActionMetaAction("UpdatePlan"))
                {
                    result = UpdatePlanInternal();
                    ExecuteAfterActionMetaAction("UpdatePlan");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AmortizationPlanEdit.UpdatePlan", VIEW_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdatePlan");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(VIEW_NAME, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(VIEW_NAME, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Same steps as CreateInternal: load the model, stop on a redirect, otherwise build the
        /// elements and view actions and return the view.
        /// </summary>
        protected virtual ActionResult UpdatePlanInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected) 
            { 
                return new EmptyResult(); 
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(VIEW_NAME , Model);
        }

        /// <summary>
        /// Copies the modelKey stored by UpdatePlan into the model.
        /// </summary>
        protected virtual void ProcessUpdatePlanBoundArguments() 
        {
            Model.ModelKey.Value = _updatePlanModelKey;
        }

        /// <summary>
        /// Same link format as GetCreateHyperLink, with the UpdatePlan path in place of Create.
        /// </summary>
        protected virtual string GetUpdatePlanHyperLink()
        {
            var hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/AmortizationPlanEdit/UpdatePlan");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool firstParam = false;
            if (Model.ModelKey.HasValue)
            {
                hyperLink.Append((firstParam ? '?' : '&'));
                hyperLink.AppendFormat("ModelKey={0}", Model.ModelKey);
                firstParam = false;
            }
            return hyperLink.ToString();
        }

        #endregion

        /// <summary>
        /// Chooses the link builder by the model's init action. Any other init action, or a null
        /// model, returns null.
        /// </summary>
        protected override string GetHyperLink() 
        {
            string tmpHyperLink = null;
            if (Model != null)
            {
                switch(Model.InitAction)
                {
                    case AmortizationPlanEditInitActionEnum.Create:
                        tmpHyperLink = GetCreateHyperLink();
                        break;

                    case AmortizationPlanEditInitActionEnum.UpdatePlan:
                        tmpHyperLink = GetUpdatePlanHyperLink();
                        break;
                }

            }
            return tmpHyperLink;
        }

        /// <summary>
        /// Maps each perspective to a fixed page id string. A null model uses the same id as the
        /// Default perspective, and any other perspective returns null.
        /// </summary>
        protected override string GetPageId() 
        {
            string tmpPageId = null;
            if (Model != null)
            {
                switch(Model.CurrentPerspective)
                {
                    case AmortizationPlanEditPerspectiveEnum.Default:
                        tmpPageId = "10005925";
                        break;
                    case AmortizationPlanEditPerspectiveEnum.Create:
                        tmpPageId = "10005934";
                        break;
                }
            }
            else
            {
				tmpPageId = "10005925";
            }
            return tmpPageId;
        }

        /// <summary>
        /// Returns "tendering." followed by the page id of the same perspective. Unlike GetPageId,
        /// it returns null for a null model.
        /// </summary>
        protected override string GetPackageId() 
        {
            string tmpPackageId = null;
            if (Model != null)
            {
                switch(Model.CurrentPerspective)
                {
                    case AmortizationPlanEditPerspectiveEnum.Default:
                        tmpPackageId = "tendering.10005925";
                        break;
                    case AmortizationPlanEditPerspectiveEnum.Create:
                        tmpPackageId = "tendering.10005934";
                        break;
                }
            }
            return tmpPackageId;
        }







        #region "Controller Action Method - Cancel (BusinessLine.Tendering.AmortizationPlanEdit.btnCancel)"

        /// <summary>
        /// GET action behind the Cancel button. It runs the same credit and before-action gate as
        /// the other actions but does no model loading or validation.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AmortizationPlanEdit.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AmortizationPlanEdit.Cancel", VIEW_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(VIEW_NAME, Model);
                    }
                }
            
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(VIEW_NAME, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// This default rebuilds the elements and view actions and re-renders the current model; an
        /// override can return a different result.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            InitializeElements();
			InitializeViewActions();
            return View(VIEW_NAME, Model);
        }

        #endregion


        #region InitModelInternal Method

        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set, leaving the model as it is,
        /// including the page name.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
            InitAmortizationPlanEditModelResponseMessage _response = null;

            // The request carries the current user context, and FillInitModelRequestMessage adds
            // fields that depend on the init action before the call. The client is disposed as
            // soon as the response is received.
            using (var _client = new TenderingServiceClient())
            {
                InitAmortizationPlanEditModelRequestMessage _request = new InitAmortizationPlanEditModelRequestMessage(CurrentUserContext);
                FillInitModelRequestMessage(_request);
                _response = _client.InitAmortizationPlanEditModel(_request);
            }
            // FillModel runs after the client is disposed and works only on the response object.
            FillModel(_response);
          // The page name is looked up by ScreenCode, with the literal "Amortization Plan Edit"
          // passed alongside.
          Model.CurrentPageName= new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Amortization Plan Edit"));
            }
        }

        #endregion "initModel Method"
        
        #region FillModel Method
        /// <summary>
        /// Copies each response field into the model only when that field is non-null, so a null
        /// field leaves the current model value in place. Setting OriginalValue to the new value
        /// makes the loaded state the baseline of the model.
        /// </summary>
        protected virtual void FillModel(InitAmortizationPlanEditModelResponseMessage resp)
        {
            if (resp.CurrentAmortizationPlan != null)
            {
                // The adapter receives both the existing plan value and the response plan, so the
                // model's current plan is passed in along with the response data.
                Model.CurrentAmortizationPlan.Value = TenderingModelsAdapter.Transform(Model.CurrentAmortizationPlan.Value, resp.CurrentAmortizationPlan);
                Model.CurrentAmortizationPlan.OriginalValue = Model.CurrentAmortizationPlan.Value;

            }
            if (resp.ModelKey != null)
            {
                Model.ModelKey.Value = resp.ModelKey;
                Model.ModelKey.OriginalValue = Model.ModelKey.Value;

            }
            if (resp.UseAdvancePayment != null)
            {
                Model.UseAdvancePayment.Value = resp.UseAdvancePayment;
                Model.UseAdvancePayment.OriginalValue = Model.UseAdvancePayment.Value;

            }
            if (resp.UsePaymentPlan != null)
            {
                Model.UsePaymentPlan.Value = resp.UsePaymentPlan;
                Model.UsePaymentPlan.OriginalValue = Model.UsePaymentPlan.Value;

            }
            if (resp.AmortizationID != null)
            {
                Model.AmortizationID.Value = resp.AmortizationID;
                Model.AmortizationID.OriginalValue = Model.AmortizationID.Value;

            }

            // Runs last, so an override sees every field the response filled in.
            OnAfterFillModel();
        }
        #endregion "FillModel Method"

        #region FillInitModelRequestMessage Method

        /// <summary>
        /// Fills the request according to the model's init action. Create sends the request
        /// identifier stored by the Create action plus the action name "Create". Any other init
        /// action leaves the request unchanged.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitAmortizationPlanEditModelRequestMessage req)
        {
            if (Model.InitAction == AmortizationPlanEditInitActionEnum.Create)
            {
                req.RequestUniqueIdentifier = _createRequestUniqueIdentifier;
                req.ControllerInitActionName = AmortizationPlanEditInitActionEnum.Create.ToString();
            }
            // UpdatePlan sends only its action name "UpdatePlan"; neither the stored modelKey nor
            // the amortization id is added here.
            if (Model.InitAction == AmortizationPlanEditInitActionEnum.UpdatePlan)
            {
                req.ControllerInitActionName = AmortizationPlanEditInitActionEnum.UpdatePlan.ToString();
            }
        }
        #endregion "FillInitModelRequestMessage Method"

        #endregion

        #endregion "Functions and methods"
    }
}
