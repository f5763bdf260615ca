/*
 * Builds, on demand, the tree of view elements for the daily and weekly notification sections of
 * an alert management form. Each Initialize method creates its element only while its backing
 * field is still null. It sets the element's id, CSS classes and parent, then calls its children's
 * initializers and adds the children in order to ChildElements. Calling a container's initializer
 * therefore builds its whole subtree, and repeat calls leave existing elements as they are. A
 * parent's field is assigned before its children run, because each child reads that field as its
 * ParentElement at creation.
 */
using System.Collections.Generic;
using System.Security;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Newtonsoft.Json.Linq;
using AlneDex.CertificateValidator.Client;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Mvc.Community.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	public abstract partial class AlertManagementControllerGenerated : CommunityControllerBase<AlertManagementModel>
	{	
		
		/// <summary>
		/// Builds the daily row: the label column is added first and the value column second, so
		/// the order of the Add calls sets the render order.
		/// </summary>
		public virtual void InitializeDailyNotificationFieldsetDailyNotificationDivElement()
		{ 
			if (_fdsDailyNotificationFieldsetDivDailyNotificationDiv == null)
			{
				// ParentElement is read from the fieldset field now. If this runs before that
				// field is set, the div keeps a null parent.
				this._fdsDailyNotificationFieldsetDivDailyNotificationDiv = new MVCViewDiv() {Controller = this,Id = "fdsDailyNotificationFieldset_divDailyNotificationDiv",CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",ParentElement = this._fdsDailyNotificationFieldset};
				// The collection must exist before the Add calls below. The field itself is
				// already assigned, so the children created next can point back to this div.
				this._fdsDailyNotificationFieldsetDivDailyNotificationDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child initializer fills the field that the next line reads. Swapping the two
				// lines would add null.
				InitializeDailyNotificationFieldsetDailyNotificationDivDailyTimeLabelDivElement();
				this._fdsDailyNotificationFieldsetDivDailyNotificationDiv.ChildElements.Add(_fdsDailyNotificationFieldsetDivDailyNotificationDivDivDailyTimeLabelDiv);
				InitializeDailyNotificationFieldsetDailyNotificationDivDailyTimeValueDivElement();
				this._fdsDailyNotificationFieldsetDivDailyNotificationDiv.ChildElements.Add(_fdsDailyNotificationFieldsetDivDailyNotificationDivDivDailyTimeValueDiv);
			}
		}
		/// <summary>
		/// Label column at 20% width, floated left, holding only the daily time label.
		/// </summary>
		public virtual void InitializeDailyNotificationFieldsetDailyNotificationDivDailyTimeLabelDivElement()
		{ 
			if (_fdsDailyNotificationFieldsetDivDailyNotificationDivDivDailyTimeLabelDiv == null)
			{
				this._fdsDailyNotificationFieldsetDivDailyNotificationDivDivDailyTimeLabelDiv = new MVCViewDiv() {Controller = this,Id = "fdsDailyNotificationFieldset_divDailyNotificationDiv_divDailyTimeLabelDiv",CssClass = "Width20 pull-left",ParentElement = this._fdsDailyNotificationFieldsetDivDailyNotificationDiv};
				this._fdsDailyNotificationFieldsetDivDailyNotificationDivDivDailyTimeLabelDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDailyTimeLabelElement();
				this._fdsDailyNotificationFieldsetDivDailyNotificationDivDivDailyTimeLabelDiv.ChildElements.Add(_lblDailyTimeLabel);
			}
		}
		/// <summary>
		/// Like every initializer here, this is guarded by a null check, so a second call keeps the
		/// first label and its attributes.
		/// </summary>
		public virtual void InitializeDailyTimeLabelElement()
		{ 
			if (_lblDailyTimeLabel == null)
			{
				// One wrapper instance serves as help text, title and text, so all three show the
				// same literal.
				var lblDailyTimeLabelTemp = new StringValueWrapper("Time: ");
		this._lblDailyTimeLabel = new MVCViewLabel("Community.Events.AlertManagement.lblDailyTimeLabel") {Controller = this,Id = "lblDailyTimeLabel",CssClass = "FontBold pull-right MarginRight10",ParentElement = this._fdsDailyNotificationFieldsetDivDailyNotificationDivDivDailyTimeLabelDiv,HelpText = lblDailyTimeLabelTemp,Title = lblDailyTimeLabelTemp,Text = lblDailyTimeLabelTemp};
				// Text was just set to a StringValueWrapper, so this branch runs only if that
				// object is also a StringFormatValueWrapper. It then writes the format values into
				// a data-sentencevalues attribute.
				if (_lblDailyTimeLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper wrapper = _lblDailyTimeLabel.Text as StringFormatValueWrapper;
					// Each value becomes an entry with an empty name. A value without HasValue
					// becomes an empty string, so the array keeps one entry per position. For
					// example, values [A, none] give [{name:"",value:A},{name:"",value:""}].
					foreach (var val in wrapper.Values) sentenceValues.Add(new { name = "", value = val.HasValue ? val.Value : string.Empty });
					_lblDailyTimeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		/// <summary>
		/// Value column at 80% width, floated right, holding the date-time box.
		/// </summary>
		public virtual void InitializeDailyNotificationFieldsetDailyNotificationDivDailyTimeValueDivElement()
		{ 
			if (_fdsDailyNotificationFieldsetDivDailyNotificationDivDivDailyTimeValueDiv == null)
			{
				this._fdsDailyNotificationFieldsetDivDailyNotificationDivDivDailyTimeValueDiv = new MVCViewDiv() {Controller = this,Id = "fdsDailyNotificationFieldset_divDailyNotificationDiv_divDailyTimeValueDiv",CssClass = "Width80 pull-right",ParentElement = this._fdsDailyNotificationFieldsetDivDailyNotificationDiv};
				this._fdsDailyNotificationFieldsetDivDailyNotificationDivDivDailyTimeValueDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDailyTimeValueElement();
				this._fdsDailyNotificationFieldsetDivDailyNotificationDivDivDailyTimeValueDiv.ChildElements.Add(_dtmbDailyTimeValue);
			}
		}
		public virtual void InitializeDailyTimeValueElement()
		{ 
			if (_dtmbDailyTimeValue == null)
			{
				// The empty alt text is shared by the help text and the title.
				StringValueWrapper dailyTimeValueAltText = new StringValueWrapper("");
				// ValueNode is a deferred getter read at bind time, while Value is read now and is
				// left null when the config has no value, as the later check also tests HasValue.
				this._dtmbDailyTimeValue = new MVCViewDateTimeBox("Community.Events.AlertManagement.dtmbDailyTimeValue") {Controller = this,Id = "dtmbDailyTimeValue",Name = "dtmbDailyTimeValue",ValueNode = () => this.Model.CurrentAlertConfig.Value.DailyNotificationTime,ParentElement = this._fdsDailyNotificationFieldsetDivDailyNotificationDivDivDailyTimeValueDiv,HelpText = dailyTimeValueAltText,Title = dailyTimeValueAltText,Value = this.Model.CurrentAlertConfig.HasValue ? this.Model.CurrentAlertConfig.Value.DailyNotificationTime : null};
				// Working-hours validation is evaluated once here, using the element and the model
				// path key. The resulting bool is stored in a wrapper, so later model changes do
				// not re-run it through this line.
				this._dtmbDailyTimeValue.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbDailyTimeValue, "Model_CurrentAlertConfig_DailyNotificationTime"));
				// The && chain short-circuits: Value is read only when HasValue is true, and
				// IsEnabled is read only on a non-null node. ReferenceEquals skips any overloaded
				// == on the node type.
				if (this.Model.CurrentAlertConfig.HasValue && !ReferenceEquals(this.Model.CurrentAlertConfig.Value.DailyNotificationTime, null) && this.Model.CurrentAlertConfig.Value.DailyNotificationTime.IsEnabled)
				{
					// The identifier wraps the model's time node, so that node can be matched to
					// this element.
					MVCViewElementNodeIdentifier nodeId_auto_dailyTimeValue = new MVCViewElementNodeIdentifier(this.Model.CurrentAlertConfig.Value.DailyNotificationTime);
		// The name is the box's Name plus a _txt suffix.
		nodeId_auto_dailyTimeValue.Name = "dtmbDailyTimeValue_txt";
		// The identifier is stored on the model node itself. When any condition above fails, the
		// node's NodeId is left as it was.
		this.Model.CurrentAlertConfig.Value.DailyNotificationTime.NodeId = nodeId_auto_dailyTimeValue;
                }
			}
		}
		/// <summary>
		/// The weekly fieldset hangs under the main form div field. It holds a day row and then a
		/// time row, in the order of the Add calls below.
		/// </summary>
		public virtual void InitializeWeeklyNotificationFieldsetElement()
		{ 
			if (_fdsWeeklyNotificationFieldset == null)
			{
				StringValueWrapper fdsWeeklyNotificationFieldsetTemp = new StringValueWrapper("Weekly Notification Time");
				// The legend, help text and title share one wrapper. SentenceCode is a separate
				// key string that ends in ScreenElementHelpText.
				this._fdsWeeklyNotificationFieldset = new MVCViewFieldSet("Community.Events.AlertManagement.fdsWeeklyNotificationFieldset") {Controller = this,Id = "fdsWeeklyNotificationFieldset",ParentElement = this._frmMainFormDivMainDivDivFormDiv,HelpText = fdsWeeklyNotificationFieldsetTemp,Title = fdsWeeklyNotificationFieldsetTemp,Legend = fdsWeeklyNotificationFieldsetTemp,SentenceCode = "Community.Events.AlertManagement.fdsWeeklyNotificationFieldset.ScreenElementHelpText"};
				this._fdsWeeklyNotificationFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The day row is built and added before the time row, so it renders first within
				// the fieldset.
				InitializeWeeklyNotificationFieldsetWeeklyNotificationDayDivElement();
				this._fdsWeeklyNotificationFieldset.ChildElements.Add(_fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDiv);
				InitializeWeeklyNotificationFieldsetWeeklyNotificationTimeDivElement();
				this._fdsWeeklyNotificationFieldset.ChildElements.Add(_fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDiv);
			}
		}
		/// <summary>
		/// Same layout as the daily row: a label column at 20% on the left and a value column at
		/// 80% on the right, both parented to this div.
		/// </summary>
		public virtual void InitializeWeeklyNotificationFieldsetWeeklyNotificationDayDivElement()
		{ 
			if (_fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDiv == null)
			{
				// The parent is read from the weekly fieldset field, which its initializer assigns
				// before calling this method.
				this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDiv = new MVCViewDiv() {Controller = this,Id = "fdsWeeklyNotificationFieldset_divWeeklyNotificationDayDiv",CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",ParentElement = this._fdsWeeklyNotificationFieldset};
				this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeWeeklyNotificationFieldsetWeeklyNotificationDayDivWeeklyDayLabelDivElement();
				this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDiv.ChildElements.Add(_fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDivDivWeeklyDayLabelDiv);
				InitializeWeeklyNotificationFieldsetWeeklyNotificationDayDivWeeklyDayValueDivElement();
				this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDiv.ChildElements.Add(_fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDivDivWeeklyDayValueDiv);
			}
		}
		/// <summary>
		/// The label column holds only the weekly day label.
		/// </summary>
		public virtual void InitializeWeeklyNotificationFieldsetWeeklyNotificationDayDivWeeklyDayLabelDivElement()
		{ 
			if (_fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDivDivWeeklyDayLabelDiv == null)
			{
				this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDivDivWeeklyDayLabelDiv = new MVCViewDiv() {Controller = this,Id = "fdsWeeklyNotificationFieldset_divWeeklyNotificationDayDiv_divWeeklyDayLabelDiv",CssClass = "Width20 pull-left",ParentElement = this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDiv};
				this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDivDivWeeklyDayLabelDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeWeeklyDayLabelElement();
				this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDivDivWeeklyDayLabelDiv.ChildElements.Add(_lblWeeklyDayLabel);
			}
		}
		/// <summary>
		/// Builds the day label the same way as the daily time label, including the optional
		/// data-sentencevalues attribute.
		/// </summary>
		public virtual void InitializeWeeklyDayLabelElement()
		{ 
			if (_lblWeeklyDayLabel == null)
			{
				var lblWeeklyDayLabelTemp = new StringValueWrapper("Day: ");
		this._lblWeeklyDayLabel = new MVCViewLabel("Community.Events.AlertManagement.lblWeeklyDayLabel") {Controller = this,Id = "lblWeeklyDayLabel",CssClass = "FontBold pull-right MarginRight10",ParentElement = this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDivDivWeeklyDayLabelDiv,HelpText = lblWeeklyDayLabelTemp,Title = lblWeeklyDayLabelTemp,Text = lblWeeklyDayLabelTemp};
				// Only a StringFormatValueWrapper text yields the sentence-values attribute.
				// Otherwise the label has no such attribute.
				if (_lblWeeklyDayLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper wrapper = _lblWeeklyDayLabel.Text as StringFormatValueWrapper;
					// Missing values become empty strings, keeping one JSON entry per format
					// value.
					foreach (var val in wrapper.Values) sentenceValues.Add(new { name = "", value = val.HasValue ? val.Value : string.Empty });
					_lblWeeklyDayLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		/// <summary>
		/// The value column's only child is the weekly day selector held in _selWeeklyDayValue.
		/// </summary>
		public virtual void InitializeWeeklyNotificationFieldsetWeeklyNotificationDayDivWeeklyDayValueDivElement()
		{ 
			if (_fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDivDivWeeklyDayValueDiv == null)
			{
				this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDivDivWeeklyDayValueDiv = new MVCViewDiv() {Controller = this,Id = "fdsWeeklyNotificationFieldset_divWeeklyNotificationDayDiv_divWeeklyDayValueDiv",CssClass = "Width80 pull-right",ParentElement = this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDiv};
				this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDivDivWeeklyDayValueDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The selector's initializer must run first so that the field is set before the
				// Add that follows.
				InitializeWeeklyDayValueElement();
				this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDivDivWeeklyDayValueDiv.ChildElements.Add(_selWeeklyDayValue);
			}
		}
	}
}
