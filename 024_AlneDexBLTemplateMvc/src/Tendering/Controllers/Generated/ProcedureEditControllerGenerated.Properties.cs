using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
{

    #region Fields
    #endregion Fields

    #region Properties

    /// <summary>
    /// Evaluates the condition of CurrentRequest.SIIFIntegration.IndigenousReserves.
    /// </summary>
    private bool? IndigenousReserves2()
    {
        // Amount fields use a ternary, so a field whose node is hidden always yields false. A
        // visible field yields true when HasBudgetSettingsDetails is explicitly false, even with
        // the check unanswered, or when the check is answered true. A null
        // HasBudgetSettingsDetails with an unanswered or false check yields false.
        return Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves.IsVisible
               ? (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false)
                 || (Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck.HasValue
                     && Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck.Value == true)
               : false;
    }

    /// <summary>
    /// Gets the view element of CurrentRequest.SIIFIntegration.IndigenousReserves.
    /// </summary>
    private MVCViewElement IndigenousReserves3_Element()
    {
        // The indigenous reserves amount has no check element or node accessor here, yet its
        // condition reads IndigenousReservesCheck like the others.
        return _cbxBudgetOriginIRValue;
    }

    /// <summary>
    /// Gets the node of CurrentRequest.SIIFIntegration.SchoolFeedingProgramsCheck.
    /// </summary>
    private INode SchoolFeedingProgramsCheck3_Node()
    {
        // The node returned here is the same object whose HasValue and Value drive the school
        // feeding amount's condition, so it links that answer to its radio group.
        return Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck;
    }

    /// <summary>
    /// Evaluates the condition of CurrentRequest.SIIFIntegration.SchoolFeedingProgramsCheck.
    /// </summary>
    private bool? SchoolFeedingProgramsCheck2()
    {
        // Check questions show only when HasBudgetSettingsDetails is explicitly true. Null and
        // false both yield false, which is the reverse of the amount field's shortcut. So when
        // budget details are absent, the amount shows without a question to answer.
        return Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.IsVisible
               && Model.HasBudgetSettingsDetails.HasValue
               && Model.HasBudgetSettingsDetails.Value == true;
    }

    /// <summary>
    /// Gets the view element of CurrentRequest.SIIFIntegration.SchoolFeedingProgramsCheck.
    /// </summary>
    private MVCViewElement SchoolFeedingProgramsCheck3_Element()
    {
        return _rdbgBudgetOriginSFPCheckValueP2Gen;
    }

    /// <summary>
    /// Gets the node of CurrentRequest.SIIFIntegration.SchoolFeedingPrograms.
    /// </summary>
    private INode SchoolFeedingPrograms3_Node()
    {
        return Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms;
    }

    /// <summary>
    /// Evaluates the condition of CurrentRequest.SIIFIntegration.SchoolFeedingPrograms.
    /// </summary>
    private bool? SchoolFeedingPrograms2()
    {
        // Same rule as the indigenous reserves amount. Visibility depends on
        // SchoolFeedingProgramsCheck, so its value is read even when that check node is hidden.
        // For example, with budget details false and the check hidden, this amount still evaluates
        // to true.
        return Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms.IsVisible
               ? (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false)
                 || (Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.HasValue
                     && Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.Value == true)
               : false;
    }

    /// <summary>
    /// Gets the view element of CurrentRequest.SIIFIntegration.SchoolFeedingPrograms.
    /// </summary>
    private MVCViewElement SchoolFeedingPrograms3_Element()
    {
        return _cbxBudgetOriginSFPValue;
    }

    /// <summary>
    /// Gets the node of CurrentRequest.SIIFIntegration.MunicipalitiesBanksMagdalenaRiverCheck.
    /// </summary>
    private INode MunicipalitiesBanksMagdalenaRiverCheck3_Node()
    {
        return Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck;
    }

    /// <summary>
    /// Evaluates the condition of CurrentRequest.SIIFIntegration.MunicipalitiesBanksMagdalenaRiverCheck.
    /// </summary>
    private bool? MunicipalitiesBanksMagdalenaRiverCheck2()
    {
        // Although the return type is bool?, this expression only produces true or false, because
        // every operand is a non-nullable bool.
        return Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.IsVisible
               && Model.HasBudgetSettingsDetails.HasValue
               && Model.HasBudgetSettingsDetails.Value == true;
    }

    /// <summary>
    /// Gets the view element of CurrentRequest.SIIFIntegration.MunicipalitiesBanksMagdalenaRiverCheck.
    /// </summary>
    private MVCViewElement MunicipalitiesBanksMagdalenaRiverCheck3_Element()
    {
        return _rdbgBudgetOriginMBMRCheckValueP2Gen;
    }

    /// <summary>
    /// Gets the node of CurrentRequest.SIIFIntegration.MunicipalitiesBanksMagdalenaRiver.
    /// </summary>
    private INode MunicipalitiesBanksMagdalenaRiver3_Node()
    {
        return Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver;
    }

    /// <summary>
    /// Evaluates the condition of CurrentRequest.SIIFIntegration.MunicipalitiesBanksMagdalenaRiver.
    /// </summary>
    private bool? MunicipalitiesBanksMagdalenaRiver2()
    {
        // HasValue is tested before Value on both nullable answers. Without that guard, Value on
        // an empty answer would throw instead of evaluating to false.
        return Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.IsVisible
               ? (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false)
                 || (Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.HasValue
                     && Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.Value == true)
               : false;
    }

    /// <summary>
    /// Gets the view element of CurrentRequest.SIIFIntegration.MunicipalitiesBanksMagdalenaRiver.
    /// </summary>
    private MVCViewElement MunicipalitiesBanksMagdalenaRiver3_Element()
    {
        return _cbxBudgetOriginMBMRValue;
    }

    /// <summary>
    /// Gets the node of CurrentRequest.SIIFIntegration.DrinkingWaterAndBasicSanitationCheck.
    /// </summary>
    private INode DrinkingWaterAndBasicSanitationCheck3_Node()
    {
        return Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck;
    }

    /// <summary>
    /// Evaluates the condition of CurrentRequest.SIIFIntegration.DrinkingWaterAndBasicSanitationCheck.
    /// </summary>
    private bool? DrinkingWaterAndBasicSanitationCheck2()
    {
        // The drinking water question follows the same rule as the other checks: it is hidden
        // unless budget details are explicitly present.
        return Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.IsVisible
               && Model.HasBudgetSettingsDetails.HasValue
               && Model.HasBudgetSettingsDetails.Value == true;
    }

    /// <summary>
    /// Gets the view element of CurrentRequest.SIIFIntegration.DrinkingWaterAndBasicSanitationCheck.
    /// </summary>
    private MVCViewElement DrinkingWaterAndBasicSanitationCheck3_Element()
    {
        return _rdbgBudgetOriginDWBSCheckValueP2Gen;
    }

    /// <summary>
    /// Gets the node of CurrentRequest.SIIFIntegration.DrinkingWaterAndBasicSanitation.
    /// </summary>
    private INode DrinkingWaterAndBasicSanitation3_Node()
    {
        return Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation;
    }

    /// <summary>
    /// Evaluates the condition of CurrentRequest.SIIFIntegration.DrinkingWaterAndBasicSanitation.
    /// </summary>
    private bool? DrinkingWaterAndBasicSanitation2()
    {
        // Budget details equal to false take precedence over the check answer. An answered false
        // check still shows the amount in that case.
        return Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.IsVisible
               ? (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false)
                 || (Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.HasValue
                     && Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.Value == true)
               : false;
    }

    /// <summary>
    /// Gets the view element of CurrentRequest.SIIFIntegration.DrinkingWaterAndBasicSanitation.
    /// </summary>
    private MVCViewElement DrinkingWaterAndBasicSanitation3_Element()
    {
        return _cbxBudgetOriginDWBSValue;
    }

    /// <summary>
    /// Gets the node of CurrentRequest.SIIFIntegration.ComprehensiveEarlyChildhoodCareCheck.
    /// </summary>
    private INode ComprehensiveEarlyChildhoodCareCheck3_Node()
    {
        return Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck;
    }

    /// <summary>
    /// Evaluates the condition of CurrentRequest.SIIFIntegration.ComprehensiveEarlyChildhoodCareCheck.
    /// </summary>
    private bool? ComprehensiveEarlyChildhoodCareCheck2()
    {
        // Early childhood care has only the check accessors shown here. Its condition uses the
        // same explicit-true test on HasBudgetSettingsDetails as the other checks.
        return Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.IsVisible
               && Model.HasBudgetSettingsDetails.HasValue
               && Model.HasBudgetSettingsDetails.Value == true;
    }

    /// <summary>
    /// Gets the view element of CurrentRequest.SIIFIntegration.ComprehensiveEarlyChildhoodCareCheck.
    /// </summary>
    private MVCViewElement ComprehensiveEarlyChildhoodCareCheck3_Element()
    {
        // Element accessors return fields that are expected to be assigned before use. If a field
        // is unassigned, the caller receives null.
        return _rdbgBudgetOriginCECCCheckValueP2Gen;
    }
    #endregion Properties
}}
