#region Uses

using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using System.Web.Mvc;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Код на контролер 'Tendering/ContractDetailViewControllerGenerated'. Съдържа събития за инициализация, настройка и обработка на действия.
	/// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{
		#region Methods

		public virtual MVCViewDateTimeBox InitializeRealDeliveryDateBoxByPercentageElement(
			MVCViewElement realDateColByPercentageColumn, GetContractExecutionPlansByContractDetailQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansByPercentageGrid)
		{
			// A single empty wrapper is shared by HelpText and Title, so this read-only cell shows
			// neither.
			StringValueWrapper emptyText = new StringValueWrapper("");
			// Име: Community.Tendering.ContractDetailView.realDeliveryDateByPercentage-datetimebox@
			// Тип на контрола: поле за въвеждане с избор на дата и време
			// Зона/binding към данни:
			MVCViewDateTimeBox dtmbRealDeliveryDateBoxByPercentageElement = new MVCViewDateTimeBox(
			"Community.Tendering.ContractDetailView.dtmbRealDeliveryDateBoxByPercentage@"
			) {
			Controller = this,
			Id = string.Format("dtmbRealDeliveryDateBoxByPercentage_{0}", rowIdxContractExecutionPlansByPercentageGrid),
			Name = string.Format("dtmbRealDeliveryDateBoxByPercentage_{0}", rowIdxContractExecutionPlansByPercentageGrid),
			ValueNode = () => {
				// The lambda captures item, so the value is read from the node each time it is
				// evaluated rather than copied when the box is built. It assumes item.Value is not
				// null.
				return item.Value.RealDeliveryDate;
			},
			// Активирано: Проверка дали компонентата или групата е активна или не.
			// Активност: Проверка дали компонентата или групата е активна или не.
			IsEnabled = false,
			ParentElement = realDateColByPercentageColumn,
			HelpText = emptyText
			, Title = emptyText
			, Value = item.Value.RealDeliveryDate, Pattern = MVCViewDateBox.DatePattern.DateTime };
			// Задаване на режим проверка на работното време. Служебно време:
			dtmbRealDeliveryDateBoxByPercentageElement.ValidateWorkingHours = new BooleanValueWrapper(
			ValidateWorkingHours(dtmbRealDeliveryDateBoxByPercentageElement, "item_RealDeliveryDate"));
			// Проверка и задаване на уникален идентификатор за node-a и полето за въвеждане на службите
			if(item.HasValue && item.Value.RealDeliveryDate != null && item.Value.RealDeliveryDate.IsEnabled) {
				// Проверка и задаване на уникален идентификатор.
					MVCViewElementNodeIdentifier realDeliveryDateID = new MVCViewElementNodeIdentifier(item.Value.RealDeliveryDate);
					// The node identifier name has "_txt_" added after the control id, so it is
					// different from the box's own Id and Name. Each row index gives a distinct
					// name, for example row 3 gives "dtmbRealDeliveryDateBoxByPercentage_txt_3".
					realDeliveryDateID.Name = string.Format("dtmbRealDeliveryDateBoxByPercentage_txt_{0}", rowIdxContractExecutionPlansByPercentageGrid);
					// An identifier is assigned only when the row exists and the node is enabled.
					// A disabled or null node keeps whatever NodeId it already had.
					item.Value.RealDeliveryDate.NodeId = realDeliveryDateID;
				}
			// The box is always returned disabled, because IsEnabled is false. Whether the node is
			// enabled only decides if it gets an identifier.
			return dtmbRealDeliveryDateBoxByPercentageElement;
		}
		
		public virtual MvcViewNumericBox InitializeRealPercentageValueElement(
			MVCViewElement realPercentageColColumn, GetContractExecutionPlansByContractDetailQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansByPercentageGrid)
		{
			StringValueWrapper emptyText = new StringValueWrapper("");
			// Име: Community.Tendering.ContractDetailView.realPercentage-numeric@.Element
			// Тип на контрола: числово поле за въвеждане
			// Зона/binding към данни:
			MvcViewNumericBox nbxRealPercentageValueElement = new MvcViewNumericBox(
			"Community.Tendering.ContractDetailView.nbxRealPercentageValue@"
			) {
			Controller = this,
			Id = string.Format("nbxRealPercentageValue_{0}", rowIdxContractExecutionPlansByPercentageGrid),
			Name = string.Format("nbxRealPercentageValue_{0}", rowIdxContractExecutionPlansByPercentageGrid),
			ValueNode = () => {
				return item.Value.RealPercentageOfExecution;
			},
			// Активирано: Проверка дали компонентата или групата е активна или не.
			// Активност: Проверка дали компонентата или групата е активна или не.
			IsEnabled = false, ParentElement = realPercentageColColumn, HelpText = emptyText
			, Title = emptyText
			 };
			// The left alignment is set as an inline style attribute, so it overrides whatever
			// alignment the numeric box would otherwise apply to this cell.
			nbxRealPercentageValueElement.AddAttributes[new StringValueWrapper(
			"style")] = new StringValueWrapper(
			"text-align: left;");
			// Тип на маска на полето
			nbxRealPercentageValueElement.MaskType = NumberDataMask.RealAmountFormat;
			// Стойност
			nbxRealPercentageValueElement.Value = item.Value.RealPercentageOfExecution;
			// Минимална стойност
			if(item.Value.RealPercentageOfExecution != null && item.Value.RealPercentageOfExecution.MinValue != null && item.Value.RealPercentageOfExecution.MinValue.HasValue) {
				// Bounds are copied only when the node defines them. Otherwise the box keeps its
				// own defaults for the minimum and maximum.
				nbxRealPercentageValueElement.MinValue = item.Value.RealPercentageOfExecution.MinValue;
			}
			// Максимална стойност
			if(item.Value.RealPercentageOfExecution != null && item.Value.RealPercentageOfExecution.MaxValue != null && item.Value.RealPercentageOfExecution.MaxValue.HasValue) {
				nbxRealPercentageValueElement.MaxValue = item.Value.RealPercentageOfExecution.MaxValue;
			}
			// Брой знаци след десетичната точка
			nbxRealPercentageValueElement.DecimalDigits = new ShortValueWrapper(2);
			// Точно определен брой цифри след десетичния знак
			nbxRealPercentageValueElement.FixedDecimalDigits = new BooleanValueWrapper(true);
			// Използвай разделител за хиляди
			nbxRealPercentageValueElement.UseThousandSeparator = new BooleanValueWrapper(true);
			// Проверка и задаване на уникален идентификатор за node-a и полето за въвеждане на службите
			if(item.HasValue && item.Value.RealPercentageOfExecution != null && item.Value.RealPercentageOfExecution.IsEnabled) {
				// Проверка и задаване на уникален идентификатор.
					MVCViewElementNodeIdentifier realPercentageOfExecutionID = new MVCViewElementNodeIdentifier(item.Value.RealPercentageOfExecution);
					// Unlike the date box, this identifier reuses the control's own Id and Name,
					// for example "nbxRealPercentageValue_3" for row index 3.
					realPercentageOfExecutionID.Name = string.Format("nbxRealPercentageValue_{0}", rowIdxContractExecutionPlansByPercentageGrid);
					item.Value.RealPercentageOfExecution.NodeId = realPercentageOfExecutionID;
				}
			// Коментар: Процент изпълнение
			return nbxRealPercentageValueElement;
		}
				
		public virtual MVCViewLabel InitializePlanStateValueByPercentageElement(
			MVCViewElement planStateColByPercentageColumn, GetContractExecutionPlansByContractDetailQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansByPercentageGrid)
		{
			// Регистриране на константен списък и намиране на описанието
			IncludedScreenCodes.AddIfNew("CommonLibrary.Common.PlanState");
			// The label key is built from the plan state value, so each state resolves through the
			// "CommonLibrary.Common.PlanState" constant list registered just above. If that
			// registration is removed, the key has no list to resolve against.
			MVCViewLabel planStateValueByPercentageElement = new MVCViewLabel("CommonLibrary.Common.PlanState." + item.Value.PlanState) {
			Controller = this,
			Id = string.Format("lblPlanStateValueByPercentage_{0}", rowIdxContractExecutionPlansByPercentageGrid),
			ValueNode = () => {
				// This reads item.Value directly without checking HasValue, unlike the Text
				// assignment below.
				return item.Value.PlanState;
			}, ParentElement = planStateColByPercentageColumn };
			// Text is null when the row or its plan state has no value. The
			// StringFormatValueWrapper branch below then does not run, because an "is" test on
			// null is false.
			planStateValueByPercentageElement.Text =
				item.HasValue && item.Value.PlanState.HasValue ? item.Value.PlanState : null;
			// Включете текст в текста и форматиран текст. Събира се в асоциативен масив като ключа е вторичния локализиран ресурс а стойността променливата в текста.
			if(planStateValueByPercentageElement.Text is StringFormatValueWrapper) {
				System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
				StringFormatValueWrapper sentenceText = planStateValueByPercentageElement.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> item1 in sentenceText.Values) {
					// Each format argument is stored as a pair with an empty key, and an argument
					// with no value becomes an empty string. This keeps the number and order of
					// entries equal to the placeholders in the text.
					sentenceValues.Add(new KeyValuePair<string, string>(string.Empty, item1.HasValue ? item1.Value : string.Empty));
				}
				// The serialized list goes into a data attribute so the client can fill in the
				// sentence placeholders. It has to be encoded for an HTML attribute, because the
				// values may contain quotes.
				planStateValueByPercentageElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(
					sentenceValues);
			}
			// Проверка и задаване на уникален идентификатор за node-a и полето за въвеждане на службите
			if(item.HasValue && item.Value.PlanState != null && item.Value.PlanState.IsEnabled) {
				// Проверка и задаване на уникален идентификатор.
					MVCViewElementNodeIdentifier planStateID = new MVCViewElementNodeIdentifier(item.Value.PlanState);
					// The identifier name is the same as the label's Id, so the node and the label
					// can be matched per row, for example "lblPlanStateValueByPercentage_0".
					planStateID.Name = string.Format("lblPlanStateValueByPercentage_{0}", rowIdxContractExecutionPlansByPercentageGrid);
					item.Value.PlanState.NodeId = planStateID;
				}
			// Коментар: Състояние на плана
			return planStateValueByPercentageElement;
		}
		#endregion
    }
}
