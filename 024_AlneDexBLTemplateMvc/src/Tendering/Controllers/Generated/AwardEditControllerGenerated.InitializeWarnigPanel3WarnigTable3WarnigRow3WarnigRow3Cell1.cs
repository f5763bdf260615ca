/*
 * Lazily builds parts of the award edit page's warning panels as a tree of view elements: the two
 * cells of panel 3's row (a warning image and a message span), and all of panel 4 with its table,
 * row, two cells, image and message. Each Initialize method creates its element only while its
 * field is null. It sets Controller, Id and ParentElement, calls the initializers of its children,
 * adds them to its ChildElements or Cells collection, and then registers itself by name through
 * AddViewElementInstance. A child copies its parent's field into ParentElement when it is built,
 * so each parent assigns its own field before it initializes its children. Panel 4 shows only when
 * the current award is under confirm process and the award creation time window has expired.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Web;
	using System.Web.UI;
	using System.Collections.Generic;
	using System.Web.Mvc;

	using System.Web.Security;

	using Fenlalio.CommonLibrary.Common.Enum; 
	
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Common;

	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Models;

	using Fenlalio.CommonLibrary.Services.Contracts;

	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.Translator.Services;

	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using AlneDex.Mvc.Marketplace.Controllers;
	using AlneDex.Mvc.Marketplace.Models;
	using AlneDex.Mvc.Marketplace.Services;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Models;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Constants;
	using Fenlalio.CommonLibrary.MvcLib.Loggers;
	using Fenlalio.CommonLibrary.MvcLib.Filtering;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Actions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Plugins;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Utilities;
	using Fenlalio.CommonLibrary.MvcLib.Sorting;
	using Fenlalio.CommonLibrary.MvcLib.Serialization;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Utils;
	using Newtonsoft.Json;


	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
	{

//WarnigPanel3WarnigTable3WarnigRow3WarnigRow3Cell1.
		public virtual void InitializeWarnigPanel3WarnigTable3WarnigRow3WarnigRow3Cell1Element() {
			// The null check makes repeat calls do nothing, so this cell and its image are created
			// and registered at most once per controller instance.
			if (_divWarnigPanel3TblWarnigTable3TrWarnigRow3TdWarnigRow3Cell1 == null) {
				// The field is assigned before InitializeWaning3P2GenElement runs because that
				// method reads it as the image's ParentElement; calling the child first would
				// leave the image with a null parent.
				_divWarnigPanel3TblWarnigTable3TrWarnigRow3TdWarnigRow3Cell1 = new MVCViewTableCell() {
					Controller = this,
					Id = "divWarnigPanel3_tblWarnigTable3_trWarnigRow3_tdWarnigRow3Cell1",
					ParentElement = _divWarnigPanel3TblWarnigTable3TrWarnigRow3};
				// The collection starts empty and gets exactly one child, the warning image.
				_divWarnigPanel3TblWarnigTable3TrWarnigRow3TdWarnigRow3Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// If the image was already built by an earlier call, this does nothing and the
				// existing instance is added below with whatever parent it got then.
				InitializeWaning3P2GenElement();

				_divWarnigPanel3TblWarnigTable3TrWarnigRow3TdWarnigRow3Cell1.ChildElements.Add(_imgWaning3P2Gen);

				// The registration key is the dotted element path without separators, which
				// differs from the element's Id.
				AddViewElementInstance("WarnigPanel3WarnigTable3WarnigRow3WarnigRow3Cell1", _divWarnigPanel3TblWarnigTable3TrWarnigRow3TdWarnigRow3Cell1);
			}
		}

//WarnigPanel3WarnigTable3WarnigRow3WarnigRow3Cell1.Waning3P2Gen
		public virtual void InitializeWaning3P2GenElement() {
			if (_imgWaning3P2Gen == null) {
				// One wrapper is shared by HelpText and Title, while Alt gets its own wrapper
				// holding the same text.
				StringValueWrapper alt = new StringValueWrapper("Award under confirm process");
				_imgWaning3P2Gen = new MVCViewImage("BusinessLine.Tendering.AwardEdit.imgWaning3P2GenAlt") {
					 Controller = this, 
					Id = "imgWaning3P2Gen", 
					Alt = new StringValueWrapper("Award under confirm process"), 
					ParentElement = _divWarnigPanel3TblWarnigTable3TrWarnigRow3TdWarnigRow3Cell1, 
					HelpText = alt, 
					Title = alt, 
					Source = new StringValueWrapper(GenerateContentUrl(@"images/warning_small.png"))};

				// The image is registered under its short name, separate from the cell that
				// contains it.
				AddViewElementInstance("Waning3P2Gen", _imgWaning3P2Gen);
			}
		}


//WarnigPanel3WarnigTable3WarnigRow3WarnigRow3Cell2.
		public virtual void InitializeWarnigPanel3WarnigTable3WarnigRow3WarnigRow3Cell2Element() {
			// Same lazy pattern as the first cell; this cell adds the RequestCanceledMessage CSS
			// class and holds the message span.
			if (_divWarnigPanel3TblWarnigTable3TrWarnigRow3TdWarnigRow3Cell2 == null) {
				_divWarnigPanel3TblWarnigTable3TrWarnigRow3TdWarnigRow3Cell2 = new MVCViewTableCell() {
					Controller = this,
					Id = "divWarnigPanel3_tblWarnigTable3_trWarnigRow3_tdWarnigRow3Cell2",
					CssClass = @"RequestCanceledMessage",
					ParentElement = _divWarnigPanel3TblWarnigTable3TrWarnigRow3};
				_divWarnigPanel3TblWarnigTable3TrWarnigRow3TdWarnigRow3Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Initializing the span after the field is set gives the span this cell as its
				// ParentElement.
				InitializeWarnigMessage3Element();

				_divWarnigPanel3TblWarnigTable3TrWarnigRow3TdWarnigRow3Cell2.ChildElements.Add(_spnWarnigMessage3);

				AddViewElementInstance("WarnigPanel3WarnigTable3WarnigRow3WarnigRow3Cell2", _divWarnigPanel3TblWarnigTable3TrWarnigRow3TdWarnigRow3Cell2);
			}
		}

//WarnigPanel3WarnigTable3WarnigRow3WarnigRow3Cell2.WarnigMessage3
		public virtual void InitializeWarnigMessage3Element() {
			if (_spnWarnigMessage3 == null) {
				// A single wrapper backs HelpText, Title and Text, so all three show the same
				// sentence.
				StringValueWrapper _labelText_ = new StringValueWrapper("This award is under confirm process. Please wait a few minutes until it is finished.");
				_spnWarnigMessage3 = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnWarnigMessage3") {
					 Controller = this, 
					Id = "spnWarnigMessage3", 
					ParentElement = _divWarnigPanel3TblWarnigTable3TrWarnigRow3TdWarnigRow3Cell2, 
					HelpText = _labelText_, 
					Title = _labelText_, 
					Text = _labelText_};

				// Initialize additional attributes for properties based on StringFormatValueWrapper instances
				if (_spnWarnigMessage3.Text is StringFormatValueWrapper)
				{
					// This block runs only when Text's runtime type is a StringFormatValueWrapper,
					// and it builds one entry per format value in the wrapper's order.
					List<Object> sentenceValues = new List<Object>();

					StringFormatValueWrapper labelString = _spnWarnigMessage3.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in labelString.Values)
					{
						// Each entry has an empty url and the value's text, or an empty string
						// when HasValue is false; for example values "A" and an unset one give
						// [{url:"",value:"A"},{url:"",value:""}].
						sentenceValues.Add(new
						{
							url = string.Empty,
							value = (value.HasValue ? value.Value : string.Empty)
						});
					}

                    // The list is serialized with JsonHelper for use as an HTML attribute and
                    // stored under data-sentencevalues, replacing any earlier value under that
                    // key.
                    _spnWarnigMessage3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Registration happens last, after the attributes are set, so the registered
				// instance is complete.
				AddViewElementInstance("WarnigMessage3", _spnWarnigMessage3);
			}
		}


//WarnigPanel4
		public virtual void InitializeWarnigPanel4Element() {
			if (_divWarnigPanel4 == null) {
				// IsVisible wraps a lambda, so the model is read only when the wrapper invokes it,
				// not here. It casts CurrentAward.Value to AwardModelGenerated, and Equals(x,
				// true) treats null or false as false. For example, UnderConfirmProcess true with
				// AwardCreationTimeWindowExpired false hides the panel. ParentElement copies
				// _arfAwardConfirmAutoRefresh as it stands at this moment.
				_divWarnigPanel4 = new MVCViewDiv() {
					Controller = this,
					Id = "divWarnigPanel4",
					CssClass = @"RequestCanceledPanel",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardModelGenerated)Model.CurrentAward.Value).UnderConfirmProcess.Value, true) && Equals(Model.AwardCreationTimeWindowExpired.Value, true)), 
					ParentElement = _arfAwardConfirmAutoRefresh};
				// The panel's only child is its table.
				_divWarnigPanel4.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The table reads _divWarnigPanel4 as its parent, which is why the panel field is
				// set first.
				InitializeWarnigPanel4WarnigTable4Element();

				_divWarnigPanel4.ChildElements.Add(_divWarnigPanel4TblWarnigTable4);

				// The panel is registered after its whole subtree has been built and attached.
				AddViewElementInstance("WarnigPanel4", _divWarnigPanel4);
			}
		}

//WarnigPanel4.WarnigTable4
		public virtual void InitializeWarnigPanel4WarnigTable4Element() {
			if (_divWarnigPanel4TblWarnigTable4 == null) {
				// The table follows the same lazy pattern, with the panel as its parent.
				_divWarnigPanel4TblWarnigTable4 = new MVCViewTable() {
					Controller = this,
					Id = "divWarnigPanel4_tblWarnigTable4",
					ParentElement = _divWarnigPanel4};
				_divWarnigPanel4TblWarnigTable4.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Building the row here in turn builds both of its cells and their contents.
				InitializeWarnigPanel4WarnigTable4WarnigRow4Element();

				_divWarnigPanel4TblWarnigTable4.ChildElements.Add(_divWarnigPanel4TblWarnigTable4TrWarnigRow4);

				AddViewElementInstance("WarnigPanel4WarnigTable4", _divWarnigPanel4TblWarnigTable4);
			}
		}

//WarnigPanel4.WarnigTable4.WarnigRow4
		public virtual void InitializeWarnigPanel4WarnigTable4WarnigRow4Element() {
			if (_divWarnigPanel4TblWarnigTable4TrWarnigRow4 == null) {
				// Rows hold their cells in a Cells collection of type MVCViewTableCellCollection
				// rather than in ChildElements.
				_divWarnigPanel4TblWarnigTable4TrWarnigRow4 = new MVCViewTableRow() {
					Controller = this,
					Id = "divWarnigPanel4_tblWarnigTable4_trWarnigRow4",
					ParentElement = _divWarnigPanel4TblWarnigTable4};
				_divWarnigPanel4TblWarnigTable4TrWarnigRow4.Cells = new MVCViewTableCellCollection();

				// The order of the initialize-and-add pairs sets the cell order: the image cell
				// comes first and the message cell second.
				InitializeWarnigPanel4WarnigTable4WarnigRow4WarnigRow4Cell1Element();

				_divWarnigPanel4TblWarnigTable4TrWarnigRow4.Cells.Add(_divWarnigPanel4TblWarnigTable4TrWarnigRow4TdWarnigRow4Cell1);

				// The second cell is built only after the first is added, and both take this row
				// as their parent.
				InitializeWarnigPanel4WarnigTable4WarnigRow4WarnigRow4Cell2Element();

				_divWarnigPanel4TblWarnigTable4TrWarnigRow4.Cells.Add(_divWarnigPanel4TblWarnigTable4TrWarnigRow4TdWarnigRow4Cell2);

				AddViewElementInstance("WarnigPanel4WarnigTable4WarnigRow4", _divWarnigPanel4TblWarnigTable4TrWarnigRow4);
			}
		}

//WarnigPanel4.WarnigTable4.WarnigRow4.WarnigRow4Cell1
		public virtual void InitializeWarnigPanel4WarnigTable4WarnigRow4WarnigRow4Cell1Element() {
			// The image cell for panel 4 mirrors the panel 3 image cell apart from its Ids and
			// parent.
			if (_divWarnigPanel4TblWarnigTable4TrWarnigRow4TdWarnigRow4Cell1 == null) {
				_divWarnigPanel4TblWarnigTable4TrWarnigRow4TdWarnigRow4Cell1 = new MVCViewTableCell() {
					Controller = this,
					Id = "divWarnigPanel4_tblWarnigTable4_trWarnigRow4_tdWarnigRow4Cell1",
					ParentElement = _divWarnigPanel4TblWarnigTable4TrWarnigRow4};
				_divWarnigPanel4TblWarnigTable4TrWarnigRow4TdWarnigRow4Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// If the image already exists, the existing instance is added unchanged.
				InitializeWaning4P2GenElement();

				_divWarnigPanel4TblWarnigTable4TrWarnigRow4TdWarnigRow4Cell1.ChildElements.Add(_imgWaning4P2Gen);

				AddViewElementInstance("WarnigPanel4WarnigTable4WarnigRow4WarnigRow4Cell1", _divWarnigPanel4TblWarnigTable4TrWarnigRow4TdWarnigRow4Cell1);
			}
		}

//WarnigPanel4.WarnigTable4.WarnigRow4.WarnigRow4Cell1.Waning4P2Gen
		public virtual void InitializeWaning4P2GenElement() {
			if (_imgWaning4P2Gen == null) {
				// As in panel 3, Alt has its own wrapper, and HelpText and Title share a second
				// one with the same text.
				StringValueWrapper alt = new StringValueWrapper("Award under confirm process");
				_imgWaning4P2Gen = new MVCViewImage("BusinessLine.Tendering.AwardEdit.imgWaning4P2GenAlt") {
					 Controller = this, 
					Id = "imgWaning4P2Gen", 
					Alt = new StringValueWrapper("Award under confirm process"), 
					ParentElement = _divWarnigPanel4TblWarnigTable4TrWarnigRow4TdWarnigRow4Cell1, 
					HelpText = alt, 
					Title = alt, 
					Source = new StringValueWrapper(GenerateContentUrl(@"images/warning_small.png"))};

				// The registered name "Waning4P2Gen" keeps the identifier spelling used in the Id.
				AddViewElementInstance("Waning4P2Gen", _imgWaning4P2Gen);
			}
		}


//WarnigPanel4.WarnigTable4.WarnigRow4.WarnigRow4Cell2
		public virtual void InitializeWarnigPanel4WarnigTable4WarnigRow4WarnigRow4Cell2Element() {
			// The message cell gets the RequestCanceledMessage class, like the panel 3 message
			// cell.
			if (_divWarnigPanel4TblWarnigTable4TrWarnigRow4TdWarnigRow4Cell2 == null) {
				_divWarnigPanel4TblWarnigTable4TrWarnigRow4TdWarnigRow4Cell2 = new MVCViewTableCell() {
					Controller = this,
					Id = "divWarnigPanel4_tblWarnigTable4_trWarnigRow4_tdWarnigRow4Cell2",
					CssClass = @"RequestCanceledMessage",
					ParentElement = _divWarnigPanel4TblWarnigTable4TrWarnigRow4};
				_divWarnigPanel4TblWarnigTable4TrWarnigRow4TdWarnigRow4Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The span is created after the cell field is set, so its ParentElement points to
				// this cell.
				InitializeWarnigMessage4Element();

				_divWarnigPanel4TblWarnigTable4TrWarnigRow4TdWarnigRow4Cell2.ChildElements.Add(_spnWarnigMessage4);

				AddViewElementInstance("WarnigPanel4WarnigTable4WarnigRow4WarnigRow4Cell2", _divWarnigPanel4TblWarnigTable4TrWarnigRow4TdWarnigRow4Cell2);
			}
		}

//WarnigPanel4.WarnigTable4.WarnigRow4.WarnigRow4Cell2.WarnigMessage4
		public virtual void InitializeWarnigMessage4Element() {
			if (_spnWarnigMessage4 == null) {
				// This sentence differs from panel 3's and becomes the span's HelpText, Title and
				// Text.
				StringValueWrapper _labelText_ = new StringValueWrapper("There was an issue creating the document, please try again. If the problem persists, please contact the Support Team.");
				_spnWarnigMessage4 = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnWarnigMessage4") {
					 Controller = this, 
					Id = "spnWarnigMessage4", 
					ParentElement = _divWarnigPanel4TblWarnigTable4TrWarnigRow4TdWarnigRow4Cell2, 
					HelpText = _labelText_, 
					Title = _labelText_, 
					Text = _labelText_};

				// Initialize additional attributes for properties based on StringFormatValueWrapper instances
				if (_spnWarnigMessage4.Text is StringFormatValueWrapper)
				{
					// The same sentence-values conversion as in the panel 3 message runs here, and
					// only when Text is a StringFormatValueWrapper.
					List<Object> sentenceValues = new List<Object>();

					StringFormatValueWrapper labelString = _spnWarnigMessage4.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in labelString.Values)
					{
						sentenceValues.Add(new
						{
							url = string.Empty,
							value = (value.HasValue ? value.Value : string.Empty)
						});
					}

                    // This overwrites any existing data-sentencevalues attribute on the span with
                    // the serialized entries.
                    _spnWarnigMessage4.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// The message is registered last, completing the panel 4 subtree.
				AddViewElementInstance("WarnigMessage4", _spnWarnigMessage4);
			}
		}


	}
}
