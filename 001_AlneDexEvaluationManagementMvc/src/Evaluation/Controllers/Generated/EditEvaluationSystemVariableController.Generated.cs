/*
 * Builds, on first use, the three controls that edit a variable's default value: a numeric box, a
 * text box and a date box. All three sit in the same parent cell, and each is shown only when the
 * variable's data type matches it (Integer or Decimal, Text, or Date). Each Initialize method
 * builds its control only while its backing field is null, and it reads Model.VariableInEdition,
 * so the model must be set before the call. After building its control, each method links the
 * matching model property back to the control through a node identifier, but only when that
 * property exists and is enabled.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    #region General Usings

    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Fenlalio.BI.MvcLib.ViewElements.Elements.DataVisualization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataVisualization;
    using Fenlalio.CommonLibrary.Services.Contracts.UserAuthentication;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;

    #endregion

    #region Namespace Usings

    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    #endregion

    public abstract partial class EditEvaluationSystemVariableSupportControllerGenerated : AlneDex.Mvc.Marketplace.MarketplaceSupportControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel>
    {
        /// <summary>
        /// Initializes the _nbxDefaultValueGen element.
        /// </summary>
        public virtual void InitializeDefaultValueGenElement()
        {
            // A second call finds the field set and does nothing, so settings applied after the
            // first call are not overwritten by a rebuild.
            if (_nbxDefaultValueGen == null)
            {
                // A single empty wrapper is passed as both HelpText and Title, so the two always
                // show the same string.
                StringValueWrapper _nbxDefaultValueGen_help = new StringValueWrapper("");

                #region _nbxDefaultValueGen

                // ValueNode and IsVisible are delegates, so they read the model each time they are
                // called rather than once here. The box is visible when the data type is Integer
                // or Decimal, which means one control serves both numeric types.
                var nbxDefaultValueGen = new MvcViewNumericBox("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.nbxDefaultValueGen")
                {
                    Controller = this,
                    Id = "nbxDefaultValueGen",
                    Name = "nbxDefaultValueGen",
                    ValueNode = () => { return Model.VariableInEdition.Value.DefaultValue; },
                    Width = new Unit("150px"),
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.VariableInEdition.Value.DataType.Value, VariableDataTypeDataContract.Integer) || Equals(Model.VariableInEdition.Value.DataType.Value, VariableDataTypeDataContract.Decimal); }),
                    ParentElement = _tdDefineDefaultCell,
                    HelpText = _nbxDefaultValueGen_help,
                    Title = _nbxDefaultValueGen_help
                };

                _nbxDefaultValueGen = nbxDefaultValueGen;

                #endregion

                // The mask is set after the initializer and applies whether the variable is
                // Integer or Decimal.
                _nbxDefaultValueGen.MaskType = NumberDataMask.Numeric_Decimal_2;

                // Value is read from the same property that ValueNode returns, giving the box its
                // starting value.
                _nbxDefaultValueGen.Value = Model.VariableInEdition.Value.DefaultValue;
                // The bound is copied only when DefaultValue exists and its MinValue is non-null
                // and has a value. The && conditions short-circuit, so a null DefaultValue skips
                // the block without throwing. For example, if MinValue is null, the block is
                // skipped and the box keeps whatever minimum it had.
                if (Model.VariableInEdition.Value.DefaultValue != null && Model.VariableInEdition.Value.DefaultValue.MinValue != null && Model.VariableInEdition.Value.DefaultValue.MinValue.HasValue)
                {
                    _nbxDefaultValueGen.MinValue = Model.VariableInEdition.Value.DefaultValue.MinValue;
                }

                // The maximum follows the same rule as the minimum above. The two are checked
                // separately, so one bound can be set without the other.
                if (Model.VariableInEdition.Value.DefaultValue != null && Model.VariableInEdition.Value.DefaultValue.MaxValue != null && Model.VariableInEdition.Value.DefaultValue.MaxValue.HasValue)
                {
                    _nbxDefaultValueGen.MaxValue = Model.VariableInEdition.Value.DefaultValue.MaxValue;
                }

                // The model property is linked to the control only when it exists and IsEnabled is
                // true. Otherwise its NodeId is left as it was.
                if (Model.VariableInEdition.HasValue && !ReferenceEquals(Model.VariableInEdition.Value.DefaultValue, null) && Model.VariableInEdition.Value.DefaultValue.IsEnabled)
                {
                    // The identifier wraps the property object itself. Its Name matches the
                    // control's Name, which ties the property to the box.
                    MVCViewElementNodeIdentifier objectNodeIdentifierForProperty = new MVCViewElementNodeIdentifier(Model.VariableInEdition.Value.DefaultValue);
                    objectNodeIdentifierForProperty.Name = "nbxDefaultValueGen";
                    Model.VariableInEdition.Value.DefaultValue.NodeId = objectNodeIdentifierForProperty;
                }
            }
        }

        /// <summary>
        /// Initializes the _txtDefaultValueTextGen element.
        /// </summary>
        public virtual void InitializeDefaultValueTextGenElement()
        {
            if (_txtDefaultValueTextGen == null)
            {
                StringValueWrapper _txtDefaultValueTextGen_help = new StringValueWrapper("");

                #region _txtDefaultValueTextGen

                // This box is visible only for the Text type. Unlike the numeric box, its Value is
                // set inside the initializer, and MaxLength limits the entry to 200 characters.
                var txtDefaultValueTextGen = new MVCViewTextBox("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.txtDefaultValueTextGen")
                {
                    Controller = this,
                    Id = "txtDefaultValueTextGen",
                    Name = "txtDefaultValueTextGen",
                    ValueNode = () => { return Model.VariableInEdition.Value.DefaultValueText; },
                    Width = new Unit("150px"),
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.VariableInEdition.Value.DataType.Value, VariableDataTypeDataContract.Text); }),
                    ParentElement = _tdDefineDefaultCell,
                    HelpText = _txtDefaultValueTextGen_help,
                    Title = _txtDefaultValueTextGen_help,
                    Value = Model.VariableInEdition.Value.DefaultValueText,
                    MaxLength = 200
                };

                _txtDefaultValueTextGen = txtDefaultValueTextGen;

                #endregion

                // This uses the same enabled-only linking rule as the numeric box, this time
                // applied to DefaultValueText.
                if (Model.VariableInEdition.HasValue && !ReferenceEquals(Model.VariableInEdition.Value.DefaultValueText, null) && Model.VariableInEdition.Value.DefaultValueText.IsEnabled)
                {
                    MVCViewElementNodeIdentifier objectNodeIdentifierForProperty = new MVCViewElementNodeIdentifier(Model.VariableInEdition.Value.DefaultValueText);
                    objectNodeIdentifierForProperty.Name = "txtDefaultValueTextGen";
                    Model.VariableInEdition.Value.DefaultValueText.NodeId = objectNodeIdentifierForProperty;
                }
            }
        }

        /// <summary>
        /// Initializes the _dtmbDefaultValueDateGen element.
        /// </summary>
        public virtual void InitializeDefaultValueDateGenElement()
        {
            if (_dtmbDefaultValueDateGen == null)
            {
                StringValueWrapper _dtmbDefaultValueDateGen_help = new StringValueWrapper("");

                #region _dtmbDefaultValueDateGen

                // This box is visible only for the Date type. Its starting Value comes from
                // DefaultValueDate, the same property that ValueNode returns.
                var dtmbDefaultValueDateGen = new MVCViewDateTimeBox("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.dtmbDefaultValueDateGen")
                {
                    Controller = this,
                    Id = "dtmbDefaultValueDateGen",
                    Name = "dtmbDefaultValueDateGen",
                    ValueNode = () => { return Model.VariableInEdition.Value.DefaultValueDate; },
                    Width = new Unit("150px"),
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.VariableInEdition.Value.DataType.Value, VariableDataTypeDataContract.Date); }),
                    ParentElement = _tdDefineDefaultCell,
                    HelpText = _dtmbDefaultValueDateGen_help,
                    Title = _dtmbDefaultValueDateGen_help,
                    Value = Model.VariableInEdition.Value.DefaultValueDate
                };

                _dtmbDefaultValueDateGen = dtmbDefaultValueDateGen;

                #endregion

                // ValidateWorkingHours is called once, here, and its result is wrapped as a fixed
                // value. Unlike the IsVisible delegates, it is not evaluated again later. The
                // string argument is the model path with underscores in place of dots.
                _dtmbDefaultValueDateGen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbDefaultValueDateGen, "Model_VariableInEdition_DefaultValueDate"));
                if (Model.VariableInEdition.HasValue && !ReferenceEquals(Model.VariableInEdition.Value.DefaultValueDate, null) && Model.VariableInEdition.Value.DefaultValueDate.IsEnabled)
                {
                    MVCViewElementNodeIdentifier objectNodeIdentifierForProperty = new MVCViewElementNodeIdentifier(Model.VariableInEdition.Value.DefaultValueDate);
                    // Here the identifier's Name carries a "_txt" suffix, so it differs from the
                    // control's Name "dtmbDefaultValueDateGen". In the other two methods the two
                    // names are equal.
                    objectNodeIdentifierForProperty.Name = "dtmbDefaultValueDateGen_txt";
                    Model.VariableInEdition.Value.DefaultValueDate.NodeId = objectNodeIdentifierForProperty;
                }
            }
        }
    }
}
