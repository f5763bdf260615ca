/*
 * Handles change events for the financial settings of the current amendment on a tendering
 * settings form. Each handler adjusts the model where needed, rebuilds the affected row elements,
 * and returns an EmptyResult. The two warranty toggles, when switched off while amendment warranty
 * documents exist, first set SelectedWarrantyDocs to every document id and then call
 * RemoveAmendmentWarrantyDocumentsInternal. The percentage and minimum-wages seriousness handlers
 * each clear the other two seriousness options and then write the three seriousness rows through
 * an HTML text writer.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated    
    {
        #region Changed Methods


        /// <summary>
        /// Documents are removed only when Warranties is false and at least one document exists. An
        /// empty list skips the removal, and in every case only the warranty rows are rebuilt.
        /// </summary>
        protected override ActionResult WarrantiesChangedInternal(FormCollection frmData)
        {
            if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value == false && this.Model.AmendmentWarrantyDocuments.HasValue && this.Model.AmendmentWarrantyDocuments.Value.Count() > 0)
            {
                // Remove warranty documents
                this.Model.SelectedWarrantyDocs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();

                // The selection is a new node, not the previous one, so ids selected earlier are
                // dropped. It gets one child per amendment warranty document id, so the removal
                // call below is given the whole set.
                this.Model.SelectedWarrantyDocs.Value.AddChildNodes(this.Model.AmendmentWarrantyDocuments.Value.Select(doc => doc.Value.Id));

                // This call comes after the selection is filled.
                RemoveAmendmentWarrantyDocumentsInternal();
            }

            // This runs in both branches, so the warranty rows follow the new flag whether or not
            // documents were removed.
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        /// <summary>
        /// Turning the per lots/groups/stages option on may change the seriousness choice, and
        /// turning it off may remove the documents. The two conditions cannot both hold, so at most
        /// one of these branches runs.
        /// </summary>
        protected override ActionResult WarrantiesByLotsGroupsStagesChangedInternal(FormCollection frmData)
        {

            if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value == true)
            {
                if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValueCheck.HasValue)
                {
                    var valueCheck = this.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValueCheck.Value;
                    // The outer HasValue and this nested nullable bool are both checked, so a
                    // missing, null or false value check leaves the seriousness settings as they
                    // are.
                    if (valueCheck.HasValue && valueCheck.Value)
                    {
                        this.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValueCheck.Value = false;
                        this.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue.Value = null;
                        // For example, a value check of true with a value of 5000 becomes a value
                        // check of false, a value of null and a percentage check of true.
                        this.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentageCheck.Value = true;
                    }
                }
            }

            // This is the same removal as in WarrantiesChangedInternal, triggered here by
            // switching the per lots/groups/stages option off.
            if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value == false && this.Model.AmendmentWarrantyDocuments.HasValue && this.Model.AmendmentWarrantyDocuments.Value.Count() > 0)
            {
                // Remove warranty documents
                this.Model.SelectedWarrantyDocs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();

                this.Model.SelectedWarrantyDocs.Value.AddChildNodes(this.Model.AmendmentWarrantyDocuments.Value.Select(doc => doc.Value.Id));

                RemoveAmendmentWarrantyDocumentsInternal();
            }

            InitializeWarrantiesRows();

            return new EmptyResult();
        }


        /// <summary>
        /// This and the compliance and civil liability handlers below change no model state. They
        /// only rebuild the warranty rows from the current model.
        /// </summary>
        protected override ActionResult SeriousnessChangedInternal(FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        protected override ActionResult ComplianceChangedInternal(FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        protected override ActionResult CivilLiabilityChangedInternal(FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        protected override ActionResult ComplianceInvestmentChangedInternal(FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        protected override ActionResult ComplianceRepaymentChangedInternal(FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        protected override ActionResult ComplianceContractChangedInternal(FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        protected override ActionResult ComplianceWagesChangedInternal(FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        protected override ActionResult ComplianceWorksQualityChangedInternal(FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        protected override ActionResult ComplianceServiceQualityChangedInternal(FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        protected override ActionResult ComplianceGoodsQualityChangedInternal(FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        protected override ActionResult ComplianceOtherChangedInternal(FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }
        
        /// <summary>
        /// Choosing the percentage option clears the minimum-wages and fixed-value checks together
        /// with their amounts. The percentage check itself is not set here.
        /// </summary>
        protected override ActionResult SeriousnessPercentageAmendmentChangedInternal(FormCollection frmData)
        {
            this.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.Value = false;
            this.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWages.Value = null;

            this.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValueCheck.Value = false;
            this.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue.Value = null;

            // The row elements are rebuilt after the model is cleared, so the unchecked options
            // render empty.
            InitializeSeriousnessMinWagesAmendmentRowElement();

            InitializeSeriousnessPercentageAmendmentRowElement();

            InitializeSeriousnessValueAmendmentRowElement();

            // The three rows are written through the writer from CreateHtmlTextWriter, which is
            // disposed when the block ends. The action itself returns an EmptyResult.
            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trSeriousnessMinWagesAmendmentRow);
                WriteRow(writer, _trSeriousnessPercentageAmendmentRow);
                WriteRow(writer, _trSeriousnessValueAmendmentRow);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// This mirrors the percentage handler: the percentage and fixed-value options are cleared,
        /// and the percentage row is rebuilt and written first.
        /// </summary>
        protected override ActionResult SeriousnessMinWagesAmendmentChangedInternal(FormCollection frmData)
        {
            this.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentageCheck.Value = false;
            this.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentage.Value = null;

            this.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValueCheck.Value = false;
            this.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue.Value = null;

            InitializeSeriousnessPercentageAmendmentRowElement();

            InitializeSeriousnessMinWagesAmendmentRowElement();

            InitializeSeriousnessValueAmendmentRowElement();

            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trSeriousnessPercentageAmendmentRow);
                WriteRow(writer, _trSeriousnessMinWagesAmendmentRow);
                WriteRow(writer, _trSeriousnessValueAmendmentRow);
            }

            return new EmptyResult();
        }

        #endregion
    }
}
