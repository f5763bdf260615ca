using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using StringValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode;
using Int64ValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode;
using Int32ValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode;
using Int16ValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode;
using DecimalValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode;
using DateTimeValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode;
using BooleanValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode;
using GuidValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.GuidValueNode;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// A context of 'ContractNoticeViewFinancialSettingsModel' virtual model entity as defined in model XML file.
    /// This model entity can be considered as a specific type of an abstract 'VirtualModelEntity' class which allows model diffusion into controllers, services and views.
    /// This model entity is generated, usually, the properties should not be changed via code, although it's possible.
    /// More information about 'VirtualModelEntity' model entity is available in model XML file.
    /// Any direct access to the properties should be treated carefully and must break no conventions we follow,
    /// especially if any property is a reference to another model and therefore is considered to be a 'part' of that other model.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeViewFinancialSettingsModelGenerated : MVCEntityModelBase
    {
        #region Private Fields

        private BooleanValueNode _isDefinePaymentPlanVisible;
        private BooleanValueNode _definePaymentPlan;
        private BooleanValueNode _advancePayments;
        private DecimalValueNode _advancePaymentsPercentage;
        private Int64ValueNode _repaymentPlanId;
        private BooleanValueNode _advancePayIndependentProperty;
        private BooleanValueNode _advancePayBankAccount;
        private BooleanValueNode _advancePayOtherCheck;
        private StringValueNode _advancePayOtherDescription;
        private StringValueNode _fiduciaryEntityCode;
        private StringValueNode _fiduciaryEntityAccountNumber;
        private StringValueNode _fiduciaryEntityNIT;
        private Int64ValueNode _fiduciaryEntityAttachmentId;
        private BooleanValueNode _warranties;
        private BooleanValueNode _seriousness;
        private BooleanValueNode _seriousnessPercentageCheck;
        private DecimalValueNode _seriousnessPercentage;
        private BooleanValueNode _seriousnessMinWagesCheck;
        private Int64ValueNode _seriousnessMinWages;
        private BooleanValueNode _compliance;
        private BooleanValueNode _warrantiesByLotsGroupsStages;
        private BooleanValueNode _seriousnessValueCheck;
        private DecimalValueNode _seriousnessValue;
        private BooleanValueNode _complianceInvestPercentageCheck;
        private BooleanValueNode _complianceInvestment;
        private DecimalValueNode _complianceInvestPercentage;
        private BooleanValueNode _complianceInvestValueCheck;
        private DecimalValueNode _complianceInvestValue;
        private BooleanValueNode _complianceRepayPercentageCheck;
        private DateTimeValueNode _complianceInvestStartDate;
        private DateTimeValueNode _complianceInvestEndDate;
        private BooleanValueNode _complianceRepayment;
        private DecimalValueNode _complianceRepayPercentage;
        private BooleanValueNode _complianceRepayValueCheck;
        private DecimalValueNode _complianceRepayValue;
        private DateTimeValueNode _complianceRepayStartDate;
        private DateTimeValueNode _complianceRepayEndDate;
        private BooleanValueNode _complianceContract;
        private BooleanValueNode _complianceContractPercentageCheck;
        private DecimalValueNode _complianceContractPercentage;
        private BooleanValueNode _complianceContractValueCheck;
        private DecimalValueNode _complianceContractValue;
        private DateTimeValueNode _complianceContractStartDate;
        private DateTimeValueNode _complianceContractEndDate;
        private BooleanValueNode _complianceWages;
        private BooleanValueNode _complianceWagesPercentageCheck;
        private DecimalValueNode _complianceWagesPercentage;
        private BooleanValueNode _complianceWagesValueCheck;
        private DecimalValueNode _complianceWagesValue;
        private DateTimeValueNode _complianceWagesStartDate;
        private DateTimeValueNode _complianceWagesEndDate;
        private BooleanValueNode _complianceWorksQuality;
        private BooleanValueNode _complianceWorksPercentageCheck;
        private DecimalValueNode _complianceWorksPercentage;
        private BooleanValueNode _complianceWorksValueCheck;
        private DecimalValueNode _complianceWorksValue;
        private DateTimeValueNode _complianceWorksStartDate;
        private DateTimeValueNode _complianceWorksEndDate;
        private BooleanValueNode _complianceServiceQuality;
        private BooleanValueNode _complianceServicePercentageCheck;
        private DecimalValueNode _complianceServicePercentage;
        private BooleanValueNode _complianceServiceValueCheck;
        private DecimalValueNode _complianceServiceValue;
        private DateTimeValueNode _complianceServiceStartDate;
        private DateTimeValueNode _complianceServiceEndDate;
        private BooleanValueNode _complianceGoodsQuality;
        private BooleanValueNode _complianceGoodsPercentageCheck;
        private DecimalValueNode _complianceGoodsPercentage;
        private BooleanValueNode _complianceGoodsValueCheck;
        private DecimalValueNode _complianceGoodsValue;
        private DateTimeValueNode _complianceGoodsStartDate;
        private DateTimeValueNode _complianceGoodsEndDate;
        private BooleanValueNode _complianceOther;
        private StringValueNode _complianceOtherDescription;
        private BooleanValueNode _complianceOtherPercentageCheck;
        private DecimalValueNode _complianceOtherPercentage;
        private BooleanValueNode _complianceOtherValueCheck;
        private DecimalValueNode _complianceOtherValue;
        private DateTimeValueNode _complianceOtherStartDate;
        private DateTimeValueNode _complianceOtherEndDate;
        private BooleanValueNode _civilLiability;
        private BooleanValueNode _civilLiabilityValueCheck;
        private DecimalValueNode _civilLiabilityValue;
        private BooleanValueNode _civilLiabilityPercentageCheck;
        private DecimalValueNode _civilLiabilityPercentage;
        private BooleanValueNode _civilLiabilityMinWagesCheck;
        private Int64ValueNode _civilLiabilityMinWages;
        private ContractNoticeViewAmortizationPlanModelValueNodeCollectionValueNode _contractNoticeViewAmortizationPlan;
        private BooleanValueNode _proofOfDeposit;
        private Int64ValueNode _proofOfDepositDocumentId;
        private DecimalValueNode _proofOfDepositWarrantyValue;
        private BooleanValueNode _proofOfDepositDocumentUploadInSalesContract;
        private SupplierWarrantiesModelValueNodeCollectionValueNode _supplierWarranties;
        private DateTimeValueNode _dueDateToDeliverWarranties;
        private DateTimeValueNode _warrantiesDeliveryDate;
        private Int64ValueNode _contractDetailFinancialSettingsId;
        private Int64ValueNode _contractNoticeFinancialSettingsId;

        #endregion

        #region Public Properties

        /// <summary>
        /// A property that references a 'IsDefinePaymentPlanVisible' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode IsDefinePaymentPlanVisible
        {
            get { return _isDefinePaymentPlanVisible; }
            protected set { _isDefinePaymentPlanVisible = value; }
        }

        /// <summary>
        /// A property that references a 'DefinePaymentPlan' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode DefinePaymentPlan
        {
            get { return _definePaymentPlan; }
            protected set { _definePaymentPlan = value; }
        }

        /// <summary>
        /// A property that references a 'AdvancePayments' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode AdvancePayments
        {
            get { return _advancePayments; }
            protected set { _advancePayments = value; }
        }

        /// <summary>
        /// A property that references a 'AdvancePaymentsPercentage' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode AdvancePaymentsPercentage
        {
            get { return _advancePaymentsPercentage; }
            protected set { _advancePaymentsPercentage = value; }
        }

        /// <summary>
        /// A property that references a 'RepaymentPlanId' value of type 'ValueNode&#xA;            &lt;Int64&gt;'.
        /// </summary>
        public virtual Int64ValueNode RepaymentPlanId
        {
            get { return _repaymentPlanId; }
            protected set { _repaymentPlanId = value; }
        }

        /// <summary>
        /// A property that references a 'AdvancePayIndependentProperty' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode AdvancePayIndependentProperty
        {
            get { return _advancePayIndependentProperty; }
            protected set { _advancePayIndependentProperty = value; }
        }

        /// <summary>
        /// A property that references a 'AdvancePayBankAccount' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode AdvancePayBankAccount
        {
            get { return _advancePayBankAccount; }
            protected set { _advancePayBankAccount = value; }
        }

        /// <summary>
        /// A property that references a 'AdvancePayOtherCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode AdvancePayOtherCheck
        {
            get { return _advancePayOtherCheck; }
            protected set { _advancePayOtherCheck = value; }
        }

        /// <summary>
        /// A property that references a 'AdvancePayOtherDescription' value of type 'ValueNode&#xA;            &lt;String&gt;'.
        /// </summary>
        public virtual StringValueNode AdvancePayOtherDescription
        {
            get { return _advancePayOtherDescription; }
            protected set { _advancePayOtherDescription = value; }
        }

        /// <summary>
        /// A property that references a 'FiduciaryEntityCode' value of type 'ValueNode&#xA;            &lt;String&gt;'.
        /// </summary>
        public virtual StringValueNode FiduciaryEntityCode
        {
            get { return _fiduciaryEntityCode; }
            protected set { _fiduciaryEntityCode = value; }
        }

        /// <summary>
        /// A property that references a 'FiduciaryEntityAccountNumber' value of type 'ValueNode&#xA;            &lt;String&gt;'.
        /// </summary>
        public virtual StringValueNode FiduciaryEntityAccountNumber
        {
            get { return _fiduciaryEntityAccountNumber; }
            protected set { _fiduciaryEntityAccountNumber = value; }
        }

        /// <summary>
        /// A property that references a 'FiduciaryEntityNIT' value of type 'ValueNode&#xA;            &lt;String&gt;'.
        /// </summary>
        public virtual StringValueNode FiduciaryEntityNIT
        {
            get { return _fiduciaryEntityNIT; }
            protected set { _fiduciaryEntityNIT = value; }
        }

        /// <summary>
        /// A property that references a 'FiduciaryEntityAttachmentId' value of type 'ValueNode&#xA;            &lt;Int64&gt;'.
        /// </summary>
        public virtual Int64ValueNode FiduciaryEntityAttachmentId
        {
            get { return _fiduciaryEntityAttachmentId; }
            protected set { _fiduciaryEntityAttachmentId = value; }
        }

        /// <summary>
        /// A property that references a 'Warranties' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode Warranties
        {
            get { return _warranties; }
            protected set { _warranties = value; }
        }

        /// <summary>
        /// A property that references a 'Seriousness' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode Seriousness
        {
            get { return _seriousness; }
            protected set { _seriousness = value; }
        }

        /// <summary>
        /// A property that references a 'SeriousnessPercentageCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode SeriousnessPercentageCheck
        {
            get { return _seriousnessPercentageCheck; }
            protected set { _seriousnessPercentageCheck = value; }
        }

        /// <summary>
        /// A property that references a 'SeriousnessPercentage' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode SeriousnessPercentage
        {
            get { return _seriousnessPercentage; }
            protected set { _seriousnessPercentage = value; }
        }

        /// <summary>
        /// A property that references a 'SeriousnessMinWagesCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode SeriousnessMinWagesCheck
        {
            get { return _seriousnessMinWagesCheck; }
            protected set { _seriousnessMinWagesCheck = value; }
        }

        /// <summary>
        /// A property that references a 'SeriousnessMinWages' value of type 'ValueNode&#xA;            &lt;Int64&gt;'.
        /// </summary>
        public virtual Int64ValueNode SeriousnessMinWages
        {
            get { return _seriousnessMinWages; }
            protected set { _seriousnessMinWages = value; }
        }

        /// <summary>
        /// A property that references a 'Compliance' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode Compliance
        {
            get { return _compliance; }
            protected set { _compliance = value; }
        }

        /// <summary>
        /// A property that references a 'WarrantiesByLotsGroupsStages' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode WarrantiesByLotsGroupsStages
        {
            get { return _warrantiesByLotsGroupsStages; }
            protected set { _warrantiesByLotsGroupsStages = value; }
        }

        /// <summary>
        /// A property that references a 'SeriousnessValueCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode SeriousnessValueCheck
        {
            get { return _seriousnessValueCheck; }
            protected set { _seriousnessValueCheck = value; }
        }

        /// <summary>
        /// A property that references a 'SeriousnessValue' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode SeriousnessValue
        {
            get { return _seriousnessValue; }
            protected set { _seriousnessValue = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceInvestPercentageCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceInvestPercentageCheck
        {
            get { return _complianceInvestPercentageCheck; }
            protected set { _complianceInvestPercentageCheck = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceInvestment' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceInvestment
        {
            get { return _complianceInvestment; }
            protected set { _complianceInvestment = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceInvestPercentage' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode ComplianceInvestPercentage
        {
            get { return _complianceInvestPercentage; }
            protected set { _complianceInvestPercentage = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceInvestValueCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceInvestValueCheck
        {
            get { return _complianceInvestValueCheck; }
            protected set { _complianceInvestValueCheck = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceInvestValue' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode ComplianceInvestValue
        {
            get { return _complianceInvestValue; }
            protected set { _complianceInvestValue = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceRepayPercentageCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceRepayPercentageCheck
        {
            get { return _complianceRepayPercentageCheck; }
            protected set { _complianceRepayPercentageCheck = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceInvestStartDate' value of type 'ValueNode&#xA;            &lt;DateTime&gt;'.
        /// </summary>
        public virtual DateTimeValueNode ComplianceInvestStartDate
        {
            get { return _complianceInvestStartDate; }
            protected set { _complianceInvestStartDate = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceInvestEndDate' value of type 'ValueNode&#xA;            &lt;DateTime&gt;'.
        /// </summary>
        public virtual DateTimeValueNode ComplianceInvestEndDate
        {
            get { return _complianceInvestEndDate; }
            protected set { _complianceInvestEndDate = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceRepayment' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceRepayment
        {
            get { return _complianceRepayment; }
            protected set { _complianceRepayment = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceRepayPercentage' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode ComplianceRepayPercentage
        {
            get { return _complianceRepayPercentage; }
            protected set { _complianceRepayPercentage = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceRepayValueCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceRepayValueCheck
        {
            get { return _complianceRepayValueCheck; }
            protected set { _complianceRepayValueCheck = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceRepayValue' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode ComplianceRepayValue
        {
            get { return _complianceRepayValue; }
            protected set { _complianceRepayValue = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceRepayStartDate' value of type 'ValueNode&#xA;            &lt;DateTime&gt;'.
        /// </summary>
        public virtual DateTimeValueNode ComplianceRepayStartDate
        {
            get { return _complianceRepayStartDate; }
            protected set { _complianceRepayStartDate = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceRepayEndDate' value of type 'ValueNode&#xA;            &lt;DateTime&gt;'.
        /// </summary>
        public virtual DateTimeValueNode ComplianceRepayEndDate
        {
            get { return _complianceRepayEndDate; }
            protected set { _complianceRepayEndDate = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceContract' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceContract
        {
            get { return _complianceContract; }
            protected set { _complianceContract = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceContractPercentageCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceContractPercentageCheck
        {
            get { return _complianceContractPercentageCheck; }
            protected set { _complianceContractPercentageCheck = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceContractPercentage' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode ComplianceContractPercentage
        {
            get { return _complianceContractPercentage; }
            protected set { _complianceContractPercentage = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceContractValueCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceContractValueCheck
        {
            get { return _complianceContractValueCheck; }
            protected set { _complianceContractValueCheck = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceContractValue' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode ComplianceContractValue
        {
            get { return _complianceContractValue; }
            protected set { _complianceContractValue = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceContractStartDate' value of type 'ValueNode&#xA;            &lt;DateTime&gt;'.
        /// </summary>
        public virtual DateTimeValueNode ComplianceContractStartDate
        {
            get { return _complianceContractStartDate; }
            protected set { _complianceContractStartDate = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceContractEndDate' value of type 'ValueNode&#xA;            &lt;DateTime&gt;'.
        /// </summary>
        public virtual DateTimeValueNode ComplianceContractEndDate
        {
            get { return _complianceContractEndDate; }
            protected set { _complianceContractEndDate = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceWages' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceWages
        {
            get { return _complianceWages; }
            protected set { _complianceWages = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceWagesPercentageCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceWagesPercentageCheck
        {
            get { return _complianceWagesPercentageCheck; }
            protected set { _complianceWagesPercentageCheck = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceWagesPercentage' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode ComplianceWagesPercentage
        {
            get { return _complianceWagesPercentage; }
            protected set { _complianceWagesPercentage = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceWagesValueCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceWagesValueCheck
        {
            get { return _complianceWagesValueCheck; }
            protected set { _complianceWagesValueCheck = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceWagesValue' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode ComplianceWagesValue
        {
            get { return _complianceWagesValue; }
            protected set { _complianceWagesValue = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceWagesStartDate' value of type 'ValueNode&#xA;            &lt;DateTime&gt;'.
        /// </summary>
        public virtual DateTimeValueNode ComplianceWagesStartDate
        {
            get { return _complianceWagesStartDate; }
            protected set { _complianceWagesStartDate = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceWagesEndDate' value of type 'ValueNode&#xA;            &lt;DateTime&gt;'.
        /// </summary>
        public virtual DateTimeValueNode ComplianceWagesEndDate
        {
            get { return _complianceWagesEndDate; }
            protected set { _complianceWagesEndDate = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceWorksQuality' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceWorksQuality
        {
            get { return _complianceWorksQuality; }
            protected set { _complianceWorksQuality = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceWorksPercentageCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceWorksPercentageCheck
        {
            get { return _complianceWorksPercentageCheck; }
            protected set { _complianceWorksPercentageCheck = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceWorksPercentage' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode ComplianceWorksPercentage
        {
            get { return _complianceWorksPercentage; }
            protected set { _complianceWorksPercentage = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceWorksValueCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceWorksValueCheck
        {
            get { return _complianceWorksValueCheck; }
            protected set { _complianceWorksValueCheck = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceWorksValue' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode ComplianceWorksValue
        {
            get { return _complianceWorksValue; }
            protected set { _complianceWorksValue = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceWorksStartDate' value of type 'ValueNode&#xA;            &lt;DateTime&gt;'.
        /// </summary>
        public virtual DateTimeValueNode ComplianceWorksStartDate
        {
            get { return _complianceWorksStartDate; }
            protected set { _complianceWorksStartDate = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceWorksEndDate' value of type 'ValueNode&#xA;            &lt;DateTime&gt;'.
        /// </summary>
        public virtual DateTimeValueNode ComplianceWorksEndDate
        {
            get { return _complianceWorksEndDate; }
            protected set { _complianceWorksEndDate = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceServiceQuality' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceServiceQuality
        {
            get { return _complianceServiceQuality; }
            protected set { _complianceServiceQuality = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceServicePercentageCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceServicePercentageCheck
        {
            get { return _complianceServicePercentageCheck; }
            protected set { _complianceServicePercentageCheck = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceServicePercentage' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode ComplianceServicePercentage
        {
            get { return _complianceServicePercentage; }
            protected set { _complianceServicePercentage = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceServiceValueCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceServiceValueCheck
        {
            get { return _complianceServiceValueCheck; }
            protected set { _complianceServiceValueCheck = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceServiceValue' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode ComplianceServiceValue
        {
            get { return _complianceServiceValue; }
            protected set { _complianceServiceValue = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceServiceStartDate' value of type 'ValueNode&#xA;            &lt;DateTime&gt;'.
        /// </summary>
        public virtual DateTimeValueNode ComplianceServiceStartDate
        {
            get { return _complianceServiceStartDate; }
            protected set { _complianceServiceStartDate = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceServiceEndDate' value of type 'ValueNode&#xA;            &lt;DateTime&gt;'.
        /// </summary>
        public virtual DateTimeValueNode ComplianceServiceEndDate
        {
            get { return _complianceServiceEndDate; }
            protected set { _complianceServiceEndDate = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceGoodsQuality' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceGoodsQuality
        {
            get { return _complianceGoodsQuality; }
            protected set { _complianceGoodsQuality = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceGoodsPercentageCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceGoodsPercentageCheck
        {
            get { return _complianceGoodsPercentageCheck; }
            protected set { _complianceGoodsPercentageCheck = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceGoodsPercentage' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode ComplianceGoodsPercentage
        {
            get { return _complianceGoodsPercentage; }
            protected set { _complianceGoodsPercentage = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceGoodsValueCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceGoodsValueCheck
        {
            get { return _complianceGoodsValueCheck; }
            protected set { _complianceGoodsValueCheck = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceGoodsValue' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode ComplianceGoodsValue
        {
            get { return _complianceGoodsValue; }
            protected set { _complianceGoodsValue = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceGoodsStartDate' value of type 'ValueNode&#xA;            &lt;DateTime&gt;'.
        /// </summary>
        public virtual DateTimeValueNode ComplianceGoodsStartDate
        {
            get { return _complianceGoodsStartDate; }
            protected set { _complianceGoodsStartDate = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceGoodsEndDate' value of type 'ValueNode&#xA;            &lt;DateTime&gt;'.
        /// </summary>
        public virtual DateTimeValueNode ComplianceGoodsEndDate
        {
            get { return _complianceGoodsEndDate; }
            protected set { _complianceGoodsEndDate = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceOther' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceOther
        {
            get { return _complianceOther; }
            protected set { _complianceOther = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceOtherDescription' value of type 'ValueNode&#xA;            &lt;String&gt;'.
        /// </summary>
        public virtual StringValueNode ComplianceOtherDescription
        {
            get { return _complianceOtherDescription; }
            protected set { _complianceOtherDescription = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceOtherPercentageCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceOtherPercentageCheck
        {
            get { return _complianceOtherPercentageCheck; }
            protected set { _complianceOtherPercentageCheck = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceOtherPercentage' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode ComplianceOtherPercentage
        {
            get { return _complianceOtherPercentage; }
            protected set { _complianceOtherPercentage = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceOtherValueCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ComplianceOtherValueCheck
        {
            get { return _complianceOtherValueCheck; }
            protected set { _complianceOtherValueCheck = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceOtherValue' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode ComplianceOtherValue
        {
            get { return _complianceOtherValue; }
            protected set { _complianceOtherValue = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceOtherStartDate' value of type 'ValueNode&#xA;            &lt;DateTime&gt;'.
        /// </summary>
        public virtual DateTimeValueNode ComplianceOtherStartDate
        {
            get { return _complianceOtherStartDate; }
            protected set { _complianceOtherStartDate = value; }
        }

        /// <summary>
        /// A property that references a 'ComplianceOtherEndDate' value of type 'ValueNode&#xA;            &lt;DateTime&gt;'.
        /// </summary>
        public virtual DateTimeValueNode ComplianceOtherEndDate
        {
            get { return _complianceOtherEndDate; }
            protected set { _complianceOtherEndDate = value; }
        }

        /// <summary>
        /// A property that references a 'CivilLiability' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode CivilLiability
        {
            get { return _civilLiability; }
            protected set { _civilLiability = value; }
        }

        /// <summary>
        /// A property that references a 'CivilLiabilityValueCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode CivilLiabilityValueCheck
        {
            get { return _civilLiabilityValueCheck; }
            protected set { _civilLiabilityValueCheck = value; }
        }

        /// <summary>
        /// A property that references a 'CivilLiabilityValue' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode CivilLiabilityValue
        {
            get { return _civilLiabilityValue; }
            protected set { _civilLiabilityValue = value; }
        }

        /// <summary>
        /// A property that references a 'CivilLiabilityPercentageCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode CivilLiabilityPercentageCheck
        {
            get { return _civilLiabilityPercentageCheck; }
            protected set { _civilLiabilityPercentageCheck = value; }
        }

        /// <summary>
        /// A property that references a 'CivilLiabilityPercentage' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode CivilLiabilityPercentage
        {
            get { return _civilLiabilityPercentage; }
            protected set { _civilLiabilityPercentage = value; }
        }

        /// <summary>
        /// A property that references a 'CivilLiabilityMinWagesCheck' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode CivilLiabilityMinWagesCheck
        {
            get { return _civilLiabilityMinWagesCheck; }
            protected set { _civilLiabilityMinWagesCheck = value; }
        }

        /// <summary>
        /// A property that references a 'CivilLiabilityMinWages' value of type 'ValueNode&#xA;            &lt;Int64&gt;'.
        /// </summary>
        public virtual Int64ValueNode CivilLiabilityMinWages
        {
            get { return _civilLiabilityMinWages; }
            protected set { _civilLiabilityMinWages = value; }
        }

        /// <summary>
        /// A property that references a 'ContractNoticeViewAmortizationPlan' value of type 'ValueNodeBase&lt;                                ContractNoticeViewAmortizationPlanModel&gt;'.
        /// </summary>
        public virtual ContractNoticeViewAmortizationPlanModelValueNodeCollectionValueNode ContractNoticeViewAmortizationPlan
        {
            get { return _contractNoticeViewAmortizationPlan; }
            protected set
            {
                // Reference comparison. Assigning the same collection again is a no-op, so the
                // handlers are never attached twice. A double attach would run each add or remove
                // callback two times.
                if (_contractNoticeViewAmortizationPlan != value)
                {
                    // On first assignment the field is null, so there is nothing to detach. The
                    // null check also lets the setter accept null to clear the collection.
                    if (_contractNoticeViewAmortizationPlan != null)
                    {
                        // Unsubscribing from events...
                        _contractNoticeViewAmortizationPlan.AddedValueItem -= ContractNoticeViewAmortizationPlanOnAddedValueItem;
                        _contractNoticeViewAmortizationPlan.RemovedValueItem -= ContractNoticeViewAmortizationPlanOnRemovedValueItem;
                    }

                    // The order matters: detach old, store new, attach new. The handlers must only
                    // ever be attached to the collection currently held in the field.
                    _contractNoticeViewAmortizationPlan = value;

                    // When the new value is null, no handlers are attached. Items added later to
                    // some other collection are then not linked to this model.
                    if (_contractNoticeViewAmortizationPlan != null)
                    {
                        // Subscribing to events...
                        _contractNoticeViewAmortizationPlan.AddedValueItem += ContractNoticeViewAmortizationPlanOnAddedValueItem;
                        _contractNoticeViewAmortizationPlan.RemovedValueItem += ContractNoticeViewAmortizationPlanOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// Runs once for each item removed from the amortization plan collection. It is attached
        /// only while that collection is the one held by the property.
        /// </summary>
        private void ContractNoticeViewAmortizationPlanOnRemovedValueItem(ContractNoticeViewAmortizationPlanModelValueNode childNode)
        {
            // An item removed from the amortization plan has its back-reference to this settings
            // model cleared to null. It then no longer points at a parent it was taken out of.
            childNode.Value.ContractNoticeViewFinancialSettingsContractNoticeViewAmortizationPlanId.Value = null;
        }

        /// <summary>
        /// Runs once for each item added to the amortization plan collection. The child must
        /// already carry a non-null Value, because its parent id node is written without a check.
        /// </summary>
        private void  ContractNoticeViewAmortizationPlanOnAddedValueItem(ContractNoticeViewAmortizationPlanModelValueNode childNode)
        {
            // An item added to the amortization plan takes this model's current Id as its parent
            // key. If Id changes after items are added, those items keep the old value, because
            // nothing re-runs this handler.
            childNode.Value.ContractNoticeViewFinancialSettingsContractNoticeViewAmortizationPlanId.Value = Id.Value;
        }


        /// <summary>
        /// A property that references a 'ProofOfDeposit' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ProofOfDeposit
        {
            get { return _proofOfDeposit; }
            protected set { _proofOfDeposit = value; }
        }

        /// <summary>
        /// A property that references a 'ProofOfDepositDocumentId' value of type 'ValueNode&#xA;            &lt;Int64&gt;'.
        /// </summary>
        public virtual Int64ValueNode ProofOfDepositDocumentId
        {
            get { return _proofOfDepositDocumentId; }
            protected set { _proofOfDepositDocumentId = value; }
        }

        /// <summary>
        /// A property that references a 'ProofOfDepositWarrantyValue' value of type 'ValueNode&#xA;            &lt;Decimal&gt;'.
        /// </summary>
        public virtual DecimalValueNode ProofOfDepositWarrantyValue
        {
            get { return _proofOfDepositWarrantyValue; }
            protected set { _proofOfDepositWarrantyValue = value; }
        }

        /// <summary>
        /// A property that references a 'ProofOfDepositDocumentUploadInSalesContract' value of type 'ValueNode&#xA;            &lt;Boolean&gt;'.
        /// </summary>
        public virtual BooleanValueNode ProofOfDepositDocumentUploadInSalesContract
        {
            get { return _proofOfDepositDocumentUploadInSalesContract; }
            protected set { _proofOfDepositDocumentUploadInSalesContract = value; }
        }

        /// <summary>
        /// A property that references a 'SupplierWarranties' value of type 'ValueNodeBase&lt;                                SupplierWarrantiesModel&gt;'.
        /// </summary>
        public virtual SupplierWarrantiesModelValueNodeCollectionValueNode SupplierWarranties
        {
            get { return _supplierWarranties; }
            protected set
            {
                // Same rule as the amortization plan setter: reassigning the same collection
                // instance changes nothing. Handlers stay attached exactly once.
                if (_supplierWarranties != value)
                {
                    if (_supplierWarranties != null)
                    {
                        // Unsubscribing from events...
                        _supplierWarranties.AddedValueItem -= SupplierWarrantiesOnAddedValueItem;
                        // Detach from the old supplier warranties collection before replacing it.
                        // This stops it from rewriting parent ids of items that no longer belong
                        // to this model.
                        _supplierWarranties.RemovedValueItem -= SupplierWarrantiesOnRemovedValueItem;
                    }

                    // Store first, then subscribe. The handlers must follow the collection
                    // currently in the field.
                    _supplierWarranties = value;

                    // A null collection is accepted and gets no handlers.
                    if (_supplierWarranties != null)
                    {
                        // Subscribing to events...
                        _supplierWarranties.AddedValueItem += SupplierWarrantiesOnAddedValueItem;
                        _supplierWarranties.RemovedValueItem += SupplierWarrantiesOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// Called once for each warranty item removed while this collection is attached.
        /// </summary>
        private void SupplierWarrantiesOnRemovedValueItem(SupplierWarrantiesModelValueNode childNode)
        {
            // A warranty removed from the collection has its link to this settings model set to
            // null.
            childNode.Value.ContractNoticeViewFinancialSettingsSupplierWarrantiesId.Value = null;
        }

        /// <summary>
        /// Called once for each warranty item added while this collection is attached. The item's
        /// Value must be non-null.
        /// </summary>
        private void  SupplierWarrantiesOnAddedValueItem(SupplierWarrantiesModelValueNode childNode)
        {
            // A newly added warranty is stamped with this model's current Id. It keeps that value
            // even if Id is later replaced, for example when a clone is marked as new.
            childNode.Value.ContractNoticeViewFinancialSettingsSupplierWarrantiesId.Value = Id.Value;
        }


        /// <summary>
        /// A property that references a 'DueDateToDeliverWarranties' value of type 'ValueNode&#xA;            &lt;DateTime&gt;'.
        /// </summary>
        public virtual DateTimeValueNode DueDateToDeliverWarranties
        {
            get { return _dueDateToDeliverWarranties; }
            protected set { _dueDateToDeliverWarranties = value; }
        }

        /// <summary>
        /// A property that references a 'WarrantiesDeliveryDate' value of type 'ValueNode&#xA;            &lt;DateTime&gt;'.
        /// </summary>
        public virtual DateTimeValueNode WarrantiesDeliveryDate
        {
            get { return _warrantiesDeliveryDate; }
            protected set { _warrantiesDeliveryDate = value; }
        }

        /// <summary>
        /// A property that references a 'ContractDetailFinancialSettingsId' value of type 'ValueNode&#xA;            &lt;Int64&gt;'.
        /// </summary>
        public virtual Int64ValueNode ContractDetailFinancialSettingsId
        {
            get { return _contractDetailFinancialSettingsId; }
            protected set { _contractDetailFinancialSettingsId = value; }
        }

        /// <summary>
        /// A property that references a 'ContractNoticeFinancialSettingsId' value of type 'ValueNode&#xA;            &lt;Int64&gt;'.
        /// </summary>
        public virtual Int64ValueNode ContractNoticeFinancialSettingsId
        {
            get { return _contractNoticeFinancialSettingsId; }
            protected set { _contractNoticeFinancialSettingsId = value; }
        }

        /// <summary>
        /// This property indicates whether this model is dirty or not.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The model is dirty when the base or any single child node is dirty. The first
                // dirty node ends the check. Every field listed here must be non-null. A property
                // setter that stores null, which the two collection setters allow, would make this
                // getter throw. A new field added to the model must also be added here, or its
                // edits will not mark the model dirty.
                if (base.IsDirty
                || _isDefinePaymentPlanVisible.IsDirty
		        || _definePaymentPlan.IsDirty
		        || _advancePayments.IsDirty
		        || _advancePaymentsPercentage.IsDirty
		        || _repaymentPlanId.IsDirty
		        || _advancePayIndependentProperty.IsDirty
		        || _advancePayBankAccount.IsDirty
		        || _advancePayOtherCheck.IsDirty
		        || _advancePayOtherDescription.IsDirty
		        || _fiduciaryEntityCode.IsDirty
		        || _fiduciaryEntityAccountNumber.IsDirty
		        || _fiduciaryEntityNIT.IsDirty
		        || _fiduciaryEntityAttachmentId.IsDirty
		        || _warranties.IsDirty
		        || _seriousness.IsDirty
		        || _seriousnessPercentageCheck.IsDirty
		        || _seriousnessPercentage.IsDirty
		        || _seriousnessMinWagesCheck.IsDirty
		        || _seriousnessMinWages.IsDirty
		        || _compliance.IsDirty
		        || _warrantiesByLotsGroupsStages.IsDirty
		        || _seriousnessValueCheck.IsDirty
		        || _seriousnessValue.IsDirty
		        || _complianceInvestPercentageCheck.IsDirty
		        || _complianceInvestment.IsDirty
		        || _complianceInvestPercentage.IsDirty
		        || _complianceInvestValueCheck.IsDirty
		        || _complianceInvestValue.IsDirty
		        || _complianceRepayPercentageCheck.IsDirty
		        || _complianceInvestStartDate.IsDirty
		        || _complianceInvestEndDate.IsDirty
		        || _complianceRepayment.IsDirty
		        || _complianceRepayPercentage.IsDirty
		        || _complianceRepayValueCheck.IsDirty
		        || _complianceRepayValue.IsDirty
		        || _complianceRepayStartDate.IsDirty
		        || _complianceRepayEndDate.IsDirty
		        || _complianceContract.IsDirty
		        || _complianceContractPercentageCheck.IsDirty
		        || _complianceContractPercentage.IsDirty
		        || _complianceContractValueCheck.IsDirty
		        || _complianceContractValue.IsDirty
		        || _complianceContractStartDate.IsDirty
		        || _complianceContractEndDate.IsDirty
		        || _complianceWages.IsDirty
		        || _complianceWagesPercentageCheck.IsDirty
		        || _complianceWagesPercentage.IsDirty
		        || _complianceWagesValueCheck.IsDirty
		        || _complianceWagesValue.IsDirty
		        || _complianceWagesStartDate.IsDirty
		        || _complianceWagesEndDate.IsDirty
		        || _complianceWorksQuality.IsDirty
		        || _complianceWorksPercentageCheck.IsDirty
		        || _complianceWorksPercentage.IsDirty
		        || _complianceWorksValueCheck.IsDirty
		        || _complianceWorksValue.IsDirty
		        || _complianceWorksStartDate.IsDirty
		        || _complianceWorksEndDate.IsDirty
		        || _complianceServiceQuality.IsDirty
		        || _complianceServicePercentageCheck.IsDirty
		        || _complianceServicePercentage.IsDirty
		        || _complianceServiceValueCheck.IsDirty
		        || _complianceServiceValue.IsDirty
		        || _complianceServiceStartDate.IsDirty
		        || _complianceServiceEndDate.IsDirty
		        || _complianceGoodsQuality.IsDirty
		        || _complianceGoodsPercentageCheck.IsDirty
		        || _complianceGoodsPercentage.IsDirty
		        || _complianceGoodsValueCheck.IsDirty
		        || _complianceGoodsValue.IsDirty
		        || _complianceGoodsStartDate.IsDirty
		        || _complianceGoodsEndDate.IsDirty
		        || _complianceOther.IsDirty
		        || _complianceOtherDescription.IsDirty
		        || _complianceOtherPercentageCheck.IsDirty
		        || _complianceOtherPercentage.IsDirty
		        || _complianceOtherValueCheck.IsDirty
		        || _complianceOtherValue.IsDirty
		        || _complianceOtherStartDate.IsDirty
		        || _complianceOtherEndDate.IsDirty
		        || _civilLiability.IsDirty
		        || _civilLiabilityValueCheck.IsDirty
		        || _civilLiabilityValue.IsDirty
		        || _civilLiabilityPercentageCheck.IsDirty
		        || _civilLiabilityPercentage.IsDirty
		        || _civilLiabilityMinWagesCheck.IsDirty
		        || _civilLiabilityMinWages.IsDirty
		        || _contractNoticeViewAmortizationPlan.IsDirty
		        || _proofOfDeposit.IsDirty
		        || _proofOfDepositDocumentId.IsDirty
		        || _proofOfDepositWarrantyValue.IsDirty
		        || _proofOfDepositDocumentUploadInSalesContract.IsDirty
		        || _supplierWarranties.IsDirty
		        || _dueDateToDeliverWarranties.IsDirty
		        || _warrantiesDeliveryDate.IsDirty
		        || _contractDetailFinancialSettingsId.IsDirty
		        || _contractNoticeFinancialSettingsId.IsDirty
)
                {
                    return true;
                }
                return false;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// A constructor for the generated base of 'ContractNoticeViewFinancialSettingsModel' entity.
        /// The constructor can be used to initialize 'readonly fields' of the 'generated class' in case there are any.
	    /// This constructor will, also, create instances of underlaying nodes and their values, if any.
        /// </summary>
        public ContractNoticeViewFinancialSettingsModelGenerated()
        {
            // Creating child nodes...
            IsDefinePaymentPlanVisible = new BooleanValueNode();
            // Each node is created and then registered as a child right away. The base class then
            // knows every node the model owns. Keep each pair together when adding a field.
            AddChildNode(IsDefinePaymentPlanVisible);
            DefinePaymentPlan = new BooleanValueNode();
            AddChildNode(DefinePaymentPlan);
            AdvancePayments = new BooleanValueNode();
            AddChildNode(AdvancePayments);
            AdvancePaymentsPercentage = new DecimalValueNode();
            AddChildNode(AdvancePaymentsPercentage);
            RepaymentPlanId = new Int64ValueNode();
            AddChildNode(RepaymentPlanId);
            AdvancePayIndependentProperty = new BooleanValueNode();
            AddChildNode(AdvancePayIndependentProperty);
            AdvancePayBankAccount = new BooleanValueNode();
            AddChildNode(AdvancePayBankAccount);
            AdvancePayOtherCheck = new BooleanValueNode();
            AddChildNode(AdvancePayOtherCheck);
            AdvancePayOtherDescription = new StringValueNode();
            AddChildNode(AdvancePayOtherDescription);
            FiduciaryEntityCode = new StringValueNode();
            AddChildNode(FiduciaryEntityCode);
            FiduciaryEntityAccountNumber = new StringValueNode();
            AddChildNode(FiduciaryEntityAccountNumber);
            FiduciaryEntityNIT = new StringValueNode();
            AddChildNode(FiduciaryEntityNIT);
            FiduciaryEntityAttachmentId = new Int64ValueNode();
            AddChildNode(FiduciaryEntityAttachmentId);
            Warranties = new BooleanValueNode();
            AddChildNode(Warranties);
            Seriousness = new BooleanValueNode();
            AddChildNode(Seriousness);
            SeriousnessPercentageCheck = new BooleanValueNode();
            AddChildNode(SeriousnessPercentageCheck);
            SeriousnessPercentage = new DecimalValueNode();
            AddChildNode(SeriousnessPercentage);
            SeriousnessMinWagesCheck = new BooleanValueNode();
            AddChildNode(SeriousnessMinWagesCheck);
            SeriousnessMinWages = new Int64ValueNode();
            AddChildNode(SeriousnessMinWages);
            Compliance = new BooleanValueNode();
            AddChildNode(Compliance);
            WarrantiesByLotsGroupsStages = new BooleanValueNode();
            AddChildNode(WarrantiesByLotsGroupsStages);
            SeriousnessValueCheck = new BooleanValueNode();
            AddChildNode(SeriousnessValueCheck);
            SeriousnessValue = new DecimalValueNode();
            AddChildNode(SeriousnessValue);
            ComplianceInvestPercentageCheck = new BooleanValueNode();
            AddChildNode(ComplianceInvestPercentageCheck);
            ComplianceInvestment = new BooleanValueNode();
            AddChildNode(ComplianceInvestment);
            ComplianceInvestPercentage = new DecimalValueNode();
            AddChildNode(ComplianceInvestPercentage);
            ComplianceInvestValueCheck = new BooleanValueNode();
            AddChildNode(ComplianceInvestValueCheck);
            ComplianceInvestValue = new DecimalValueNode();
            AddChildNode(ComplianceInvestValue);
            ComplianceRepayPercentageCheck = new BooleanValueNode();
            AddChildNode(ComplianceRepayPercentageCheck);
            ComplianceInvestStartDate = new DateTimeValueNode();
            AddChildNode(ComplianceInvestStartDate);
            ComplianceInvestEndDate = new DateTimeValueNode();
            AddChildNode(ComplianceInvestEndDate);
            ComplianceRepayment = new BooleanValueNode();
            AddChildNode(ComplianceRepayment);
            ComplianceRepayPercentage = new DecimalValueNode();
            AddChildNode(ComplianceRepayPercentage);
            ComplianceRepayValueCheck = new BooleanValueNode();
            AddChildNode(ComplianceRepayValueCheck);
            ComplianceRepayValue = new DecimalValueNode();
            AddChildNode(ComplianceRepayValue);
            ComplianceRepayStartDate = new DateTimeValueNode();
            AddChildNode(ComplianceRepayStartDate);
            ComplianceRepayEndDate = new DateTimeValueNode();
            AddChildNode(ComplianceRepayEndDate);
            ComplianceContract = new BooleanValueNode();
            AddChildNode(ComplianceContract);
            ComplianceContractPercentageCheck = new BooleanValueNode();
            AddChildNode(ComplianceContractPercentageCheck);
            ComplianceContractPercentage = new DecimalValueNode();
            AddChildNode(ComplianceContractPercentage);
            ComplianceContractValueCheck = new BooleanValueNode();
            AddChildNode(ComplianceContractValueCheck);
            ComplianceContractValue = new DecimalValueNode();
            AddChildNode(ComplianceContractValue);
            ComplianceContractStartDate = new DateTimeValueNode();
            AddChildNode(ComplianceContractStartDate);
            ComplianceContractEndDate = new DateTimeValueNode();
            AddChildNode(ComplianceContractEndDate);
            ComplianceWages = new BooleanValueNode();
            AddChildNode(ComplianceWages);
            ComplianceWagesPercentageCheck = new BooleanValueNode();
            AddChildNode(ComplianceWagesPercentageCheck);
            ComplianceWagesPercentage = new DecimalValueNode();
            AddChildNode(ComplianceWagesPercentage);
            ComplianceWagesValueCheck = new BooleanValueNode();
            AddChildNode(ComplianceWagesValueCheck);
            ComplianceWagesValue = new DecimalValueNode();
            AddChildNode(ComplianceWagesValue);
            ComplianceWagesStartDate = new DateTimeValueNode();
            AddChildNode(ComplianceWagesStartDate);
            ComplianceWagesEndDate = new DateTimeValueNode();
            AddChildNode(ComplianceWagesEndDate);
            ComplianceWorksQuality = new BooleanValueNode();
            AddChildNode(ComplianceWorksQuality);
            ComplianceWorksPercentageCheck = new BooleanValueNode();
            AddChildNode(ComplianceWorksPercentageCheck);
            ComplianceWorksPercentage = new DecimalValueNode();
            AddChildNode(ComplianceWorksPercentage);
            ComplianceWorksValueCheck = new BooleanValueNode();
            AddChildNode(ComplianceWorksValueCheck);
            ComplianceWorksValue = new DecimalValueNode();
            AddChildNode(ComplianceWorksValue);
            ComplianceWorksStartDate = new DateTimeValueNode();
            AddChildNode(ComplianceWorksStartDate);
            ComplianceWorksEndDate = new DateTimeValueNode();
            AddChildNode(ComplianceWorksEndDate);
            ComplianceServiceQuality = new BooleanValueNode();
            AddChildNode(ComplianceServiceQuality);
            ComplianceServicePercentageCheck = new BooleanValueNode();
            AddChildNode(ComplianceServicePercentageCheck);
            ComplianceServicePercentage = new DecimalValueNode();
            AddChildNode(ComplianceServicePercentage);
            ComplianceServiceValueCheck = new BooleanValueNode();
            AddChildNode(ComplianceServiceValueCheck);
            ComplianceServiceValue = new DecimalValueNode();
            AddChildNode(ComplianceServiceValue);
            ComplianceServiceStartDate = new DateTimeValueNode();
            AddChildNode(ComplianceServiceStartDate);
            ComplianceServiceEndDate = new DateTimeValueNode();
            AddChildNode(ComplianceServiceEndDate);
            ComplianceGoodsQuality = new BooleanValueNode();
            AddChildNode(ComplianceGoodsQuality);
            ComplianceGoodsPercentageCheck = new BooleanValueNode();
            AddChildNode(ComplianceGoodsPercentageCheck);
            ComplianceGoodsPercentage = new DecimalValueNode();
            AddChildNode(ComplianceGoodsPercentage);
            ComplianceGoodsValueCheck = new BooleanValueNode();
            AddChildNode(ComplianceGoodsValueCheck);
            ComplianceGoodsValue = new DecimalValueNode();
            AddChildNode(ComplianceGoodsValue);
            ComplianceGoodsStartDate = new DateTimeValueNode();
            AddChildNode(ComplianceGoodsStartDate);
            ComplianceGoodsEndDate = new DateTimeValueNode();
            AddChildNode(ComplianceGoodsEndDate);
            ComplianceOther = new BooleanValueNode();
            AddChildNode(ComplianceOther);
            ComplianceOtherDescription = new StringValueNode();
            AddChildNode(ComplianceOtherDescription);
            ComplianceOtherPercentageCheck = new BooleanValueNode();
            AddChildNode(ComplianceOtherPercentageCheck);
            ComplianceOtherPercentage = new DecimalValueNode();
            AddChildNode(ComplianceOtherPercentage);
            ComplianceOtherValueCheck = new BooleanValueNode();
            AddChildNode(ComplianceOtherValueCheck);
            ComplianceOtherValue = new DecimalValueNode();
            AddChildNode(ComplianceOtherValue);
            ComplianceOtherStartDate = new DateTimeValueNode();
            AddChildNode(ComplianceOtherStartDate);
            ComplianceOtherEndDate = new DateTimeValueNode();
            AddChildNode(ComplianceOtherEndDate);
            CivilLiability = new BooleanValueNode();
            AddChildNode(CivilLiability);
            CivilLiabilityValueCheck = new BooleanValueNode();
            AddChildNode(CivilLiabilityValueCheck);
            CivilLiabilityValue = new DecimalValueNode();
            AddChildNode(CivilLiabilityValue);
            CivilLiabilityPercentageCheck = new BooleanValueNode();
            AddChildNode(CivilLiabilityPercentageCheck);
            CivilLiabilityPercentage = new DecimalValueNode();
            AddChildNode(CivilLiabilityPercentage);
            CivilLiabilityMinWagesCheck = new BooleanValueNode();
            AddChildNode(CivilLiabilityMinWagesCheck);
            CivilLiabilityMinWages = new Int64ValueNode();
            AddChildNode(CivilLiabilityMinWages);
            // Assigning through the property rather than the field attaches the add and remove
            // handlers. Items added to the amortization plan from now on get their parent id set.
            ContractNoticeViewAmortizationPlan = new ContractNoticeViewAmortizationPlanModelValueNodeCollectionValueNode();
            // The collection node is registered like the scalar nodes, so it takes part in the
            // model tree.
            AddChildNode(ContractNoticeViewAmortizationPlan);
            ProofOfDeposit = new BooleanValueNode();
            AddChildNode(ProofOfDeposit);
            ProofOfDepositDocumentId = new Int64ValueNode();
            AddChildNode(ProofOfDepositDocumentId);
            ProofOfDepositWarrantyValue = new DecimalValueNode();
            AddChildNode(ProofOfDepositWarrantyValue);
            ProofOfDepositDocumentUploadInSalesContract = new BooleanValueNode();
            AddChildNode(ProofOfDepositDocumentUploadInSalesContract);
            // Goes through the property setter so the supplier warranties collection is subscribed
            // to at construction time.
            SupplierWarranties = new SupplierWarrantiesModelValueNodeCollectionValueNode();
            AddChildNode(SupplierWarranties);
            DueDateToDeliverWarranties = new DateTimeValueNode();
            AddChildNode(DueDateToDeliverWarranties);
            WarrantiesDeliveryDate = new DateTimeValueNode();
            AddChildNode(WarrantiesDeliveryDate);
            ContractDetailFinancialSettingsId = new Int64ValueNode();
            AddChildNode(ContractDetailFinancialSettingsId);
            ContractNoticeFinancialSettingsId = new Int64ValueNode();
            AddChildNode(ContractNoticeFinancialSettingsId);
            // The validator is set last, after every child node exists.
            Validator = new ContractNoticeViewFinancialSettingsModelValidator();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clones this instance of 'ContractNoticeViewFinancialSettingsModel' and returns the deep copy, or the clone.
        /// </summary>
        /// <returns>The deep copy of this instance.</returns>
        public override object Clone()
        {
            // The parameterless clone keeps identity. Ids are copied unchanged and nothing is
            // marked as new.
            return Clone(false);
        }

        /// <summary>
        /// Clones this instance of 'ContractNoticeViewFinancialSettingsModel' and returns the deep copy, or the clone.
        /// </summary>
        /// <param name="markAsNew">If set to true, all the child nodes of the clone will be marked as new.</param>
        /// <returns>The deep copy of this instance.</returns>
        public virtual ContractNoticeViewFinancialSettingsModel Clone(bool markAsNew){
            // The copy starts from a fresh model, so all its nodes and collection handlers come
            // from that model's own constructor. Only values are copied across below.
            var model = new ContractNoticeViewFinancialSettingsModel();
            // Scalar nodes copy their Value only. Dirty state is not copied explicitly, so the
            // clone's dirtiness comes from whatever setting Value does on a fresh node.
            model.IsDefinePaymentPlanVisible.Value = this.IsDefinePaymentPlanVisible.Value;
            model.DefinePaymentPlan.Value = this.DefinePaymentPlan.Value;
            model.AdvancePayments.Value = this.AdvancePayments.Value;
            model.AdvancePaymentsPercentage.Value = this.AdvancePaymentsPercentage.Value;
            model.RepaymentPlanId.Value = this.RepaymentPlanId.Value;
            model.AdvancePayIndependentProperty.Value = this.AdvancePayIndependentProperty.Value;
            model.AdvancePayBankAccount.Value = this.AdvancePayBankAccount.Value;
            model.AdvancePayOtherCheck.Value = this.AdvancePayOtherCheck.Value;
            model.AdvancePayOtherDescription.Value = this.AdvancePayOtherDescription.Value;
            model.FiduciaryEntityCode.Value = this.FiduciaryEntityCode.Value;
            model.FiduciaryEntityAccountNumber.Value = this.FiduciaryEntityAccountNumber.Value;
            model.FiduciaryEntityNIT.Value = this.FiduciaryEntityNIT.Value;
            model.FiduciaryEntityAttachmentId.Value = this.FiduciaryEntityAttachmentId.Value;
            model.Warranties.Value = this.Warranties.Value;
            model.Seriousness.Value = this.Seriousness.Value;
            model.SeriousnessPercentageCheck.Value = this.SeriousnessPercentageCheck.Value;
            model.SeriousnessPercentage.Value = this.SeriousnessPercentage.Value;
            model.SeriousnessMinWagesCheck.Value = this.SeriousnessMinWagesCheck.Value;
            model.SeriousnessMinWages.Value = this.SeriousnessMinWages.Value;
            model.Compliance.Value = this.Compliance.Value;
            model.WarrantiesByLotsGroupsStages.Value = this.WarrantiesByLotsGroupsStages.Value;
            model.SeriousnessValueCheck.Value = this.SeriousnessValueCheck.Value;
            model.SeriousnessValue.Value = this.SeriousnessValue.Value;
            model.ComplianceInvestPercentageCheck.Value = this.ComplianceInvestPercentageCheck.Value;
            model.ComplianceInvestment.Value = this.ComplianceInvestment.Value;
            model.ComplianceInvestPercentage.Value = this.ComplianceInvestPercentage.Value;
            model.ComplianceInvestValueCheck.Value = this.ComplianceInvestValueCheck.Value;
            model.ComplianceInvestValue.Value = this.ComplianceInvestValue.Value;
            model.ComplianceRepayPercentageCheck.Value = this.ComplianceRepayPercentageCheck.Value;
            model.ComplianceInvestStartDate.Value = this.ComplianceInvestStartDate.Value;
            model.ComplianceInvestEndDate.Value = this.ComplianceInvestEndDate.Value;
            model.ComplianceRepayment.Value = this.ComplianceRepayment.Value;
            model.ComplianceRepayPercentage.Value = this.ComplianceRepayPercentage.Value;
            model.ComplianceRepayValueCheck.Value = this.ComplianceRepayValueCheck.Value;
            model.ComplianceRepayValue.Value = this.ComplianceRepayValue.Value;
            model.ComplianceRepayStartDate.Value = this.ComplianceRepayStartDate.Value;
            model.ComplianceRepayEndDate.Value = this.ComplianceRepayEndDate.Value;
            model.ComplianceContract.Value = this.ComplianceContract.Value;
            model.ComplianceContractPercentageCheck.Value = this.ComplianceContractPercentageCheck.Value;
            model.ComplianceContractPercentage.Value = this.ComplianceContractPercentage.Value;
            model.ComplianceContractValueCheck.Value = this.ComplianceContractValueCheck.Value;
            model.ComplianceContractValue.Value = this.ComplianceContractValue.Value;
            model.ComplianceContractStartDate.Value = this.ComplianceContractStartDate.Value;
            model.ComplianceContractEndDate.Value = this.ComplianceContractEndDate.Value;
            model.ComplianceWages.Value = this.ComplianceWages.Value;
            model.ComplianceWagesPercentageCheck.Value = this.ComplianceWagesPercentageCheck.Value;
            model.ComplianceWagesPercentage.Value = this.ComplianceWagesPercentage.Value;
            model.ComplianceWagesValueCheck.Value = this.ComplianceWagesValueCheck.Value;
            model.ComplianceWagesValue.Value = this.ComplianceWagesValue.Value;
            model.ComplianceWagesStartDate.Value = this.ComplianceWagesStartDate.Value;
            model.ComplianceWagesEndDate.Value = this.ComplianceWagesEndDate.Value;
            model.ComplianceWorksQuality.Value = this.ComplianceWorksQuality.Value;
            model.ComplianceWorksPercentageCheck.Value = this.ComplianceWorksPercentageCheck.Value;
            model.ComplianceWorksPercentage.Value = this.ComplianceWorksPercentage.Value;
            model.ComplianceWorksValueCheck.Value = this.ComplianceWorksValueCheck.Value;
            model.ComplianceWorksValue.Value = this.ComplianceWorksValue.Value;
            model.ComplianceWorksStartDate.Value = this.ComplianceWorksStartDate.Value;
            model.ComplianceWorksEndDate.Value = this.ComplianceWorksEndDate.Value;
            model.ComplianceServiceQuality.Value = this.ComplianceServiceQuality.Value;
            model.ComplianceServicePercentageCheck.Value = this.ComplianceServicePercentageCheck.Value;
            model.ComplianceServicePercentage.Value = this.ComplianceServicePercentage.Value;
            model.ComplianceServiceValueCheck.Value = this.ComplianceServiceValueCheck.Value;
            model.ComplianceServiceValue.Value = this.ComplianceServiceValue.Value;
            model.ComplianceServiceStartDate.Value = this.ComplianceServiceStartDate.Value;
            model.ComplianceServiceEndDate.Value = this.ComplianceServiceEndDate.Value;
            model.ComplianceGoodsQuality.Value = this.ComplianceGoodsQuality.Value;
            model.ComplianceGoodsPercentageCheck.Value = this.ComplianceGoodsPercentageCheck.Value;
            model.ComplianceGoodsPercentage.Value = this.ComplianceGoodsPercentage.Value;
            model.ComplianceGoodsValueCheck.Value = this.ComplianceGoodsValueCheck.Value;
            model.ComplianceGoodsValue.Value = this.ComplianceGoodsValue.Value;
            model.ComplianceGoodsStartDate.Value = this.ComplianceGoodsStartDate.Value;
            model.ComplianceGoodsEndDate.Value = this.ComplianceGoodsEndDate.Value;
            model.ComplianceOther.Value = this.ComplianceOther.Value;
            model.ComplianceOtherDescription.Value = this.ComplianceOtherDescription.Value;
            model.ComplianceOtherPercentageCheck.Value = this.ComplianceOtherPercentageCheck.Value;
            model.ComplianceOtherPercentage.Value = this.ComplianceOtherPercentage.Value;
            model.ComplianceOtherValueCheck.Value = this.ComplianceOtherValueCheck.Value;
            model.ComplianceOtherValue.Value = this.ComplianceOtherValue.Value;
            model.ComplianceOtherStartDate.Value = this.ComplianceOtherStartDate.Value;
            model.ComplianceOtherEndDate.Value = this.ComplianceOtherEndDate.Value;
            model.CivilLiability.Value = this.CivilLiability.Value;
            model.CivilLiabilityValueCheck.Value = this.CivilLiabilityValueCheck.Value;
            model.CivilLiabilityValue.Value = this.CivilLiabilityValue.Value;
            model.CivilLiabilityPercentageCheck.Value = this.CivilLiabilityPercentageCheck.Value;
            model.CivilLiabilityPercentage.Value = this.CivilLiabilityPercentage.Value;
            model.CivilLiabilityMinWagesCheck.Value = this.CivilLiabilityMinWagesCheck.Value;
            model.CivilLiabilityMinWages.Value = this.CivilLiabilityMinWages.Value;
            // Only non-empty collections are copied. An empty or unset source leaves the clone's
            // collection Value as the constructor created it. It does not become a new empty node.
            if (
                this.ContractNoticeViewAmortizationPlan.HasValue &&
                this.ContractNoticeViewAmortizationPlan.Value.ChildNodesCount > 0
            )
            {
                // A new container node is assigned, so the clone never shares item nodes with the
                // source.
                model.ContractNoticeViewAmortizationPlan.Value = new NodeBase<ContractNoticeViewAmortizationPlanModelValueNode>();
                foreach(var value in this.ContractNoticeViewAmortizationPlan.Value)
                {
                    // Each item is deep-cloned with the same markAsNew flag, so items get new ids
                    // too when the parent does. Adding them to the clone's collection fires its
                    // add handler. The handler stamps each item with the clone's Id as it is at
                    // that moment, which is the source Id, because Id is copied further down.
                    model.ContractNoticeViewAmortizationPlan.Value.AddChildNode(new ContractNoticeViewAmortizationPlanModelValueNode(value.Value.Clone(markAsNew)));
                }
            }
            model.ProofOfDeposit.Value = this.ProofOfDeposit.Value;
            model.ProofOfDepositDocumentId.Value = this.ProofOfDepositDocumentId.Value;
            model.ProofOfDepositWarrantyValue.Value = this.ProofOfDepositWarrantyValue.Value;
            model.ProofOfDepositDocumentUploadInSalesContract.Value = this.ProofOfDepositDocumentUploadInSalesContract.Value;
            // Same rule as the amortization plan: only a present, non-empty warranty list is
            // copied.
            if (
                this.SupplierWarranties.HasValue &&
                this.SupplierWarranties.Value.ChildNodesCount > 0
            )
            {
                // Fresh container, so source and clone do not share warranty nodes.
                model.SupplierWarranties.Value = new NodeBase<SupplierWarrantiesModelValueNode>();
                foreach(var value in this.SupplierWarranties.Value)
                {
                    // Each warranty is cloned with the same markAsNew flag. The add handler sets
                    // its parent id to the clone's Id at this point.
                    model.SupplierWarranties.Value.AddChildNode(new SupplierWarrantiesModelValueNode(value.Value.Clone(markAsNew)));
                }
            }
            model.DueDateToDeliverWarranties.Value = this.DueDateToDeliverWarranties.Value;
            model.WarrantiesDeliveryDate.Value = this.WarrantiesDeliveryDate.Value;
            // The Id is copied after the collections are filled. Child items were therefore
            // stamped before this line ran.
            model.Id.Value = this.Id.Value;
            model.ContractDetailFinancialSettingsId.Value = this.ContractDetailFinancialSettingsId.Value;
            model.ContractNoticeFinancialSettingsId.Value = this.ContractNoticeFinancialSettingsId.Value;
            // Marking as new happens last so it covers every copied value. The Id is then replaced
            // with a random one.
            if(markAsNew){
                model.MarkNew();
                // This replaces the whole Id node, not just its value. Child items already hold
                // the earlier Id in their parent reference, and the add handlers do not run again
                // to update it.
                model.Id = MVCEntityModelBase.GenerateRandomId();
            }
            // The returned model is independent of this one. Nodes and collection items are all
            // new instances.
            return model;
        }
        #endregion


    }
}
