/*
 * Feeds the procedure edit view with small helpers that read the current request's integration
 * data through Model.CurrentRequest.Value.SIIFIntegration.Value. One helper turns an expense type
 * enum node into a selectable option. The rest come in groups for each budget origin: a getter for
 * the check node, a flag from that node's visibility and HasBudgetSettingsDetails, a getter for
 * the view element field, then the same three for the value node. The value flags depend on the
 * check node's stored answer, so the check and value groups for one origin must stay in step.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
    public abstract partial class ProcedureEditControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        
        /// <summary>
        /// Builds one select option per enum value. The key appends the enum name to a fixed
        /// prefix, Text shows the name, and Value holds the integer, so a member whose integer is 3
        /// posts back "3". Selected is true only when the request's ExpenseType has a value equal
        /// to this item, so an empty expense type leaves every option unselected.
        /// </summary>
        private MVCViewOption pvb(ExpenseTypeEnumValueNode itemExpenseTypeSelect)
        {
            return new MVCViewOption("Marketplace.ExternalIntegration.ExpenseTypeEnum." + itemExpenseTypeSelect.Value.ToString()) {
						Text = new StringValueWrapper(itemExpenseTypeSelect.Value.ToString()),
						Value = new StringValueWrapper(((int)itemExpenseTypeSelect.Value).ToString()),
						Selected = ((this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue) && (this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value.Equals(itemExpenseTypeSelect.Value)))};
        }
        
        /// <summary>
        /// Hands back the expense type select element field unchanged, so the view and this
        /// controller share one instance.
        /// </summary>
        private MVCViewElement pvc()
        {
            return _selExpenseTypeSelect;
        }
        
        /// <summary>
        /// Returns the node itself, not its value, so callers can read both IsVisible and the
        /// stored answer.
        /// </summary>
        private INode pvj()
        {
            return this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck;
        }
        
        /// <summary>
        /// True only when the check node is visible and HasBudgetSettingsDetails has a value that
        /// is true; an absent or false setting gives false.
        /// </summary>
        private bool? pvk()
        {
            return (this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.IsVisible) && ((this.Model.HasBudgetSettingsDetails.HasValue) && (this.Model.HasBudgetSettingsDetails.Value.Value == true));
        }
        
        private MVCViewElement pvl()
        {
            return _rdbgBudgetOriginGNBCheckValueP2Gen;
        }
        
        private INode pvm()
        {
            return this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget;
        }
        
        /// <summary>
        /// Traced cases: hidden node gives false; visible with settings details false or absent
        /// gives true; visible with details true follows the check, true only when the check has a
        /// value and that value is true, otherwise false.
        /// </summary>
        private bool? pvn()
        {
            bool? returnField;
            if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible)
            {
                if ((false.Equals(this.Model.HasBudgetSettingsDetails.Value)) || (!this.Model.HasBudgetSettingsDetails.HasValue))
                {
                    returnField = true;
                }
                else
                {
                    if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.HasValue)
                    {
                        returnField = this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.Value.Value == true;
                    }
                    else
                    {
                        returnField = false;
                    }
                }
            }
            else
            {
                returnField = false;
            }
            return returnField;
        }
        
        /// <summary>
        /// Returns the checkbox element paired with the national budget value node.
        /// </summary>
        private MVCViewElement pvo()
        {
            return _cbxBudgetOriginGNBValue;
        }
        
        private INode pvq()
        {
            return this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck;
        }
        
        /// <summary>
        /// Same rule as the national budget check flag, applied to the participations check node.
        /// </summary>
        private bool? pvr()
        {
            return (this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.IsVisible) && ((this.Model.HasBudgetSettingsDetails.HasValue) && (this.Model.HasBudgetSettingsDetails.Value.Value == true));
        }
        
        private MVCViewElement pvs()
        {
            return _rdbgBudgetOriginGSPCheckValueP2Gen;
        }
        
        private INode pvt()
        {
            return this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations;
        }
        
        /// <summary>
        /// Same branching as the national budget value flag: hidden gives false, settings details
        /// false or absent gives true, otherwise the participations check decides and an empty
        /// check gives false.
        /// </summary>
        private bool? pvu()
        {
            bool? returnField;
            if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible)
            {
                if ((false.Equals(this.Model.HasBudgetSettingsDetails.Value)) || (!this.Model.HasBudgetSettingsDetails.HasValue))
                {
                    returnField = true;
                }
                else
                {
                    if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue)
                    {
                        returnField = this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value.Value == true;
                    }
                    else
                    {
                        returnField = false;
                    }
                }
            }
            else
            {
                returnField = false;
            }
            return returnField;
        }
        
        private MVCViewElement pvv()
        {
            return _cbxBudgetOriginGSPValue;
        }
        
        private INode pvx()
        {
            return this.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck;
        }
        
        /// <summary>
        /// Visible education check node plus settings details that are present and true yields
        /// true; anything else yields false.
        /// </summary>
        private bool? pvy()
        {
            return (this.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck.IsVisible) && ((this.Model.HasBudgetSettingsDetails.HasValue) && (this.Model.HasBudgetSettingsDetails.Value.Value == true));
        }
        
        private MVCViewElement pvz()
        {
            return _rdbgBudgetOriginPFECheckValueP2Gen;
        }
        
        private INode pwa()
        {
            return this.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation;
        }
        
        /// <summary>
        /// Differs from the two earlier value flags in its first branch, which tests only that the
        /// settings details value equals false and has no separate test for an absent value. Hidden
        /// gives false, and with details true the education check decides, true only when it holds
        /// true.
        /// </summary>
        private bool? pwb()
        {
            bool? returnField;
            if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.IsVisible)
            {
                if (false.Equals(this.Model.HasBudgetSettingsDetails.Value))
                {
                    returnField = true;
                }
                else
                {
                    if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck.HasValue)
                    {
                        returnField = this.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck.Value.Value == true;
                    }
                    else
                    {
                        returnField = false;
                    }
                }
            }
            else
            {
                returnField = false;
            }
            return returnField;
        }
        
        private MVCViewElement pwc()
        {
            return _cbxBudgetOriginPFEValue;
        }
        
        /// <summary>
        /// Returns the health check node; no flag or element helper for it follows in this class.
        /// </summary>
        private INode pwe()
        {
            return this.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealthCheck;
        }
    }
}
