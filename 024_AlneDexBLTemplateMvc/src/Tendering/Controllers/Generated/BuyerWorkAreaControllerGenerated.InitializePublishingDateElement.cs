/*
 * Lazily builds the read-only date elements of the buyer work area: the online publishing date
 * box, and a container that holds the clarifications-due and opening date labels and boxes. Each
 * Initialize method creates its element only while its backing field is null, wires visibility
 * delegates that read the model, and registers the element with AddViewElementInstance. The
 * container method creates itself first, then calls each child initializer in display order and
 * appends the result. Children capture the container field as ParentElement when they are built,
 * so they get a non-null parent only when the container exists before them.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Content;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Services;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase.Managers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
    {
        /// <summary>
        /// Repeated calls are no-ops once the field is set, so the first call fixes the element's
        /// settings. Value and TimeZoneCode are copied from the model at that moment, while
        /// IsVisible is a delegate that is re-evaluated against the current model on each read.
        /// </summary>
        public virtual void InitializePublishingDateElement ()
		{
		    if (_dtmbPublishingDate == null)
		    {
                // One wrapper instance serves as both HelpText and Title, so changing its value
                // affects both.
                StringValueWrapper helpTextAndTitle = new StringValueWrapper("");
				_dtmbPublishingDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkArea.dtmbPublishingDate")
				{
					Controller = this,
					Id = "dtmbPublishingDate",
					Name = "null",
					ValueNode = () => Model.OnlinePublishingDate,
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.OnlinePublishingDate.HasValue),
					IsEnabled = false,
					ParentElement = _divRequestRepliesAndPublishDates,
					HelpText = helpTextAndTitle,
					Title = helpTextAndTitle,
					Value = Model.OnlinePublishingDate,
					TimeZoneCode = Model.TimeZoneCode,
					Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DayMonthYearHoursMinutes,
				};

				// ValidateWorkingHours runs once here and its result is frozen in a
				// BooleanValueWrapper, unlike the delegate-based visibility.
				_dtmbPublishingDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbPublishingDate, "Model_OnlinePublishingDate"));

		        // ReferenceEquals tests for null without invoking any == operator overloaded by
		        // the node type; a NodeId is attached only to an enabled node, so a disabled date
		        // never gets one.
		        if (!ReferenceEquals(Model.OnlinePublishingDate, null) && Model.OnlinePublishingDate.IsEnabled)
		        {
		            // The identifier is built from the model node and renamed with a _txt suffix
		            // on the element Id, and assigning it to NodeId links the model node to that
		            // name.
		            MVCViewElementNodeIdentifier metaModelId = new MVCViewElementNodeIdentifier(Model.OnlinePublishingDate);
		            metaModelId.Name = "dtmbPublishingDate_txt";
		            Model.OnlinePublishingDate.NodeId = metaModelId;
                }

		        // Registration happens only inside the null check, so each element is registered
		        // once, under a key that differs from its Id.
		        AddViewElementInstance("PublishingDate", _dtmbPublishingDate);
		    }
		}

		public virtual void InitializeRequestClarificationAndOppeningDatesElement ()
		{
		    if (_divRequestClarificationAndOppeningDates == null)
		    {
				// The div is visible only while the model has a time zone code, which hides all
				// six child elements together when it has none.
				_divRequestClarificationAndOppeningDates = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
				{
					Controller = this,
					Id = "divRequestClarificationAndOppeningDates",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.TimeZoneCode.HasValue),
					ParentElement = _divRequestTimezoneContainer,
				};
				// The collection must exist before the Add calls below; each child is initialized
				// first, so its field is set when it is added.
				_divRequestClarificationAndOppeningDates.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

				InitializeClarificationsDateLabelElement();
				_divRequestClarificationAndOppeningDates.ChildElements.Add(_spnClarificationsDateLabel);

				InitializeClarificationsDateElement();
				_divRequestClarificationAndOppeningDates.ChildElements.Add(_dtmbClarificationsDate);

				InitializeClarificationsAndOppeningSeparatorElement();
				_divRequestClarificationAndOppeningDates.ChildElements.Add(_spnClarificationsAndOppeningSeparator);

				InitializeOppeningDateLabelElement();
				_divRequestClarificationAndOppeningDates.ChildElements.Add(_spnOppeningDateLabel);

				// The spacer goes between the opening label and the opening date box, making the
				// order label, date, separator, label, spacer, date.
				InitializeRequestClarificationAndOppeningDatesSpacer7Element();
				_divRequestClarificationAndOppeningDates.ChildElements.Add(_divRequestClarificationAndOppeningDatesLitSpacer7);

				InitializeOppeningDateElement();
				_divRequestClarificationAndOppeningDates.ChildElements.Add(_dtmbOppeningDate);

		        AddViewElementInstance("RequestClarificationAndOppeningDates", _divRequestClarificationAndOppeningDates);
		    }
		}

		public virtual void InitializeClarificationsDateLabelElement ()
		{
		    if (_spnClarificationsDateLabel == null)
		    {
                // The wrapper text, with its trailing space, serves as HelpText, Title and visible
                // Text at once.
                StringValueWrapper helpText = new StringValueWrapper("Due datetime for receiving clarifications ");
                // Shown only when a clarifications due date exists and the errors-and-omissions
                // due date does not, the same condition as the clarifications date box, so label
                // and box appear together.
                _spnClarificationsDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnClarificationsDateLabel")
				{
					Controller = this,
					Id = "spnClarificationsDateLabel",
					CssClass = "DossierMainInfoDetailBoxTitleLabel",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DueDateForReceivingClarifications.HasValue && !Model.DueDateForReceivingClarificationsErrorsAndOmissions.HasValue),
					ParentElement = _divRequestClarificationAndOppeningDates,
					HelpText = helpText, 
					Title = helpText,
					Text = helpText,
				};

				// This branch runs only when Text is a StringFormatValueWrapper; each of its
				// values becomes an entry with an empty LabelText, and a value with no content
				// becomes an empty string. For example, values "A" and one without a value give a
				// two-entry list whose second Value is empty.
				if (_spnClarificationsDateLabel.Text is StringFormatValueWrapper)
				{
					List<object> listStringFormatValues = new List<object>();
					StringFormatValueWrapper sfw = (_spnClarificationsDateLabel.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> svw in sfw.Values)
					{
						listStringFormatValues.Add
						(
							new
							{
								LabelText = String.Empty,
								Value = svw.HasValue ? svw.Value : String.Empty
							}
						);
					}

					// The list is serialized for use as an HTML attribute and stored under
					// data-sentencevalues, overwriting any earlier value of that key.
					_spnClarificationsDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listStringFormatValues);
				}

		        AddViewElementInstance("ClarificationsDateLabel", _spnClarificationsDateLabel);
		    }
		}

		public virtual void InitializeClarificationsDateElement ()
		{
		    if (_dtmbClarificationsDate == null)
		    {
                StringValueWrapper helpTextAndTitle = new StringValueWrapper("");
				// Follows the publishing date box pattern but binds
				// DueDateForReceivingClarifications, and it is visible under the same condition as
				// its label.
				_dtmbClarificationsDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkArea.dtmbClarificationsDate")
				{
					Controller = this,
					Id = "dtmbClarificationsDate",
					Name = "null",
					ValueNode = () => Model.DueDateForReceivingClarifications,
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DueDateForReceivingClarifications.HasValue && !Model.DueDateForReceivingClarificationsErrorsAndOmissions.HasValue),
					IsEnabled = false,
					ParentElement = _divRequestClarificationAndOppeningDates,
					HelpText = helpTextAndTitle,
					Title = helpTextAndTitle,
					Value = Model.DueDateForReceivingClarifications,
					TimeZoneCode = Model.TimeZoneCode,
					Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DayMonthYearHoursMinutes,
				};

				// The model path string passed here names the bound property,
				// Model_DueDateForReceivingClarifications, matching the ValueNode above.
				_dtmbClarificationsDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbClarificationsDate, "Model_DueDateForReceivingClarifications"));

		        if (!ReferenceEquals(Model.DueDateForReceivingClarifications, null) && Model.DueDateForReceivingClarifications.IsEnabled)
		        {
		            MVCViewElementNodeIdentifier metaModelId = new MVCViewElementNodeIdentifier(Model.DueDateForReceivingClarifications);
		            metaModelId.Name = "dtmbClarificationsDate_txt";
		            Model.DueDateForReceivingClarifications.NodeId = metaModelId;
                }

		        AddViewElementInstance("ClarificationsDate", _dtmbClarificationsDate);
		    }
		}

		public virtual void InitializeClarificationsAndOppeningSeparatorElement ()
		{
		    if (_spnClarificationsAndOppeningSeparator == null)
		    {
                StringValueWrapper helpText = new StringValueWrapper(" - ");
                // The dash separator requires the clarifications condition plus an opening date,
                // so it appears only when there is a visible date on each side of it.
                _spnClarificationsAndOppeningSeparator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnClarificationsAndOppeningSeparator")
				{
					Controller = this,
					Id = "spnClarificationsAndOppeningSeparator",
					CssClass = "DossierMainInfoDetailBoxTitleLabel",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DueDateForReceivingClarifications.HasValue && !Model.DueDateForReceivingClarificationsErrorsAndOmissions.HasValue && Model.OpeningDateTime.HasValue),
					ParentElement = _divRequestClarificationAndOppeningDates,
					HelpText = helpText, 
					Title = helpText,
					Text = helpText,
				};

				// Same sentence-values handling as the clarifications label, applied to the
				// separator text.
				if (_spnClarificationsAndOppeningSeparator.Text is StringFormatValueWrapper)
				{
					List<object> listStringFormatValues = new List<object>();
					StringFormatValueWrapper sfw = (_spnClarificationsAndOppeningSeparator.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> svw in sfw.Values)
					{
						listStringFormatValues.Add
						(
							new
							{
								LabelText = String.Empty,
								Value = svw.HasValue ? svw.Value : String.Empty
							}
						);
					}

					_spnClarificationsAndOppeningSeparator.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listStringFormatValues);
				}

		        AddViewElementInstance("ClarificationsAndOppeningSeparator", _spnClarificationsAndOppeningSeparator);
		    }
		}

		public virtual void InitializeOppeningDateLabelElement ()
		{
		    if (_spnOppeningDateLabel == null)
		    {
                StringValueWrapper helpText = new StringValueWrapper("Openning ");
                // Visibility short-circuits, so IsAutomaticallyOpen is read only when an opening
                // date exists, and in that case IsAutomaticallyOpen.Value.Value must hold a value
                // for the delegate to return. The label is hidden when opening is automatic.
                _spnOppeningDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnOppeningDateLabel")
				{
					Controller = this,
					Id = "spnOppeningDateLabel",
					CssClass = "DossierMainInfoDetailBoxTitleLabel",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.OpeningDateTime.HasValue && !Model.IsAutomaticallyOpen.Value.Value),
					ParentElement = _divRequestClarificationAndOppeningDates,
					HelpText = helpText, 
					Title = helpText,
					Text = helpText,
				};

				// Same sentence-values handling as the other labels, applied to the opening label
				// text.
				if (_spnOppeningDateLabel.Text is StringFormatValueWrapper)
				{
					List<object> listStringFormatValues = new List<object>();
					StringFormatValueWrapper sfw = (_spnOppeningDateLabel.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> svw in sfw.Values)
					{
						listStringFormatValues.Add
						(
							new
							{
								LabelText = String.Empty,
								Value = svw.HasValue ? svw.Value : String.Empty
							}
						);
					}

					_spnOppeningDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listStringFormatValues);
				}

		        // Registered under OppeningDateLabel, keeping the spelling used by the element Id
		        // and field.
		        AddViewElementInstance("OppeningDateLabel", _spnOppeningDateLabel);
		    }
		}
    }
}
