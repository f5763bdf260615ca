/*
 * Lazily builds part of the alert-management view element tree: the weekly day dropdown, the
 * weekly time row with its label, date-time box and validation container, and the monthly
 * notification fieldset. Each Initialize method checks its backing field for null and creates the
 * element only once. Container methods assign their own field before calling child initializers,
 * because each child reads that field as its ParentElement. They then append each child to
 * ChildElements in a fixed order. Input elements read their value through a ValueNode lambda on
 * Model.CurrentAlertConfig. When the config exists and the model node is present and enabled, they
 * stamp a node identifier on that node naming the bound element.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	using System;
	using System.Web;
	using System.Security.Principal;
	using System.Collections.Generic;
	using Newtonsoft.Json.Linq;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Contracts;
	using Fenlalio.CommonLibrary.Validators;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.CommonLibrary.Models;
	using AlneDex.Mvc.Community;
	using AlneDex.Mvc.Community.Controllers;
	using AlneDex.Mvc.Community.Events.Models;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Events;
	using AlneDex.Services.Community.Contracts.Common;

	public abstract partial class AlertManagementControllerGenerated : CommunityControllerBase<AlertManagementModel>
	{
		public virtual void InitializeWeeklyDayValueElement()
		{
			// The null guard makes repeated calls a no-op, and the backing field is only assigned
			// after the element is fully configured.
			if (_selWeeklyDayValue == null)
			{
				StringValueWrapper	weeklyDayValueHelpTextTitle = new StringValueWrapper("");
				
				AlertManagementControllerGenerated _thisController = this;
				
				MVCViewSelect _selWeeklyDayValueElement = new MVCViewSelect("Community.Events.AlertManagement.selWeeklyDayValue");
				_selWeeklyDayValueElement.Controller = this;
				_selWeeklyDayValueElement.Id = "selWeeklyDayValue";
				_selWeeklyDayValueElement.Name = "selWeeklyDayValue";
				// The lambda defers reading the model until the element asks for its value, so
				// later changes to CurrentAlertConfig are seen.
				_selWeeklyDayValueElement.ValueNode = () => Model.CurrentAlertConfig.Value.WeeklyNotificationDay;
				_selWeeklyDayValueElement.CssClass = "WidthAuto";
				// The parent div is not created here, so the day-value div field must already be
				// set when this runs, or the element gets a null parent.
				_selWeeklyDayValueElement.ParentElement = _fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDivDivWeeklyDayValueDiv;
				_selWeeklyDayValueElement.HelpText = weeklyDayValueHelpTextTitle;
				_selWeeklyDayValueElement.Title = weeklyDayValueHelpTextTitle;
				
				_selWeeklyDayValueElement.LoadMSDropdownScript = false;
				_selWeeklyDayValueElement.DropDownOrientation = MVCViewEnumDropDownOrientation.Auto;
				var itemsWeeklyDayValue = Model.AllDaysOfWeek;
				// Each entry of Model.AllDaysOfWeek becomes one option, and it is marked Selected
				// only when the config's weekly day has a value equal to that entry. For an enum
				// member named N with integer value k, the option gets sentence code
				// "Community.Events.WeekDays.N", text "N" and value "k". The posted value is
				// therefore the number, not the name.
				_selWeeklyDayValueElement.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<WeekDaysValueNode, WeekDaysDataContract?>(itemsWeeklyDayValue, itemWeeklyDayValue => new MVCViewOption("Community.Events.WeekDays." + @itemWeeklyDayValue.Value.ToString())
				{
					Text = new StringValueWrapper(@itemWeeklyDayValue.Value.ToString()),
					Value = new StringValueWrapper(((int)(@itemWeeklyDayValue.Value.Value)).ToString()),
					Selected = Model.CurrentAlertConfig.Value.WeeklyNotificationDay.HasValue && Model.CurrentAlertConfig.Value.WeeklyNotificationDay.Value.Equals(@itemWeeklyDayValue.Value),
				});
				
				_thisController._selWeeklyDayValue = _selWeeklyDayValueElement;
				// This registers the screen code that prefixes the option sentence codes above.
				// AddIfNew keeps the list free of duplicates when several elements register the
				// same code.
				_thisController.IncludedScreenCodes.AddIfNew("Community.Events.WeekDays");
				
				// Handling binding
				if (Model.CurrentAlertConfig.HasValue)
				{
					// The "is object" test is a null check, and only an enabled node receives an
					// identifier.
					if (Model.CurrentAlertConfig.Value.WeeklyNotificationDay is object && Model.CurrentAlertConfig.Value.WeeklyNotificationDay.IsEnabled)
					{
						var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAlertConfig.Value.WeeklyNotificationDay);
						// The identifier name matches the select's Name, so the model node maps
						// back to this element.
						nodeIdentifier.Name = "selWeeklyDayValue";
						
						Model.CurrentAlertConfig.Value.WeeklyNotificationDay.NodeId = nodeIdentifier;
					}
				}
			}
		}

		/// <summary>
		/// This builds the weekly time row. Its children end up in the order label div, value div,
		/// validation div, which follows the order of the Add calls below.
		/// </summary>
		public virtual void InitializeWeeklyNotificationFieldsetWeeklyNotificationTimeDivElement()
		{
			if (_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDiv == null)
			{
				_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDiv = new MVCViewDiv(null)
				{
					Controller = this, 
					Id = "fdsWeeklyNotificationFieldset_divWeeklyNotificationTimeDiv", 
					CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100", 
					ParentElement = _fdsWeeklyNotificationFieldset, 
				};
				
				// The collection must exist before the Add calls below, which would otherwise
				// dereference null.
				_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeWeeklyNotificationFieldsetWeeklyNotificationTimeDivWeeklyTimeLabelDivElement();
				_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDiv.ChildElements.Add(_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeLabelDiv);
				
				InitializeWeeklyNotificationFieldsetWeeklyNotificationTimeDivWeeklyTimeValueDivElement();
				_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDiv.ChildElements.Add(_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeValueDiv);
				
				InitializeWeeklyNotificationFieldsetWeeklyNotificationTimeDivWeeklyTimeDivElement();
				_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDiv.ChildElements.Add(_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeDiv);
			}
		}

		public virtual void InitializeWeeklyNotificationFieldsetWeeklyNotificationTimeDivWeeklyTimeLabelDivElement()
		{
			if (_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeLabelDiv == null)
			{
				_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeLabelDiv = new MVCViewDiv(null)
				{
					Controller = this, 
					Id = "fdsWeeklyNotificationFieldset_divWeeklyNotificationTimeDiv_divWeeklyTimeLabelDiv", 
					CssClass = "Width20 pull-left", 
					ParentElement = _fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDiv, 
				};
				
				_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeLabelDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The label's ParentElement is this div's field, already assigned just above.
				InitializeWeeklyTimeLabelElement();
				_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeLabelDiv.ChildElements.Add(_lblWeeklyTimeLabel);
			}
		}

		public virtual void InitializeWeeklyTimeLabelElement()
		{
			if (_lblWeeklyTimeLabel == null)
			{
				// A single wrapper instance serves as help text, title and visible text, so all
				// three show "Time: ".
				StringValueWrapper	weeklyTimeLabelText = new StringValueWrapper("Time: ");
					
				_lblWeeklyTimeLabel = new MVCViewLabel("Community.Events.AlertManagement.lblWeeklyTimeLabel")
				{
					Controller = this, 
					Id = "lblWeeklyTimeLabel", 
					CssClass = "FontBold pull-right MarginRight10", 
					ParentElement = _fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeLabelDiv, 
					HelpText = weeklyTimeLabelText, 
					Title = weeklyTimeLabelText, 
					Text = weeklyTimeLabelText, 
				};
				
				// Only a format wrapper carries values, so only then is the data-sentencevalues
				// attribute written.
				if (_lblWeeklyTimeLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formattableText = _lblWeeklyTimeLabel.Text as StringFormatValueWrapper;
					foreach (var formattableValue in formattableText.Values)
					{
						// Missing values become empty strings, so the list keeps one entry per
						// format value in the same order. The name is always empty.
						sentenceValues.Add(new { name = string.Empty, value = formattableValue.HasValue ? formattableValue.Value : string.Empty });
					}
					
					// The list is serialized through JsonHelper into a form meant for an HTML
					// attribute and stored under data-sentencevalues.
					_lblWeeklyTimeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// This is the value column of the time row. Its only child is the date-time box.
		/// </summary>
		public virtual void InitializeWeeklyNotificationFieldsetWeeklyNotificationTimeDivWeeklyTimeValueDivElement()
		{
			if (_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeValueDiv == null)
			{
				_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeValueDiv = new MVCViewDiv(null)
				{
					Controller = this, 
					Id = "fdsWeeklyNotificationFieldset_divWeeklyNotificationTimeDiv_divWeeklyTimeValueDiv", 
					CssClass = "Width80 pull-right", 
					ParentElement = _fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDiv, 
				};
				
				_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeValueDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeWeeklyTimeValueElement();
				_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeValueDiv.ChildElements.Add(_dtmbWeeklyTimeValue);
			}
		}

		public virtual void InitializeWeeklyTimeValueElement()
		{
			if (_dtmbWeeklyTimeValue == null)
			{
				StringValueWrapper	weeklyTimeValueHelpTextTitle = new StringValueWrapper("");
				
				AlertManagementControllerGenerated _thisController = this;
				
				MVCViewDateTimeBox _dtmbWeeklyTimeValueElement = new MVCViewDateTimeBox("Community.Events.AlertManagement.dtmbWeeklyTimeValue");
				_dtmbWeeklyTimeValueElement.Controller = this;
				_dtmbWeeklyTimeValueElement.Id = "dtmbWeeklyTimeValue";
				_dtmbWeeklyTimeValueElement.Name = "dtmbWeeklyTimeValue";
				// ValueNode is read lazily, while the Value assignment below takes a snapshot at
				// build time.
				_dtmbWeeklyTimeValueElement.ValueNode = () => Model.CurrentAlertConfig.Value.WeeklyNotificationTime;
				_dtmbWeeklyTimeValueElement.ParentElement = _fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeValueDiv;
				_dtmbWeeklyTimeValueElement.HelpText = weeklyTimeValueHelpTextTitle;
				_dtmbWeeklyTimeValueElement.Title = weeklyTimeValueHelpTextTitle;
				// HasValue is checked here, so a missing config leaves the box with a null value
				// instead of throwing.
				_dtmbWeeklyTimeValueElement.Value = Model.CurrentAlertConfig.HasValue ? Model.CurrentAlertConfig.Value.WeeklyNotificationTime : null;
				
				// The field is assigned first because the next line passes it to
				// ValidateWorkingHours.
				_thisController._dtmbWeeklyTimeValue = _dtmbWeeklyTimeValueElement;
				// ValidateWorkingHours receives the box and the model path string. Its boolean
				// result is wrapped and stored on the box as its working-hours validation setting.
				_dtmbWeeklyTimeValue.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbWeeklyTimeValue, "Model_CurrentAlertConfig_WeeklyNotificationTime"));
				
				// Handling binding
				if (Model.CurrentAlertConfig.HasValue)
				{
					// As with the day select, only a present and enabled time node gets an
					// identifier.
					if (Model.CurrentAlertConfig.Value.WeeklyNotificationTime != null && Model.CurrentAlertConfig.Value.WeeklyNotificationTime.IsEnabled)
					{
						var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAlertConfig.Value.WeeklyNotificationTime);
						// The identifier name is the element name with "_txt" appended, not the
						// bare Name set above. Keep the two consistent if either changes.
						nodeIdentifier.Name = "dtmbWeeklyTimeValue_txt";
						
						Model.CurrentAlertConfig.Value.WeeklyNotificationTime.NodeId = nodeIdentifier;
					}
				}
			}
		}

		/// <summary>
		/// This validation container gets no children, and its ChildElements is left unassigned.
		/// </summary>
		public virtual void InitializeWeeklyNotificationFieldsetWeeklyNotificationTimeDivWeeklyTimeDivElement()
		{
			if (_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeDiv == null)
			{
				_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeDiv = new MVCViewDiv(null)
				{
					Controller = this, 
					Id = "fdsWeeklyNotificationFieldset_divWeeklyNotificationTimeDiv_divWeeklyTimeDiv", 
					CssClass = "Validation", 
					ParentElement = _fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDiv, 
				};
			}
		}
		
		/// <summary>
		/// The monthly fieldset hangs off the main form div and mirrors the weekly layout, with a
		/// day div followed by a time div.
		/// </summary>
		public virtual void InitializeMonthlyNotificationFieldsetElement()
		{
			if (_fdsMonthlyNotificationFieldset == null)
			{
				// One wrapper serves as help text, title and legend. SentenceCode separately names
				// the code used for the help text.
				StringValueWrapper	monthlyNotificationFieldsetHelpTextTitle = new StringValueWrapper("Monthly Notification Time");
					
				_fdsMonthlyNotificationFieldset = new MVCViewFieldSet("Community.Events.AlertManagement.fdsMonthlyNotificationFieldset")
				{
					Controller = this, 
					Id = "fdsMonthlyNotificationFieldset", 
					ParentElement = _frmMainFormDivMainDivDivFormDiv, 
					HelpText = monthlyNotificationFieldsetHelpTextTitle, 
					Title = monthlyNotificationFieldsetHelpTextTitle, 
					Legend = monthlyNotificationFieldsetHelpTextTitle, 
					SentenceCode = "Community.Events.AlertManagement.fdsMonthlyNotificationFieldset.ScreenElementHelpText", 
				};
				
				// The collection is created before the child initializers run. Those children use
				// this fieldset's field, assigned just above, as their parent.
				_fdsMonthlyNotificationFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeMonthlyNotificationFieldsetMonthlyNotificationDayDivElement();
				_fdsMonthlyNotificationFieldset.ChildElements.Add(_fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDiv);
				
				InitializeMonthlyNotificationFieldsetMonthlyNotificationTimeDivElement();
				_fdsMonthlyNotificationFieldset.ChildElements.Add(_fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDiv);
			}
		}
	}
}
