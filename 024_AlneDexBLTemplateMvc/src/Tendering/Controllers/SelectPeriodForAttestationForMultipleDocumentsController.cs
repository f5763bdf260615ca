#region "Usings..."
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Services.Marketplace.Contracts.Common;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers 
{
	/// <summary>
	/// This class represents custom controller functionalities for the SelectPeriodForAttestationForMultipleDocumentsController.
	/// </summary>
	public class SelectPeriodForAttestationForMultipleDocumentsController : SelectPeriodForAttestationForMultipleDocumentsControllerGenerated
	{
		public SelectPeriodForAttestationForMultipleDocumentsController() : base()
		{
			
		}
		
		#region replace strings in Renderers		
		public override MVCViewImage InitializeAdhocAddImgElement(MVCViewElement parent, PeriodForMultipleDocumentsModelValueNode repeaterAdhocPeriodItem, 
			int rowIdxRepeaterAdhocPeriod, SelectPeriodAdministrativeDocumentTemplateModelValueNode item, int rowIdxRepeaterMultipleDocumentAdhocPeriod) 
		{
			MVCViewImage imgElement = base.InitializeAdhocAddImgElement(parent, repeaterAdhocPeriodItem, rowIdxRepeaterAdhocPeriod, item, rowIdxRepeaterMultipleDocumentAdhocPeriod);
			
			// Display the add button only on the last periodAdhoc item
			if (!(rowIdxRepeaterAdhocPeriod + 1).Equals(item.Value.AttestationPeriods.Value.ChildNodesCount))
			{
				imgElement.Display = MVCViewElementDisplay.None;
			}

			return imgElement;
		}
		
		public override MVCViewImage InitializeAdhocDeleteImgElement(MVCViewElement parent, PeriodForMultipleDocumentsModelValueNode repeaterAdhocPeriodItem, 
			int rowIdxRepeaterAdhocPeriod, SelectPeriodAdministrativeDocumentTemplateModelValueNode item, int rowIdxRepeaterMultipleDocumentAdhocPeriod) 
		{
			MVCViewImage imgElement = base.InitializeAdhocDeleteImgElement(parent, repeaterAdhocPeriodItem, rowIdxRepeaterAdhocPeriod, item, rowIdxRepeaterMultipleDocumentAdhocPeriod);
			
			// Hide the remove image element on the last element of the repeater
			if ((rowIdxRepeaterAdhocPeriod + 1) >= item.Value.AttestationPeriods.Value.ChildNodesCount)
			{
				imgElement.Display = MVCViewElementDisplay.None;
			}

			return imgElement;
		}

		public override MVCViewScript InitializeNumericValidationElement(MVCViewElement parent, PeriodForMultipleDocumentsModelValueNode repeaterAdhocPeriodItem,
			int rowIdxRepeaterAdhocPeriod, SelectPeriodAdministrativeDocumentTemplateModelValueNode item, int rowIdxRepeaterMultipleDocumentAdhocPeriod)
		{
			MVCViewScript scriptElement = base.InitializeNumericValidationElement(parent, repeaterAdhocPeriodItem, rowIdxRepeaterAdhocPeriod, item, rowIdxRepeaterMultipleDocumentAdhocPeriod);
			// Element ids combine the document index and the period row index, for example
			// txtYear_1_0. The year field takes only digits, with no thousands separator, no
			// decimals and a maximum of 9999.
			scriptElement.Text = new StringValueWrapper(string.Format("$(\"#txtYear_{0}_{1}\").autoNumeric({{ aSep: \"\", aDec: \",\", mDec: \"0\", vMax: \"9999\" }});",
				rowIdxRepeaterMultipleDocumentAdhocPeriod, rowIdxRepeaterAdhocPeriod));
			return scriptElement;
		}
		#endregion

		/// <summary>
		/// Initializes the save gen element.
		/// </summary>
		public override void InitializeSaveGenElement()
		{
			base.InitializeSaveGenElement();

			foreach (var trigger in _btnSaveGen.OnClick.ToList())
			{
				// Only JavaScript method-call triggers get the extra argument; other trigger types
				// on the save button keep their original arguments. ToList copies the trigger list
				// before the loop, so the loop never walks the live collection while arguments are
				// added.
				if (trigger.GetType() == typeof(MVCViewElementJavascriptMethodCallTrigger))
				{
					// sent the total number of the repeaters to the controller so when saving we know whether all the repeaters are filled for each document or not
					(trigger as MVCViewElementJavascriptMethodCallTrigger).Arguments.Add(new MVCViewArgument
					{
						Value = new MVCViewLiteralArgumentValue
						{ Value = Model.SelectPeriodAdministrativeDocumentTemplates.Value.ChildNodesCount },
					});
				}
			}
		}
		protected override ActionResult SavePeriodsInternal(FormCollection frmData)
		{
			int addPeriodError = 0;
			int tempResult = 0;
			bool addData;

			// if no repeater is filled, the validation has to show error
			if (Model.SelectPeriodAdministrativeDocumentTemplates.Value.ChildNodes.Count(model => model.Value.PeriodList.HasValue &&
			 model.Value.PeriodList.Value.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries).Count() > 0) != Model.SelectPeriodAdministrativeDocumentTemplates.Value.ChildNodesCount)
			{
				AddMessageToPanel(MessageType.Error, TenderingMessages.PeriodDefinitionModalMultipleDocumentsValidation.Value);
				return new EmptyResult();
			}


			foreach (var item in Model.SelectPeriodAdministrativeDocumentTemplates.Value.ChildNodes)
			{
				// Check if model stored all the required fields
				string[] periodList = new string[0];

				if (item.Value.RequestAttestationPeriods.Value == null)
				{
					item.Value.RequestAttestationPeriods.Value = new NodeBase<RequestAttestationPeriodModelValueNode>();
				}
				if (item.Value.PeriodList.Value != null)
				{
					periodList = item.Value.PeriodList.Value.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
				}

				foreach (var data in periodList)
				{
					addData = true;

					// Convert the year
					tempResult = Convert.ToInt32(data);
					if(tempResult == 0)
					{
						addData = false;
					}

					// For measurements other than month, quarter and yearly, a period is valid
					// only when a year fraction was entered. Even then the later check adds no
					// node, so these periods are neither stored nor counted as errors.
					if (Model.TimeMeasurement.Value != TimeMeasurementDataContract.Month &&
						Model.TimeMeasurement.Value != TimeMeasurementDataContract.Quarter &&
						Model.TimeMeasurement.Value != TimeMeasurementDataContract.Yearly)
					{
						// CHECK IF THE ARRAY WHERE THE VALUES ARE STORED IS FILLED WITH THE YEAR FRACTIONS
						if (!Model.FilledYearFraction.HasValue)
						{
							addData = false;
						}
					}

					if (addData)
					{
						var filledPeriod = new RequestAttestationPeriodModel();
						filledPeriod.Id.Value = RequestAttestationPeriodModel.GenerateRandomId().Value;

						filledPeriod.Year.Value = tempResult;

						// Every period of every document gets the same shared year fraction,
						// because only one FilledYearFraction exists on the model.
						filledPeriod.YearFraction.Value = Model.FilledYearFraction.Value;

						// Makes sure RequestAttestationPeriods exists before the period is added,
						// keeping any periods already added to that document in this loop.
						if (!item.Value.RequestAttestationPeriods.HasValue)
						{
							item.Value.RequestAttestationPeriods.Value = new NodeBase<RequestAttestationPeriodModelValueNode>();
						}
						if (Model.TimeMeasurement.Value == TimeMeasurementDataContract.Month ||
							Model.TimeMeasurement.Value == TimeMeasurementDataContract.Quarter ||
							Model.TimeMeasurement.Value == TimeMeasurementDataContract.Yearly)
						{
							item.Value.RequestAttestationPeriods.Value.AddChildNode(new RequestAttestationPeriodModelValueNode(filledPeriod));
						}
					}
					else
					{
						addPeriodError++;
					}
				}
			}

			// clear the fiiled fields when trying to add
			Model.FilledYear.Value = null;
			Model.FilledYearFraction.Value = null;

			// display error message for invalid fields
			if (addPeriodError == 1)
			{
				AddMessageToPanel(MessageType.Error, TenderingMessages.SelectPeriodForAttestationAddPeriodValidationError.Value);
			}
			else if (addPeriodError > 1)
			{
				AddMessageToPanel(MessageType.Error, "2 or more invalid periods");
			}

			// remove all the stored periods from all description in case we got errors when saving
			if (addPeriodError > 0)
			{
				// The save is all or nothing. On any error, every document's stored periods are
				// reset to empty lists, which also drops periods that were valid, so a retry
				// starts from a clean state.
				Model.SelectPeriodAdministrativeDocumentTemplates.Value.ChildNodes.Each(model => { model.Value.RequestAttestationPeriods.Value = new NodeBase<RequestAttestationPeriodModelValueNode>(); });
				return new EmptyResult();
			}

			// The dialog closes only when every document has periods and no entry was invalid.
			return CloseModalAndCallOpenerCallBackAction();
		}
	}
}
