/*
 * Builds and serves a modal support screen for adding a rule parameter: the user picks an event
 * through a lookup, chooses between a default and a specific provider, and, for a specific
 * provider, picks one through a second lookup. The Initialize methods build a tree of view
 * elements on demand (form, fieldset, table, rows, cells, controls), each linked to its parent and
 * reading its values from the TSARuleEditModel. InitializeElements starts the build from the form
 * and publishes the root in ViewData. CleanElements resets every element field so the next build
 * starts again. Each public action runs the same checks (model, posted values, credits, before and
 * after meta actions) around a virtual Internal method that subclasses can override.
 */
using AlneDex.ReferenceData.Services.Client;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tsaproxy;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DictionaryManaging.DictionaryManager;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Containers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.HierarchyManagement;
using Fenlalio.CommonLibrary.MvcLib.MetaData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Shared.AsyncFileUpload;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Paging;
using Fenlalio.CommonLibrary.ReceiverAndIntegrationServices;
using Fenlalio.Receiver.Client;
using Fenlalio.Receiver.Services.Contracts;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	/// <summary>
	/// Abstract base for the support controller, parameterised on TSARuleEditModel. Every element
	/// field starts null and is filled once by its Initialize method, so building twice reuses the
	/// same elements until CleanElements clears them. Subclasses override the virtual Initialize
	/// and Internal methods to change how an element is built or what an action does.
	/// </summary>
	public abstract class AddRuleParameterSupportControllerGenerated : AlneDexMVCSupportControllerBase<TSARuleEditModel>
	{
		/// <summary>
		/// Returned by AreaName and used as the area of every trigger that targets this controller
		/// or the lookup support controller.
		/// </summary>
		private const string AREA_NAME = "Tsaproxy";
		
		/// <summary>
		/// Returned by ControllerName and passed to the lookup bind triggers and to each
		/// CreditViewAction call, so the triggers and the credit records name the same controller.
		/// </summary>
		private const string CONTROLLER_NAME = "AddRuleParameterSupport";
		
		/// <summary>
		/// Virtual path of the page that every action renders through View(this.ViewName,
		/// this.Model).
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tsaproxy/Views/TSARuleEdit/AddRuleParameterSupportView.aspx";
		
		/// <summary>
		/// Root of the element tree. InitializeARPFormElement stores it in ViewData under
		/// "frmARPForm", and the view reads it from there.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmARPForm;
		
		/// <summary>
		/// The field names below follow the tree: each cell or row name joins its ancestors' ids.
		/// For example, _fdsARPFSP2GenTblARPTTrARPR1TdARPC2 is the second cell of the first row of
		/// the table inside the fieldset.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsARPFSP2Gen;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsARPFSP2GenTblARPT;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsARPFSP2GenTblARPTTrARPR1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsARPFSP2GenTblARPTTrARPR1TdARPC1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblEventGen;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsARPFSP2GenTblARPTTrARPR1TdARPC2;
		
		/// <summary>
		/// Event lookup: it combines the hidden field, text box and open-view button below and gets
		/// an autocomplete list built from Model.TSAEvents.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpEvent;
		
		/// <summary>
		/// Carries the selected event's UniqueIdentifier. The visible text box shows its
		/// Description instead.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnEventHidden;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtEventText;
		
		/// <summary>
		/// Opens the event selection screen in a modal dialog, which gives the user a second way to
		/// pick an event besides the autocomplete.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnEventButton;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _lkpEventAcplAutoComplete4SpnItemTSAEventDescription;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsARPFSP2GenTblARPTTrARPR1TdARPC3;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsARPFSP2GenTblARPTTrARPR2;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsARPFSP2GenTblARPTTrARPR2TdARPC4;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblProviderGen;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsARPFSP2GenTblARPTTrARPR2TdARPC5;
		
		/// <summary>
		/// Boolean Default/Specific choice bound to Model.UseDefault. Clicking it refreshes the
		/// form, and the refresh decides whether the provider row is shown.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgUseDefaultP2Gen;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsARPFSP2GenTblARPTTrARPR2TdARPC6;
		
		/// <summary>
		/// Provider row. Its visibility is computed from Model.UseDefault, not stored as a fixed
		/// value.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsARPFSP2GenTblARPTTrARPR3;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsARPFSP2GenTblARPTTrARPR3TdARPC7;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsARPFSP2GenTblARPTTrARPR3TdARPC8;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpProvider;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnProviderHidden;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtProviderText;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnProviderButton;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _lkpProviderAcplAutoComplete5SpnItemTSAProviderProviderName;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsARPFSP2GenTblARPTTrARPR3TdARPC9;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsARPFSP2GenTblARPTTrARPSPR1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC2;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC3;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsARPFSP2GenTblARPTTrARPSPR4;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsARPFSP2GenTblARPTTrARPSPR4TdARPSPC10;
		
		/// <summary>
		/// Cancel, Add and Add All buttons, placed in that order in the single button cell of the
		/// last row.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelGen;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAdd1Gen;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddAll1Gen;
		
		/// <summary>
		/// Holds the inputText query argument of the last LookupEvent request. It is set before any
		/// model or credit check, so it holds that text even when the action ends early.
		/// </summary>
		private string _lookupEventInputText;
		
		/// <summary>
		/// Same as the event field, but for LookupProvider requests.
		/// </summary>
		private string _lookupProviderInputText;
		
		/// <summary>
		/// Returns the literal "Community", the same release string that every CreditViewAction
		/// call in this class passes directly.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "Community";
			}
		}
		
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}
		
		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}
		
		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}
		
		/// <summary>
		/// Used as the prefix of the credit records written after a successful action. For example,
		/// a successful AddRP is recorded as
		/// "Community.Tsaproxy.AddRuleParameter.AddRuleParameterSupport.AddRP", while the credit
		/// check before it uses only "AddRuleParameterSupport.AddRP".
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "Community.Tsaproxy.AddRuleParameter";
			}
		}
		
		/// <summary>
		/// Read-write access to the text captured by LookupEvent. A value set here is replaced by
		/// the next LookupEvent call.
		/// </summary>
		public string LookupEventInputText
		{
			get
			{
				return this._lookupEventInputText;
			}
			set
			{
				this._lookupEventInputText = value;
			}
		}
		
		public string LookupProviderInputText
		{
			get
			{
				return this._lookupProviderInputText;
			}
			set
			{
				this._lookupProviderInputText = value;
			}
		}
		
		/// <summary>
		/// Created on first use by BreadCrumbAvailabledScreenCodes and kept for the life of the
		/// controller instance.
		/// </summary>
		private List<string> availableScreenCodes;
		
		/// <summary>
		/// Returns the same list on every call, built once with the single screen code of the rule
		/// edit screen. Because the list is shared, a caller that adds to or removes from it
		/// changes what later calls return.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (this.availableScreenCodes == null)
			{
				this.availableScreenCodes = new List<string>();
				this.availableScreenCodes.Add("Community.Tsaproxy.TSARuleEdit");
			}
			return this.availableScreenCodes;
		}
		
		/// <summary>
		/// Entry point of the element build. The null check makes repeated calls do nothing, so the
		/// tree is built once per instance until CleanElements resets the fields.
		/// </summary>
		public virtual void InitializeARPFormElement()
		{
			if ((this._frmARPForm == null))
			{
				this._frmARPForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm();
				this._frmARPForm.Controller = this;
				this._frmARPForm.Id = "frmARPForm";
				this._frmARPForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The fieldset is built only after _frmARPForm is assigned, because the fieldset's
				// initializer reads that field as its ParentElement. In the other order the child
				// would get a null parent.
				this.InitializeARPFSP2GenElement();
				this._frmARPForm.ChildElements.Add(this._fdsARPFSP2Gen);
				// The root is published only after the whole subtree is attached, so the view
				// always reads a complete tree under this key.
				this.ViewData["frmARPForm"] = this._frmARPForm;
			}
		}
		
		/// <summary>
		/// Builds the titled fieldset that holds the table. It has to run after the form exists so
		/// its parent link is set.
		/// </summary>
		public virtual void InitializeARPFSP2GenElement()
		{
			if ((this._fdsARPFSP2Gen == null))
			{
				// One wrapper instance holds "Add Rule Parameter" and serves as help text, title
				// and legend, so all three show the same string.
				StringValueWrapper fdsARPFSP2GenLegendValue = new StringValueWrapper("Add Rule Parameter");
				this._fdsARPFSP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Tsaproxy.AddRuleParameter.fdsARPFSP2Gen");
				this._fdsARPFSP2Gen.Controller = this;
				this._fdsARPFSP2Gen.Id = "fdsARPFSP2Gen";
				this._fdsARPFSP2Gen.ParentElement = this._frmARPForm;
				this._fdsARPFSP2Gen.HelpText = fdsARPFSP2GenLegendValue;
				this._fdsARPFSP2Gen.Title = fdsARPFSP2GenLegendValue;
				this._fdsARPFSP2Gen.Legend = fdsARPFSP2GenLegendValue;
				// Sentence code for this fieldset's help text. It is separate from the element
				// code passed to the constructor.
				this._fdsARPFSP2Gen.SentenceCode = "Community.Tsaproxy.AddRuleParameter.fdsARPFSP2Gen.ScreenElementHelpText";
				this._fdsARPFSP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeARPFSP2GenARPTElement();
				this._fdsARPFSP2Gen.ChildElements.Add(this._fdsARPFSP2GenTblARPT);
			}
		}
		
		/// <summary>
		/// Builds the layout table and its five rows in display order: event row, Default/Specific
		/// row, provider row, a row of three empty cells, and the button row. Each row is built
		/// before it is added, so no null entry is added to ChildElements.
		/// </summary>
		public virtual void InitializeARPFSP2GenARPTElement()
		{
			if ((this._fdsARPFSP2GenTblARPT == null))
			{
				this._fdsARPFSP2GenTblARPT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable("");
				this._fdsARPFSP2GenTblARPT.Controller = this;
				this._fdsARPFSP2GenTblARPT.Id = "fdsARPFSP2Gen_tblARPT";
				this._fdsARPFSP2GenTblARPT.ParentElement = this._fdsARPFSP2Gen;
				this._fdsARPFSP2GenTblARPT.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeARPFSP2GenARPTARPR1Element();
				this._fdsARPFSP2GenTblARPT.ChildElements.Add(this._fdsARPFSP2GenTblARPTTrARPR1);
				this.InitializeARPFSP2GenARPTARPR2Element();
				this._fdsARPFSP2GenTblARPT.ChildElements.Add(this._fdsARPFSP2GenTblARPTTrARPR2);
				this.InitializeARPFSP2GenARPTARPR3Element();
				this._fdsARPFSP2GenTblARPT.ChildElements.Add(this._fdsARPFSP2GenTblARPTTrARPR3);
				this.InitializeARPFSP2GenARPTARPSPR1Element();
				this._fdsARPFSP2GenTblARPT.ChildElements.Add(this._fdsARPFSP2GenTblARPTTrARPSPR1);
				this.InitializeARPFSP2GenARPTARPSPR4Element();
				this._fdsARPFSP2GenTblARPT.ChildElements.Add(this._fdsARPFSP2GenTblARPTTrARPSPR4);
			}
		}
		
		/// <summary>
		/// Event row with three cells: label, field and validation. Rows keep their cells in Cells
		/// rather than ChildElements, so MVCViewTableRow is filled differently from the table and
		/// the cells.
		/// </summary>
		public virtual void InitializeARPFSP2GenARPTARPR1Element()
		{
			if ((this._fdsARPFSP2GenTblARPTTrARPR1 == null))
			{
				this._fdsARPFSP2GenTblARPTTrARPR1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow("");
				this._fdsARPFSP2GenTblARPTTrARPR1.Controller = this;
				this._fdsARPFSP2GenTblARPTTrARPR1.Id = "fdsARPFSP2Gen_tblARPT_trARPR1";
				this._fdsARPFSP2GenTblARPTTrARPR1.ParentElement = this._fdsARPFSP2GenTblARPT;
				this._fdsARPFSP2GenTblARPTTrARPR1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeARPFSP2GenARPTARPR1ARPC1Element();
				this._fdsARPFSP2GenTblARPTTrARPR1.Cells.Add(this._fdsARPFSP2GenTblARPTTrARPR1TdARPC1);
				this.InitializeARPFSP2GenARPTARPR1ARPC2Element();
				this._fdsARPFSP2GenTblARPTTrARPR1.Cells.Add(this._fdsARPFSP2GenTblARPTTrARPR1TdARPC2);
				this.InitializeARPFSP2GenARPTARPR1ARPC3Element();
				this._fdsARPFSP2GenTblARPTTrARPR1.Cells.Add(this._fdsARPFSP2GenTblARPTTrARPR1TdARPC3);
			}
		}
		
		/// <summary>
		/// Label cell of the event row. The "Label" CSS class marks it as the caption column,
		/// matching the "Field" and "Validation" cells beside it.
		/// </summary>
		public virtual void InitializeARPFSP2GenARPTARPR1ARPC1Element()
		{
			if ((this._fdsARPFSP2GenTblARPTTrARPR1TdARPC1 == null))
			{
				this._fdsARPFSP2GenTblARPTTrARPR1TdARPC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell("");
				this._fdsARPFSP2GenTblARPTTrARPR1TdARPC1.Controller = this;
				this._fdsARPFSP2GenTblARPTTrARPR1TdARPC1.Id = "fdsARPFSP2Gen_tblARPT_trARPR1_tdARPC1";
				this._fdsARPFSP2GenTblARPTTrARPR1TdARPC1.CssClass = "Label";
				this._fdsARPFSP2GenTblARPTTrARPR1TdARPC1.ParentElement = this._fdsARPFSP2GenTblARPTTrARPR1;
				this._fdsARPFSP2GenTblARPTTrARPR1TdARPC1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeEventGenElement();
				this._fdsARPFSP2GenTblARPTTrARPR1TdARPC1.ChildElements.Add(this._lblEventGen);
			}
		}
		
		/// <summary>
		/// Builds the "Event:" label. One wrapper again serves as help text, title and visible
		/// text.
		/// </summary>
		public virtual void InitializeEventGenElement()
		{
			if ((this._lblEventGen == null))
			{
				StringValueWrapper lblEventGenValue = new StringValueWrapper("Event:");
				this._lblEventGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tsaproxy.AddRuleParameter.lblEventGen");
				this._lblEventGen.Controller = this;
				this._lblEventGen.Id = "lblEventGen";
				this._lblEventGen.ParentElement = this._fdsARPFSP2GenTblARPTTrARPR1TdARPC1;
				this._lblEventGen.HelpText = lblEventGenValue;
				this._lblEventGen.Title = lblEventGenValue;
				this._lblEventGen.Text = lblEventGenValue;
				// This branch runs only when the label text is a StringFormatValueWrapper. In that
				// case each of its values becomes a container with an empty key and that value, or
				// an empty string when the value has none. The list is serialised into the
				// data-sentencevalues attribute, so the format arguments reach the page with the
				// element.
				if (((((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this._lblEventGen)).Text as StringFormatValueWrapper) != null))
				{
					List<object> spnDataJson = new List<object>();
					foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this._lblEventGen)).Text)).Values)
					{
						spnDataJson.Add(new Container<string, string>(string.Empty, ((value.HasValue ? value.Value : string.Empty))));
					}
					this._lblEventGen.Attributes["data-sentencevalues"] = spnDataJson.SerializeToHtmlAttribute();
				}
			}
		}
		
		/// <summary>
		/// Field cell of the event row. It holds only the event lookup, whose parts are built
		/// inside InitializeEventElement.
		/// </summary>
		public virtual void InitializeARPFSP2GenARPTARPR1ARPC2Element()
		{
			if ((this._fdsARPFSP2GenTblARPTTrARPR1TdARPC2 == null))
			{
				this._fdsARPFSP2GenTblARPTTrARPR1TdARPC2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell("");
				this._fdsARPFSP2GenTblARPTTrARPR1TdARPC2.Controller = this;
				this._fdsARPFSP2GenTblARPTTrARPR1TdARPC2.Id = "fdsARPFSP2Gen_tblARPT_trARPR1_tdARPC2";
				this._fdsARPFSP2GenTblARPTTrARPR1TdARPC2.CssClass = "Field";
				this._fdsARPFSP2GenTblARPTTrARPR1TdARPC2.ParentElement = this._fdsARPFSP2GenTblARPTTrARPR1;
				this._fdsARPFSP2GenTblARPTTrARPR1TdARPC2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeEventElement();
				this._fdsARPFSP2GenTblARPTTrARPR1TdARPC2.ChildElements.Add(this._lkpEvent);
			}
		}
		
		/// <summary>
		/// Builds the event lookup and its three parts, its bind trigger and its autocomplete. It
		/// reads Model.CurrentTSAEvent.Value at build time, so Model must be set before
		/// InitializeElements runs; every action that builds elements first ensures a model exists
		/// or closes the modal.
		/// </summary>
		public virtual void InitializeEventElement()
		{
			if ((this._lkpEvent == null))
			{
				this._lkpEvent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup("");
				this._lkpEvent.Controller = this;
				this._lkpEvent.Id = "lkpEvent";
				// The lambda reads the model when it is called, while Value and HiddenValue just
				// below are taken once at build time. After the model changes, only the lambda
				// gives the new value until the tree is rebuilt.
				this._lkpEvent.ValueNode = (() => 
				{
					return this.Model.CurrentTSAEvent.Value.Description;
				}
				);
				this._lkpEvent.ParentElement = this._fdsARPFSP2GenTblARPTTrARPR1TdARPC2;
				this._lkpEvent.Value = this.Model.CurrentTSAEvent.Value.Description;
				// The hidden value is the event's UniqueIdentifier and the displayed value is its
				// Description, so what is submitted differs from what the user sees.
				this._lkpEvent.HiddenValue = this.Model.CurrentTSAEvent.Value.UniqueIdentifier;
				this._lkpEvent.RemoveInputText = true;
				// The hidden field, text box and button are each built after _lkpEvent is
				// assigned, because their initializers set _lkpEvent as their ParentElement. Each
				// part then gets this controller as its Controller after it is attached.
				this.InitializeEventHiddenElement();
				this._lkpEvent.HiddenField = this._hdnEventHidden;
				this._lkpEvent.HiddenField.Controller = this;
				this.InitializeEventTextElement();
				this._lkpEvent.TextField = this._txtEventText;
				this._lkpEvent.TextField.Controller = this;
				this.InitializeEventButtonElement();
				this._lkpEvent.OpenViewButton = this._btnEventButton;
				this._lkpEvent.OpenViewButton.Controller = this;
				this._lkpEvent.AutoComplete.Controller = this;
				// Binds the lookup to an AJAX GET of LookupEvent on this controller that blocks
				// the form while it runs. Its one argument, inputText, is the current content of
				// txtEventText with URI encoding applied; the lambda resolves the text box when
				// the argument is read. LookupEvent receives that string as its parameter.
				this._lkpEvent.BindTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "LookupEvent", UseAjax= true , BlockForm= true , Method= HttpVerbs.Get , Arguments= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name= "inputText", Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element= (() => 
								{
									return this._txtEventText;
								}
								) , AddEncodeUri= true } }})};
				this._lkpEvent.DisplayButton = true;
				// The row creator turns one search result into one autocomplete row with a single
				// column. That column's data keys hold the result's UniqueIdentifier as
				// HiddenValue and its Description as TextValue, the same pair the lookup's hidden
				// field and text box use. The column's only element is the span built for that row
				// index.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAEventSearchQueryResultSetModelValueNode> rowCreatorItemtsaEventCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAEventSearchQueryResultSetModelValueNode>(((int rowIdxAutoComplete4, AlneDex.Mvc.Community.Tsaproxy.Models.TSAEventSearchQueryResultSetModelValueNode item) => 
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow(this._lkpEvent.AutoComplete as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoComplete, rowIdxAutoComplete4);
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn column = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn(row);
					column.DataKeyValues.Add("HiddenValue", item.Value.UniqueIdentifier );
					column.DataKeyValues.Add("TextValue", item.Value.Description );
					row.Columns.Add(column);
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan autoCompletecolspnItemTSAEventDescription = this.InitializeEventAutoComplete4ItemTSAEventDescriptionElement(row, ((AlneDex.Mvc.Community.Tsaproxy.Models.TSAEventSearchQueryResultSetModelValueNode)(item)), rowIdxAutoComplete4);
					column.Elements.Add(autoCompletecolspnItemTSAEventDescription);
					return row;
				}));
				// Connects the row creator to Model.TSAEvents, so the autocomplete rows come from
				// the model's event result set when this is built.
				this._lkpEvent.AutoComplete.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteValueNodeRowsCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAEventSearchQueryResultSetModelValueNode,AlneDex.Mvc.Community.Tsaproxy.Models.TSAEventSearchQueryResultSetModel>(this.Model.TSAEvents, rowCreatorItemtsaEventCreator);
                // A node identifier named "txtEventText" is attached to the model's Description
                // only when an event is present and its Description exists and is enabled. For a
                // missing or disabled description no identifier is set.
                if (this.Model.CurrentTSAEvent.HasValue && this.Model.CurrentTSAEvent.Value.Description != null && this.Model.CurrentTSAEvent.Value.Description.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentTSAEvent.Value.Description);
					nodeId.Name = "txtEventText";
					this.Model.CurrentTSAEvent.Value.Description.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Builds the hidden half of the event lookup. Its ValueNode lambda, like the lookup's,
		/// reads UniqueIdentifier from the current model each time it is called.
		/// </summary>
		public virtual void InitializeEventHiddenElement()
		{
			if ((this._hdnEventHidden == null))
			{
				this._hdnEventHidden = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden("");
				this._hdnEventHidden.Controller = this;
				this._hdnEventHidden.Id = "hdnEventHidden";
				this._hdnEventHidden.Name = "hdnEventHidden";
				this._hdnEventHidden.ValueNode = (() => 
				{
					return this.Model.CurrentTSAEvent.Value.UniqueIdentifier;
				}
				);
				this._hdnEventHidden.ParentElement = this._lkpEvent;
				this._hdnEventHidden.Value = this.Model.CurrentTSAEvent.Value.UniqueIdentifier;
                // The identifier is attached to UniqueIdentifier under the name "txtEventText",
                // the same name the text box and lookup attach to Description. The same three
                // conditions guard it: the event is present, the node exists and it is enabled.
                if (this.Model.CurrentTSAEvent.HasValue && this.Model.CurrentTSAEvent.Value.UniqueIdentifier != null && this.Model.CurrentTSAEvent.Value.UniqueIdentifier.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentTSAEvent.Value.UniqueIdentifier);
					nodeId.Name = "txtEventText";
					this.Model.CurrentTSAEvent.Value.UniqueIdentifier.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Builds the visible text box of the event lookup. Its Name "txtEventText" is the field
		/// the bind trigger reads for the inputText argument.
		/// </summary>
		public virtual void InitializeEventTextElement()
		{
			if ((this._txtEventText == null))
			{
				StringValueWrapper txtEventTextHelpText = new StringValueWrapper("");
				this._txtEventText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tsaproxy.AddRuleParameter.txtEventText");
				this._txtEventText.Controller = this;
				this._txtEventText.Id = "txtEventText";
				this._txtEventText.Name = "txtEventText";
				this._txtEventText.ValueNode = (() => 
				{
					return this.Model.CurrentTSAEvent.Value.Description;
				}
				);
				this._txtEventText.ParentElement = this._lkpEvent;
				this._txtEventText.HelpText = txtEventTextHelpText;
				this._txtEventText.Title = txtEventTextHelpText;
				this._txtEventText.Value = this.Model.CurrentTSAEvent.Value.Description;
				// Limits the event search text to 300 characters. The provider text box allows
				// 100.
				this._txtEventText.MaxLength = 300;
                if (this.Model.CurrentTSAEvent.HasValue && this.Model.CurrentTSAEvent.Value.Description != null && this.Model.CurrentTSAEvent.Value.Description.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentTSAEvent.Value.Description);
					nodeId.Name = "txtEventText";
					this.Model.CurrentTSAEvent.Value.Description.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Builds the button that opens the event picker. No text is set here, so the
		/// data-sentencevalues branch below runs only if the button's own text, as it has it after
		/// construction, is a StringFormatValueWrapper.
		/// </summary>
		public virtual void InitializeEventButtonElement()
		{
			if ((this._btnEventButton == null))
			{
				this._btnEventButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("");
				this._btnEventButton.Controller = this;
				this._btnEventButton.Id = "btnEventButton";
				this._btnEventButton.ParentElement = this._lkpEvent;
				if (((this._btnEventButton.Text as StringFormatValueWrapper) != null))
				{
					List<object> spnDataJson = new List<object>();
					foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)(this._btnEventButton.Text)).Values)
					{
						spnDataJson.Add(new Container<string, string>(string.Empty, ((value.HasValue ? value.Value : string.Empty))));
					}
					this._btnEventButton.Attributes["data-sentencevalues"] = spnDataJson.SerializeToHtmlAttribute();
				}
				{
					// The inner block only keeps triggers and trigger local to it. The trigger is
					// added to OnClick, so a click opens action "Event" of
					// SelectTSARuleLookupsSupport in the same area.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection triggers = this._btnEventButton.OnClick;
					{
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger();
						// Opens in the modal with id "EventModal", with a title and an iframe
						// scroll bar but no outer scroll bar. EscClose is false and ModalClose is
						// true.
						trigger.ModalDialogId = "EventModal";
						trigger.ScrollBar = false;
						trigger.EscClose = false;
						trigger.ModalClose = true;
						trigger.ShowTitle = true;
						trigger.IframeScrollBar = true;
						trigger.AreaName = AREA_NAME;
						trigger.ControllerName = "SelectTSARuleLookupsSupport";
						trigger.ActionName = "Event";
						triggers.Add(trigger);
					}
				}
			}
		}
		
		/// <summary>
		/// Called once per autocomplete row by the event row creator. It builds a span that shows
		/// the result's Description. The row index is part of both the span id and the node
		/// identifier name; for example, row 3 becomes
		/// "lkpEvent_acplAutoComplete4_spnItemTSAEventDescription_3".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEventAutoComplete4ItemTSAEventDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tsaproxy.Models.TSAEventSearchQueryResultSetModelValueNode item, int rowIdxAutoComplete4)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan retObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("");
			retObj.Controller = this;
			// The row index ends the id, so each autocomplete span gets its own id.
			retObj.Id = string.Format("lkpEvent_acplAutoComplete4_spnItemTSAEventDescription_{0}", rowIdxAutoComplete4);
			retObj.ValueNode = (() => 
			{
				return item.Value.Description;
			}
			);
			retObj.ParentElement = parent;
			// The span gets no text, rather than an empty text, when the item is absent or its
			// Description holds no value.
			retObj.Text = (item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null);
			if (((retObj.Text as StringFormatValueWrapper) != null))
			{
				List<object> spnDataJson = new List<object>();
				foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)(retObj.Text)).Values)
				{
					spnDataJson.Add(new Container<string, string>(string.Empty, ((value.HasValue ? value.Value : string.Empty))));
				}
				retObj.Attributes["data-sentencevalues"] = spnDataJson.SerializeToHtmlAttribute();
			}
            // This check tests Description for null and IsEnabled, while the Text choice above
            // tests HasValue. A description that exists and is enabled but empty still gets a node
            // identifier, although the span shows no text.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description);
				// The node name is built from the same format as the span id, so it matches that
				// row's id.
				nodeId.Name = string.Format("lkpEvent_acplAutoComplete4_spnItemTSAEventDescription_{0}", rowIdxAutoComplete4);
				item.Value.Description.NodeId = nodeId;
			}
			return retObj;
		}
		
		/// <summary>
		/// Validation cell of the event row. It is built with no child elements and carries only
		/// its CSS class.
		/// </summary>
		public virtual void InitializeARPFSP2GenARPTARPR1ARPC3Element()
		{
			if ((this._fdsARPFSP2GenTblARPTTrARPR1TdARPC3 == null))
			{
				this._fdsARPFSP2GenTblARPTTrARPR1TdARPC3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell("");
				this._fdsARPFSP2GenTblARPTTrARPR1TdARPC3.Controller = this;
				this._fdsARPFSP2GenTblARPTTrARPR1TdARPC3.Id = "fdsARPFSP2Gen_tblARPT_trARPR1_tdARPC3";
				this._fdsARPFSP2GenTblARPTTrARPR1TdARPC3.CssClass = "Validation";
				this._fdsARPFSP2GenTblARPTTrARPR1TdARPC3.ParentElement = this._fdsARPFSP2GenTblARPTTrARPR1;
			}
		}
		
		/// <summary>
		/// Row for the Default/Specific choice, built with the same label, field and validation
		/// layout as the event row.
		/// </summary>
		public virtual void InitializeARPFSP2GenARPTARPR2Element()
		{
			if ((this._fdsARPFSP2GenTblARPTTrARPR2 == null))
			{
				this._fdsARPFSP2GenTblARPTTrARPR2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow("");
				this._fdsARPFSP2GenTblARPTTrARPR2.Controller = this;
				this._fdsARPFSP2GenTblARPTTrARPR2.Id = "fdsARPFSP2Gen_tblARPT_trARPR2";
				this._fdsARPFSP2GenTblARPTTrARPR2.ParentElement = this._fdsARPFSP2GenTblARPT;
				this._fdsARPFSP2GenTblARPTTrARPR2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeARPFSP2GenARPTARPR2ARPC4Element();
				this._fdsARPFSP2GenTblARPTTrARPR2.Cells.Add(this._fdsARPFSP2GenTblARPTTrARPR2TdARPC4);
				this.InitializeARPFSP2GenARPTARPR2ARPC5Element();
				this._fdsARPFSP2GenTblARPTTrARPR2.Cells.Add(this._fdsARPFSP2GenTblARPTTrARPR2TdARPC5);
				this.InitializeARPFSP2GenARPTARPR2ARPC6Element();
				this._fdsARPFSP2GenTblARPTTrARPR2.Cells.Add(this._fdsARPFSP2GenTblARPTTrARPR2TdARPC6);
			}
		}
		
		/// <summary>
		/// Label cell of the Default/Specific row. The "Provider:" label goes in this row, not in
		/// the provider lookup row below it, whose own label cell stays empty.
		/// </summary>
		public virtual void InitializeARPFSP2GenARPTARPR2ARPC4Element()
		{
			if ((this._fdsARPFSP2GenTblARPTTrARPR2TdARPC4 == null))
			{
				this._fdsARPFSP2GenTblARPTTrARPR2TdARPC4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell("");
				this._fdsARPFSP2GenTblARPTTrARPR2TdARPC4.Controller = this;
				this._fdsARPFSP2GenTblARPTTrARPR2TdARPC4.Id = "fdsARPFSP2Gen_tblARPT_trARPR2_tdARPC4";
				this._fdsARPFSP2GenTblARPTTrARPR2TdARPC4.CssClass = "Label";
				this._fdsARPFSP2GenTblARPTTrARPR2TdARPC4.ParentElement = this._fdsARPFSP2GenTblARPTTrARPR2;
				this._fdsARPFSP2GenTblARPTTrARPR2TdARPC4.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeProviderGenElement();
				this._fdsARPFSP2GenTblARPTTrARPR2TdARPC4.ChildElements.Add(this._lblProviderGen);
			}
		}
		
		/// <summary>
		/// Builds the "Provider:" label, using the same data-sentencevalues step as the event
		/// label.
		/// </summary>
		public virtual void InitializeProviderGenElement()
		{
			if ((this._lblProviderGen == null))
			{
				StringValueWrapper lblProviderGenValue = new StringValueWrapper("Provider:");
				this._lblProviderGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tsaproxy.AddRuleParameter.lblProviderGen");
				this._lblProviderGen.Controller = this;
				this._lblProviderGen.Id = "lblProviderGen";
				this._lblProviderGen.ParentElement = this._fdsARPFSP2GenTblARPTTrARPR2TdARPC4;
				this._lblProviderGen.HelpText = lblProviderGenValue;
				this._lblProviderGen.Title = lblProviderGenValue;
				this._lblProviderGen.Text = lblProviderGenValue;
				if (((((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this._lblProviderGen)).Text as StringFormatValueWrapper) != null))
				{
					List<object> spnDataJson = new List<object>();
					foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this._lblProviderGen)).Text)).Values)
					{
						spnDataJson.Add(new Container<string, string>(string.Empty, ((value.HasValue ? value.Value : string.Empty))));
					}
					this._lblProviderGen.Attributes["data-sentencevalues"] = spnDataJson.SerializeToHtmlAttribute();
				}
			}
		}
		
		/// <summary>
		/// Field cell that holds the Default/Specific radio group.
		/// </summary>
		public virtual void InitializeARPFSP2GenARPTARPR2ARPC5Element()
		{
			if ((this._fdsARPFSP2GenTblARPTTrARPR2TdARPC5 == null))
			{
				this._fdsARPFSP2GenTblARPTTrARPR2TdARPC5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell("");
				this._fdsARPFSP2GenTblARPTTrARPR2TdARPC5.Controller = this;
				this._fdsARPFSP2GenTblARPTTrARPR2TdARPC5.Id = "fdsARPFSP2Gen_tblARPT_trARPR2_tdARPC5";
				this._fdsARPFSP2GenTblARPTTrARPR2TdARPC5.CssClass = "Field";
				this._fdsARPFSP2GenTblARPTTrARPR2TdARPC5.ParentElement = this._fdsARPFSP2GenTblARPTTrARPR2;
				this._fdsARPFSP2GenTblARPTTrARPR2TdARPC5.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeUseDefaultP2GenElement();
				this._fdsARPFSP2GenTblARPTTrARPR2TdARPC5.ChildElements.Add(this._rdbgUseDefaultP2Gen);
			}
		}
		
		/// <summary>
		/// Builds the Default/Specific radio group bound to Model.UseDefault. The element code
		/// passed to the constructor is the key for the false option's text, the same key given to
		/// the item creator below for "Specific".
		/// </summary>
		public virtual void InitializeUseDefaultP2GenElement()
		{
			if ((this._rdbgUseDefaultP2Gen == null))
			{
				StringValueWrapper rdbgUseDefaultP2GenHelpText = new StringValueWrapper("");
				this._rdbgUseDefaultP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("Community.Tsaproxy.AddRuleParameter.rdbgUseDefaultP2GenFalseText");
				this._rdbgUseDefaultP2Gen.Controller = this;
				this._rdbgUseDefaultP2Gen.Id = "rdbgUseDefaultP2Gen";
				this._rdbgUseDefaultP2Gen.Name = "rdbgUseDefaultP2Gen";
				// Read through the lambda when the group needs its value, so the choice follows
				// the model's current UseDefault.
				this._rdbgUseDefaultP2Gen.ValueNode = (() => 
				{
					return this.Model.UseDefault;
				}
				);
				this._rdbgUseDefaultP2Gen.ParentElement = this._fdsARPFSP2GenTblARPTTrARPR2TdARPC5;
				this._rdbgUseDefaultP2Gen.HelpText = rdbgUseDefaultP2GenHelpText;
				this._rdbgUseDefaultP2Gen.Title = rdbgUseDefaultP2GenHelpText;
				// Each click posts the form by AJAX to RefreshForm on this controller and blocks
				// the form while the call runs. RefreshForm rebuilds the elements, so the provider
				// row's visibility changes along with the choice.
				this._rdbgUseDefaultP2Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit= false , ActionName= "RefreshForm" , UseAjax= true , BlockForm= true  });
				// The boolean item creator builds two radio items from Model.UseDefault: true is
				// labelled "Default" and false "Specific", each with its own sentence code for its
				// text.
				this._rdbgUseDefaultP2Gen.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgUseDefaultP2Gen, this.Model.UseDefault, new StringValueWrapper("Default"), new StringValueWrapper("Specific"), "Community.Tsaproxy.AddRuleParameter.rdbgUseDefaultP2GenTrueText", "Community.Tsaproxy.AddRuleParameter.rdbgUseDefaultP2GenFalseText");
                // The node identifier "rdbgUseDefaultP2Gen", matching the group's Id and Name, is
                // attached only when UseDefault exists and is enabled.
                if (this.Model.UseDefault != null && this.Model.UseDefault.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.UseDefault);
					nodeId.Name = "rdbgUseDefaultP2Gen";
					this.Model.UseDefault.NodeId = nodeId;
				}
				// Passes the key of the action this group posts to, with the group element. The
				// key matches the one RefreshForm checks credits against.
				this.GetServiceActionConfiguration(new string[] {
						"AddRuleParameterSupport.RefreshForm"}, this._rdbgUseDefaultP2Gen);
			}
		}
		
		/// <summary>
		/// Validation cell of the Default/Specific row. It is empty apart from its CSS class.
		/// </summary>
		public virtual void InitializeARPFSP2GenARPTARPR2ARPC6Element()
		{
			if ((this._fdsARPFSP2GenTblARPTTrARPR2TdARPC6 == null))
			{
				this._fdsARPFSP2GenTblARPTTrARPR2TdARPC6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell("");
				this._fdsARPFSP2GenTblARPTTrARPR2TdARPC6.Controller = this;
				this._fdsARPFSP2GenTblARPTTrARPR2TdARPC6.Id = "fdsARPFSP2Gen_tblARPT_trARPR2_tdARPC6";
				this._fdsARPFSP2GenTblARPTTrARPR2TdARPC6.CssClass = "Validation";
				this._fdsARPFSP2GenTblARPTTrARPR2TdARPC6.ParentElement = this._fdsARPFSP2GenTblARPTTrARPR2;
			}
		}
		
		/// <summary>
		/// Builds the provider row. Its id line uses different indentation from the lines around
		/// it, but builds the same way.
		/// </summary>
		public virtual void InitializeARPFSP2GenARPTARPR3Element()
		{
			if ((this._fdsARPFSP2GenTblARPTTrARPR3 == null))
			{
				this._fdsARPFSP2GenTblARPTTrARPR3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow("");
				this._fdsARPFSP2GenTblARPTTrARPR3.Controller = this;
                this._fdsARPFSP2GenTblARPTTrARPR3.Id = "fdsARPFSP2Gen_tblARPT_trARPR3";
				// The visibility delegate runs each time visibility is read and returns the
				// negation of UseDefault. Worked case: when UseDefault is true it returns false
				// and the row is hidden. After "Specific" is chosen and the model's UseDefault is
				// false, it returns true and the provider lookup appears. The delegate reads
				// UseDefault.Value.Value, so UseDefault must hold a value whenever visibility is
				// evaluated.
				this._fdsARPFSP2GenTblARPTTrARPR3.IsVisible = new DelegateValueWrapper<bool?>((() => 
				{
					return !this.Model.UseDefault.Value.Value;
				}
				));
				this._fdsARPFSP2GenTblARPTTrARPR3.ParentElement = this._fdsARPFSP2GenTblARPT;
				this._fdsARPFSP2GenTblARPTTrARPR3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeARPFSP2GenARPTARPR3ARPC7Element();
				this._fdsARPFSP2GenTblARPTTrARPR3.Cells.Add(this._fdsARPFSP2GenTblARPTTrARPR3TdARPC7);
				this.InitializeARPFSP2GenARPTARPR3ARPC8Element();
				this._fdsARPFSP2GenTblARPTTrARPR3.Cells.Add(this._fdsARPFSP2GenTblARPTTrARPR3TdARPC8);
				this.InitializeARPFSP2GenARPTARPR3ARPC9Element();
				this._fdsARPFSP2GenTblARPTTrARPR3.Cells.Add(this._fdsARPFSP2GenTblARPTTrARPR3TdARPC9);
			}
		}
		
		/// <summary>
		/// Label cell of the provider row. It is created with the "Label" class but gets no
		/// children.
		/// </summary>
		public virtual void InitializeARPFSP2GenARPTARPR3ARPC7Element()
		{
			if ((this._fdsARPFSP2GenTblARPTTrARPR3TdARPC7 == null))
			{
				this._fdsARPFSP2GenTblARPTTrARPR3TdARPC7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell("");
				this._fdsARPFSP2GenTblARPTTrARPR3TdARPC7.Controller = this;
				this._fdsARPFSP2GenTblARPTTrARPR3TdARPC7.Id = "fdsARPFSP2Gen_tblARPT_trARPR3_tdARPC7";
				this._fdsARPFSP2GenTblARPTTrARPR3TdARPC7.CssClass = "Label";
				this._fdsARPFSP2GenTblARPTTrARPR3TdARPC7.ParentElement = this._fdsARPFSP2GenTblARPTTrARPR3;
			}
		}
		
		/// <summary>
		/// Field cell of the provider row. It holds the provider lookup.
		/// </summary>
		public virtual void InitializeARPFSP2GenARPTARPR3ARPC8Element()
		{
			if ((this._fdsARPFSP2GenTblARPTTrARPR3TdARPC8 == null))
			{
				this._fdsARPFSP2GenTblARPTTrARPR3TdARPC8 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell("");
				this._fdsARPFSP2GenTblARPTTrARPR3TdARPC8.Controller = this;
				this._fdsARPFSP2GenTblARPTTrARPR3TdARPC8.Id = "fdsARPFSP2Gen_tblARPT_trARPR3_tdARPC8";
				this._fdsARPFSP2GenTblARPTTrARPR3TdARPC8.CssClass = "Field";
				this._fdsARPFSP2GenTblARPTTrARPR3TdARPC8.ParentElement = this._fdsARPFSP2GenTblARPTTrARPR3;
				this._fdsARPFSP2GenTblARPTTrARPR3TdARPC8.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeProviderElement();
				this._fdsARPFSP2GenTblARPTTrARPR3TdARPC8.ChildElements.Add(this._lkpProvider);
			}
		}
		
		/// <summary>
		/// Builds the provider lookup in the same steps as the event lookup, with one difference:
		/// the provider's ProviderName serves as the shown value, the hidden value and the
		/// autocomplete keys. Model.CurrentTSAProvider is read at build time, so it must be
		/// readable whenever the tree is built, even while the row is hidden.
		/// </summary>
		public virtual void InitializeProviderElement()
		{
			if ((this._lkpProvider == null))
			{
				this._lkpProvider = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup("");
				this._lkpProvider.Controller = this;
				this._lkpProvider.Id = "lkpProvider";
				this._lkpProvider.ValueNode = (() => 
				{
					return this.Model.CurrentTSAProvider.Value.ProviderName;
				}
				);
				this._lkpProvider.ParentElement = this._fdsARPFSP2GenTblARPTTrARPR3TdARPC8;
				this._lkpProvider.Value = this.Model.CurrentTSAProvider.Value.ProviderName;
				// Unlike the event lookup, which submits a UniqueIdentifier, this lookup submits
				// the same ProviderName it shows.
				this._lkpProvider.HiddenValue = this.Model.CurrentTSAProvider.Value.ProviderName;
				this._lkpProvider.RemoveInputText = true;
				this.InitializeProviderHiddenElement();
				this._lkpProvider.HiddenField = this._hdnProviderHidden;
				this._lkpProvider.HiddenField.Controller = this;
				this.InitializeProviderTextElement();
				this._lkpProvider.TextField = this._txtProviderText;
				this._lkpProvider.TextField.Controller = this;
				this.InitializeProviderButtonElement();
				this._lkpProvider.OpenViewButton = this._btnProviderButton;
				this._lkpProvider.OpenViewButton.Controller = this;
				this._lkpProvider.AutoComplete.Controller = this;
				// AJAX GET of LookupProvider that sends the URI-encoded text of txtProviderText as
				// inputText, resolved through the lambda when the argument is read.
				this._lkpProvider.BindTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "LookupProvider", UseAjax= true , BlockForm= true , Method= HttpVerbs.Get , Arguments= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name= "inputText", Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element= (() => 
								{
									return this._txtProviderText;
								}
								) , AddEncodeUri= true } }})};
				this._lkpProvider.DisplayButton = true;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderSearchQueryResultSetModelValueNode> rowCreatorItemtsaProviderCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderSearchQueryResultSetModelValueNode>(((int rowIdxAutoComplete5, AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderSearchQueryResultSetModelValueNode item) => 
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow(this._lkpProvider.AutoComplete as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoComplete, rowIdxAutoComplete5);
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn column = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn(row);
					// Both data keys hold ProviderName, so choosing a row sets the same string as
					// the hidden value and as the text.
					column.DataKeyValues.Add("HiddenValue", item.Value.ProviderName );
					column.DataKeyValues.Add("TextValue", item.Value.ProviderName );
					row.Columns.Add(column);
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan autoCompletecolspnItemTSAProviderProviderName = this.InitializeProviderAutoComplete5ItemTSAProviderProviderNameElement(row, ((AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderSearchQueryResultSetModelValueNode)(item)), rowIdxAutoComplete5);
					column.Elements.Add(autoCompletecolspnItemTSAProviderProviderName);
					return row;
				}));
				// The provider autocomplete rows come from Model.TSAProviders through the per-row
				// creator above.
				this._lkpProvider.AutoComplete.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteValueNodeRowsCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderSearchQueryResultSetModelValueNode,AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderSearchQueryResultSetModel>(this.Model.TSAProviders, rowCreatorItemtsaProviderCreator);
                if (this.Model.CurrentTSAProvider.HasValue && this.Model.CurrentTSAProvider.Value.ProviderName != null && this.Model.CurrentTSAProvider.Value.ProviderName.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentTSAProvider.Value.ProviderName);
					nodeId.Name = "txtProviderText";
					this.Model.CurrentTSAProvider.Value.ProviderName.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Hidden half of the provider lookup. Its value and its "txtProviderText" node identifier
		/// come from ProviderName, like the text box.
		/// </summary>
		public virtual void InitializeProviderHiddenElement()
		{
			if ((this._hdnProviderHidden == null))
			{
				this._hdnProviderHidden = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden("");
				this._hdnProviderHidden.Controller = this;
				this._hdnProviderHidden.Id = "hdnProviderHidden";
				this._hdnProviderHidden.Name = "hdnProviderHidden";
				this._hdnProviderHidden.ValueNode = (() => 
				{
					return this.Model.CurrentTSAProvider.Value.ProviderName;
				}
				);
				this._hdnProviderHidden.ParentElement = this._lkpProvider;
				this._hdnProviderHidden.Value = this.Model.CurrentTSAProvider.Value.ProviderName;
                if (this.Model.CurrentTSAProvider.HasValue && this.Model.CurrentTSAProvider.Value.ProviderName != null && this.Model.CurrentTSAProvider.Value.ProviderName.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentTSAProvider.Value.ProviderName);
					nodeId.Name = "txtProviderText";
					this.Model.CurrentTSAProvider.Value.ProviderName.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Builds the provider text box. Its Name "txtProviderText" is the field the provider bind
		/// trigger reads for inputText.
		/// </summary>
		public virtual void InitializeProviderTextElement()
		{
			if ((this._txtProviderText == null))
			{
				StringValueWrapper txtProviderTextHelpText = new StringValueWrapper("");
				this._txtProviderText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tsaproxy.AddRuleParameter.txtProviderText");
				this._txtProviderText.Controller = this;
				this._txtProviderText.Id = "txtProviderText";
				this._txtProviderText.Name = "txtProviderText";
				this._txtProviderText.ValueNode = (() => 
				{
					return this.Model.CurrentTSAProvider.Value.ProviderName;
				}
				);
				this._txtProviderText.ParentElement = this._lkpProvider;
				this._txtProviderText.HelpText = txtProviderTextHelpText;
				this._txtProviderText.Title = txtProviderTextHelpText;
				this._txtProviderText.Value = this.Model.CurrentTSAProvider.Value.ProviderName;
				// Provider search text is limited to 100 characters, against 300 for events.
				this._txtProviderText.MaxLength = 100;
                if (this.Model.CurrentTSAProvider.HasValue && this.Model.CurrentTSAProvider.Value.ProviderName != null && this.Model.CurrentTSAProvider.Value.ProviderName.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentTSAProvider.Value.ProviderName);
					nodeId.Name = "txtProviderText";
					this.Model.CurrentTSAProvider.Value.ProviderName.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Builds the button that opens the provider picker: action "Provider" of
		/// SelectTSARuleLookupsSupport in the "ProviderModal" dialog, with the same modal flags as
		/// the event button.
		/// </summary>
		public virtual void InitializeProviderButtonElement()
		{
			if ((this._btnProviderButton == null))
			{
				this._btnProviderButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("");
				this._btnProviderButton.Controller = this;
				this._btnProviderButton.Id = "btnProviderButton";
				this._btnProviderButton.ParentElement = this._lkpProvider;
				if (((this._btnProviderButton.Text as StringFormatValueWrapper) != null))
				{
					List<object> spnDataJson = new List<object>();
					foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)(this._btnProviderButton.Text)).Values)
					{
						spnDataJson.Add(new Container<string, string>(string.Empty, ((value.HasValue ? value.Value : string.Empty))));
					}
					this._btnProviderButton.Attributes["data-sentencevalues"] = spnDataJson.SerializeToHtmlAttribute();
				}
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection triggers = this._btnProviderButton.OnClick;
					{
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger();
						trigger.ModalDialogId = "ProviderModal";
						trigger.ScrollBar = false;
						trigger.EscClose = false;
						trigger.ModalClose = true;
						trigger.ShowTitle = true;
						trigger.IframeScrollBar = true;
						trigger.AreaName = AREA_NAME;
						trigger.ControllerName = "SelectTSARuleLookupsSupport";
						trigger.ActionName = "Provider";
						triggers.Add(trigger);
					}
				}
			}
		}
		
		/// <summary>
		/// Builds the span for one provider autocomplete row. Its id and node identifier name end
		/// with the row index; for example, row 0 gives
		/// "lkpProvider_acplAutoComplete5_spnItemTSAProviderProviderName_0".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeProviderAutoComplete5ItemTSAProviderProviderNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderSearchQueryResultSetModelValueNode item, int rowIdxAutoComplete5)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan retObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("");
			retObj.Controller = this;
			retObj.Id = string.Format("lkpProvider_acplAutoComplete5_spnItemTSAProviderProviderName_{0}", rowIdxAutoComplete5);
			retObj.ValueNode = (() => 
			{
				return item.Value.ProviderName;
			}
			);
			retObj.ParentElement = parent;
			// The span gets no text when the item is absent or its ProviderName holds no value.
			// The node identifier check below instead tests for a non-null, enabled ProviderName.
			retObj.Text = (item.HasValue && item.Value.ProviderName.HasValue ? item.Value.ProviderName : null);
			if (((retObj.Text as StringFormatValueWrapper) != null))
			{
				List<object> spnDataJson = new List<object>();
				foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)(retObj.Text)).Values)
				{
					spnDataJson.Add(new Container<string, string>(string.Empty, ((value.HasValue ? value.Value : string.Empty))));
				}
				retObj.Attributes["data-sentencevalues"] = spnDataJson.SerializeToHtmlAttribute();
			}
            if (item.HasValue && item.Value.ProviderName != null && item.Value.ProviderName.IsEnabled)
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ProviderName);
				nodeId.Name = string.Format("lkpProvider_acplAutoComplete5_spnItemTSAProviderProviderName_{0}", rowIdxAutoComplete5);
				item.Value.ProviderName.NodeId = nodeId;
			}
			return retObj;
		}
		
		/// <summary>
		/// Validation cell of the provider row. It is empty apart from its CSS class.
		/// </summary>
		public virtual void InitializeARPFSP2GenARPTARPR3ARPC9Element()
		{
			if ((this._fdsARPFSP2GenTblARPTTrARPR3TdARPC9 == null))
			{
				this._fdsARPFSP2GenTblARPTTrARPR3TdARPC9 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell("");
				this._fdsARPFSP2GenTblARPTTrARPR3TdARPC9.Controller = this;
				this._fdsARPFSP2GenTblARPTTrARPR3TdARPC9.Id = "fdsARPFSP2Gen_tblARPT_trARPR3_tdARPC9";
				this._fdsARPFSP2GenTblARPTTrARPR3TdARPC9.CssClass = "Validation";
				this._fdsARPFSP2GenTblARPTTrARPR3TdARPC9.ParentElement = this._fdsARPFSP2GenTblARPTTrARPR3;
			}
		}
		
		/// <summary>
		/// Row of three cells with no CSS class and no children. It sits between the provider row
		/// and the buttons.
		/// </summary>
		public virtual void InitializeARPFSP2GenARPTARPSPR1Element()
		{
			if ((this._fdsARPFSP2GenTblARPTTrARPSPR1 == null))
			{
				this._fdsARPFSP2GenTblARPTTrARPSPR1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow("");
				this._fdsARPFSP2GenTblARPTTrARPSPR1.Controller = this;
				this._fdsARPFSP2GenTblARPTTrARPSPR1.Id = "fdsARPFSP2Gen_tblARPT_trARPSPR1";
				this._fdsARPFSP2GenTblARPTTrARPSPR1.ParentElement = this._fdsARPFSP2GenTblARPT;
				this._fdsARPFSP2GenTblARPTTrARPSPR1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeARPFSP2GenARPTARPSPR1ARPSPC1Element();
				this._fdsARPFSP2GenTblARPTTrARPSPR1.Cells.Add(this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC1);
				this.InitializeARPFSP2GenARPTARPSPR1ARPSPC2Element();
				this._fdsARPFSP2GenTblARPTTrARPSPR1.Cells.Add(this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC2);
				this.InitializeARPFSP2GenARPTARPSPR1ARPSPC3Element();
				this._fdsARPFSP2GenTblARPTTrARPSPR1.Cells.Add(this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC3);
			}
		}
		
		/// <summary>
		/// The three cells of that row are built the same way and differ only in their ids.
		/// </summary>
		public virtual void InitializeARPFSP2GenARPTARPSPR1ARPSPC1Element()
		{
			if ((this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC1 == null))
			{
				this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell("");
				this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC1.Controller = this;
				this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC1.Id = "fdsARPFSP2Gen_tblARPT_trARPSPR1_tdARPSPC1";
				this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC1.ParentElement = this._fdsARPFSP2GenTblARPTTrARPSPR1;
			}
		}
		
		public virtual void InitializeARPFSP2GenARPTARPSPR1ARPSPC2Element()
		{
			if ((this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC2 == null))
			{
				this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell("");
				this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC2.Controller = this;
				this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC2.Id = "fdsARPFSP2Gen_tblARPT_trARPSPR1_tdARPSPC2";
				this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC2.ParentElement = this._fdsARPFSP2GenTblARPTTrARPSPR1;
			}
		}
		
		public virtual void InitializeARPFSP2GenARPTARPSPR1ARPSPC3Element()
		{
			if ((this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC3 == null))
			{
				this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell("");
				this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC3.Controller = this;
				this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC3.Id = "fdsARPFSP2Gen_tblARPT_trARPSPR1_tdARPSPC3";
				this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC3.ParentElement = this._fdsARPFSP2GenTblARPTTrARPSPR1;
			}
		}
		
		/// <summary>
		/// Last row of the table. It has a single cell that holds all three action buttons.
		/// </summary>
		public virtual void InitializeARPFSP2GenARPTARPSPR4Element()
		{
			if ((this._fdsARPFSP2GenTblARPTTrARPSPR4 == null))
			{
				this._fdsARPFSP2GenTblARPTTrARPSPR4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow("");
				this._fdsARPFSP2GenTblARPTTrARPSPR4.Controller = this;
				this._fdsARPFSP2GenTblARPTTrARPSPR4.Id = "fdsARPFSP2Gen_tblARPT_trARPSPR4";
				this._fdsARPFSP2GenTblARPTTrARPSPR4.ParentElement = this._fdsARPFSP2GenTblARPT;
				this._fdsARPFSP2GenTblARPTTrARPSPR4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeARPFSP2GenARPTARPSPR4ARPSPC10Element();
				this._fdsARPFSP2GenTblARPTTrARPSPR4.Cells.Add(this._fdsARPFSP2GenTblARPTTrARPSPR4TdARPSPC10);
			}
		}
		
		/// <summary>
		/// Builds the button cell and its buttons in the order Cancel, Add, Add All, which is the
		/// order they are added to ChildElements.
		/// </summary>
		public virtual void InitializeARPFSP2GenARPTARPSPR4ARPSPC10Element()
		{
			if ((this._fdsARPFSP2GenTblARPTTrARPSPR4TdARPSPC10 == null))
			{
				this._fdsARPFSP2GenTblARPTTrARPSPR4TdARPSPC10 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell("");
				this._fdsARPFSP2GenTblARPTTrARPSPR4TdARPSPC10.Controller = this;
				this._fdsARPFSP2GenTblARPTTrARPSPR4TdARPSPC10.Id = "fdsARPFSP2Gen_tblARPT_trARPSPR4_tdARPSPC10";
				this._fdsARPFSP2GenTblARPTTrARPSPR4TdARPSPC10.CssClass = "FenlalioButtonLine";
				this._fdsARPFSP2GenTblARPTTrARPSPR4TdARPSPC10.ParentElement = this._fdsARPFSP2GenTblARPTTrARPSPR4;
				// The cell spans two columns. ColumnSpan is assigned again, with the same value,
				// after the buttons are added, so the result is 2 either way.
				this._fdsARPFSP2GenTblARPTTrARPSPR4TdARPSPC10.ColumnSpan = new IntValueWrapper(2);
				this._fdsARPFSP2GenTblARPTTrARPSPR4TdARPSPC10.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeCancelGenElement();
				this._fdsARPFSP2GenTblARPTTrARPSPR4TdARPSPC10.ChildElements.Add(this._btnCancelGen);
				this.InitializeAdd1GenElement();
				this._fdsARPFSP2GenTblARPTTrARPSPR4TdARPSPC10.ChildElements.Add(this._btnAdd1Gen);
				this.InitializeAddAll1GenElement();
				this._fdsARPFSP2GenTblARPTTrARPSPR4TdARPSPC10.ChildElements.Add(this._btnAddAll1Gen);
				this._fdsARPFSP2GenTblARPTTrARPSPR4TdARPSPC10.ColumnSpan = new IntValueWrapper(2);
			}
		}
		
		/// <summary>
		/// Builds the Cancel button. It calls no server action.
		/// </summary>
		public virtual void InitializeCancelGenElement()
		{
			if ((this._btnCancelGen == null))
			{
				StringValueWrapper btnCancelGenValue = new StringValueWrapper("Cancel");
				this._btnCancelGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tsaproxy.AddRuleParameter.btnCancelGen");
				this._btnCancelGen.Controller = this;
				this._btnCancelGen.Id = "btnCancelGen";
				this._btnCancelGen.CssClass = "FenlalioButton";
				this._btnCancelGen.ParentElement = this._fdsARPFSP2GenTblARPTTrARPSPR4TdARPSPC10;
				this._btnCancelGen.HelpText = btnCancelGenValue;
				this._btnCancelGen.Title = btnCancelGenValue;
				this._btnCancelGen.Text = btnCancelGenValue;
				if (((this._btnCancelGen.Text as StringFormatValueWrapper) != null))
				{
					List<object> spnDataJson = new List<object>();
					foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)(this._btnCancelGen.Text)).Values)
					{
						spnDataJson.Add(new Container<string, string>(string.Empty, ((value.HasValue ? value.Value : string.Empty))));
					}
					this._btnCancelGen.Attributes["data-sentencevalues"] = spnDataJson.SerializeToHtmlAttribute();
				}
				// Clicking Cancel calls the page's CloseModalSupportView JavaScript function.
				// Nothing is posted, so the model is left as it is.
				this._btnCancelGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger { MethodName= "CloseModalSupportView"  });
			}
		}
		
		/// <summary>
		/// Builds the Add button. It posts the form by AJAX to AddRP on this controller.
		/// </summary>
		public virtual void InitializeAdd1GenElement()
		{
			if ((this._btnAdd1Gen == null))
			{
				StringValueWrapper btnAdd1GenValue = new StringValueWrapper("Add");
				this._btnAdd1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tsaproxy.AddRuleParameter.btnAdd1Gen");
				this._btnAdd1Gen.Controller = this;
				this._btnAdd1Gen.Id = "btnAdd1Gen";
				this._btnAdd1Gen.CssClass = "FenlalioButton";
				this._btnAdd1Gen.ParentElement = this._fdsARPFSP2GenTblARPTTrARPSPR4TdARPSPC10;
				this._btnAdd1Gen.HelpText = btnAdd1GenValue;
				this._btnAdd1Gen.Title = btnAdd1GenValue;
				this._btnAdd1Gen.Text = btnAdd1GenValue;
				if (((this._btnAdd1Gen.Text as StringFormatValueWrapper) != null))
				{
					List<object> spnDataJson = new List<object>();
					foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)(this._btnAdd1Gen.Text)).Values)
					{
						spnDataJson.Add(new Container<string, string>(string.Empty, ((value.HasValue ? value.Value : string.Empty))));
					}
					this._btnAdd1Gen.Attributes["data-sentencevalues"] = spnDataJson.SerializeToHtmlAttribute();
				}
				// BypassFormSubmit is false, so the form's values are sent with the call; AddRP
				// then applies them to the model through UpdateValueNodes.
				this._btnAdd1Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit= false , ActionName= "AddRP" , UseAjax= true , BlockForm= true  });
				// Passes the key of the action this button posts to, with the button element. The
				// key is the same one AddRP checks credits against.
				this.GetServiceActionConfiguration(new string[] {
						"AddRuleParameterSupport.AddRP"}, this._btnAdd1Gen);
			}
		}
		
		/// <summary>
		/// Builds the "Add All Events" button. It works like Add but posts to AddAll, and is passed
		/// the AddAll action key.
		/// </summary>
		public virtual void InitializeAddAll1GenElement()
		{
			if ((this._btnAddAll1Gen == null))
			{
				StringValueWrapper btnAddAll1GenValue = new StringValueWrapper("Add All Events");
				this._btnAddAll1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tsaproxy.AddRuleParameter.btnAddAll1Gen");
				this._btnAddAll1Gen.Controller = this;
				this._btnAddAll1Gen.Id = "btnAddAll1Gen";
				this._btnAddAll1Gen.CssClass = "FenlalioButton";
				this._btnAddAll1Gen.ParentElement = this._fdsARPFSP2GenTblARPTTrARPSPR4TdARPSPC10;
				this._btnAddAll1Gen.HelpText = btnAddAll1GenValue;
				this._btnAddAll1Gen.Title = btnAddAll1GenValue;
				this._btnAddAll1Gen.Text = btnAddAll1GenValue;
				if (((this._btnAddAll1Gen.Text as StringFormatValueWrapper) != null))
				{
					List<object> spnDataJson = new List<object>();
					foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)(this._btnAddAll1Gen.Text)).Values)
					{
						spnDataJson.Add(new Container<string, string>(string.Empty, ((value.HasValue ? value.Value : string.Empty))));
					}
					this._btnAddAll1Gen.Attributes["data-sentencevalues"] = spnDataJson.SerializeToHtmlAttribute();
				}
				this._btnAddAll1Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit= false , ActionName= "AddAll" , UseAjax= true , BlockForm= true  });
				this.GetServiceActionConfiguration(new string[] {
						"AddRuleParameterSupport.AddAll"}, this._btnAddAll1Gen);
			}
		}
		
		/// <summary>
		/// Builds the element tree for the current request. If the fields are already filled,
		/// nothing is rebuilt, because every initializer returns early when its field is not null.
		/// </summary>
		public override void InitializeElements()
		{
			// The base initialization runs before this screen's tree is built.
			base.InitializeElements();
			this.InitializeARPFormElement();
			// The after-initialization hook is called only once the whole form tree exists and
			// sits in ViewData, so it can change any element.
			this.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Sets every element field back to null, so the next InitializeElements creates new
		/// elements with values read again from the model. The root stays in ViewData until it is
		/// replaced.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmARPForm = null;
			this._fdsARPFSP2Gen = null;
			this._fdsARPFSP2GenTblARPT = null;
			this._fdsARPFSP2GenTblARPTTrARPR1 = null;
			this._fdsARPFSP2GenTblARPTTrARPR1TdARPC1 = null;
			this._lblEventGen = null;
			this._fdsARPFSP2GenTblARPTTrARPR1TdARPC2 = null;
			this._lkpEvent = null;
			this._hdnEventHidden = null;
			this._txtEventText = null;
			this._btnEventButton = null;
			this._lkpEventAcplAutoComplete4SpnItemTSAEventDescription = null;
			this._fdsARPFSP2GenTblARPTTrARPR1TdARPC3 = null;
			this._fdsARPFSP2GenTblARPTTrARPR2 = null;
			this._fdsARPFSP2GenTblARPTTrARPR2TdARPC4 = null;
			this._lblProviderGen = null;
			this._fdsARPFSP2GenTblARPTTrARPR2TdARPC5 = null;
			this._rdbgUseDefaultP2Gen = null;
			this._fdsARPFSP2GenTblARPTTrARPR2TdARPC6 = null;
			this._fdsARPFSP2GenTblARPTTrARPR3 = null;
			this._fdsARPFSP2GenTblARPTTrARPR3TdARPC7 = null;
			this._fdsARPFSP2GenTblARPTTrARPR3TdARPC8 = null;
			this._lkpProvider = null;
			this._hdnProviderHidden = null;
			this._txtProviderText = null;
			this._btnProviderButton = null;
			this._lkpProviderAcplAutoComplete5SpnItemTSAProviderProviderName = null;
			this._fdsARPFSP2GenTblARPTTrARPR3TdARPC9 = null;
			this._fdsARPFSP2GenTblARPTTrARPSPR1 = null;
			this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC1 = null;
			this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC2 = null;
			this._fdsARPFSP2GenTblARPTTrARPSPR1TdARPSPC3 = null;
			this._fdsARPFSP2GenTblARPTTrARPSPR4 = null;
			this._fdsARPFSP2GenTblARPTTrARPSPR4TdARPSPC10 = null;
			this._btnCancelGen = null;
			this._btnAdd1Gen = null;
			this._btnAddAll1Gen = null;
		}
		
		/// <summary>
		/// Empty override: this screen sets no default model values.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
		
		/// <summary>
		/// Empty override: this screen sets no model attributes.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}
		
		/// <summary>
		/// Handles the Add button's post. The steps are: make sure a model exists, apply the posted
		/// values, check credits, run the before meta action, run AddRPInternal, run the after meta
		/// action, then record credit use only if the action succeeded. The same sequence is
		/// repeated in AddAll, RefreshForm, SetLookupEvent and SetLookupProvider.
		/// </summary>
		public ActionResult AddRP(FormCollection frmData)
		{
			// A new model is created only when model storage is not enabled and no model is
			// present. Because of the != true comparison, any value other than true counts as not
			// enabled.
			if ((this.ModelStorageEnabled != true) && (this.Model == null))
			{
				this.InitializeModel();
			}
			// Posted values are applied to the model before the credit and meta action checks, so
			// the model holds the submitted values even when the action is refused.
			this.UpdateValueNodes(frmData);
			// This helper has an empty body in this class, so the call changes nothing.
			this.ARPFormUpdateReferenceDataVersionNorm();
			// Starts as an empty result. If a check fails during an AJAX request, this empty
			// result is what gets returned, with only the added message.
			ActionResult retObj = new EmptyResult();
			// The credit check uses the bare action key. The credit record after success adds the
			// ScreenCode prefix to that key.
			if (this.HasCreditsToPerformAction("AddRuleParameterSupport.AddRP"))
			{
				if (this.ExecuteBeforeActionMetaAction("AddRP"))
				{
					retObj = this.AddRPInternal(frmData);
					this.ExecuteAfterActionMetaAction("AddRP");
					if (this.IsActionSuccesful())
					{
						// Reached only when AddRPInternal ran, the after meta action ran, and
						// IsActionSuccesful returns true. A refused or failed action is not
						// recorded.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddRuleParameterSupport.AddRP", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					// When the before meta action refuses, AddRPInternal and the after meta action
					// are skipped, and only a message is added.
					this.AddExecuteBeforeActionFailedMessage("AddRP");
					// Only a full-page request gets the view back. An AJAX caller gets the empty
					// result.
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						retObj = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					retObj = this.View(this.ViewName, this.Model);
				}
			}
			return retObj;
		}
		
		/// <summary>
		/// Default AddRP body: it builds the elements and renders the same view. Subclasses
		/// override it to do the actual add.
		/// </summary>
		protected virtual ActionResult AddRPInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Handles the "Add All Events" post, using the same sequence as AddRP, under the AddAll
		/// credit key and meta action name.
		/// </summary>
		public ActionResult AddAll(FormCollection frmData)
		{
			if ((this.ModelStorageEnabled != true) && (this.Model == null))
			{
				this.InitializeModel();
			}
			this.UpdateValueNodes(frmData);
			this.ARPFormUpdateReferenceDataVersionNorm();
			ActionResult retObj = new EmptyResult();
			if (this.HasCreditsToPerformAction("AddRuleParameterSupport.AddAll"))
			{
				if (this.ExecuteBeforeActionMetaAction("AddAll"))
				{
					retObj = this.AddAllInternal(frmData);
					this.ExecuteAfterActionMetaAction("AddAll");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddRuleParameterSupport.AddAll", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("AddAll");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						retObj = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					retObj = this.View(this.ViewName, this.Model);
				}
			}
			return retObj;
		}
		
		/// <summary>
		/// Default AddAll body: it builds the elements and renders the view. It can be overridden
		/// like AddRPInternal.
		/// </summary>
		protected virtual ActionResult AddAllInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Target of the Default/Specific radio group. It applies the posted choice and re-renders,
		/// which updates the provider row's visibility.
		/// </summary>
		public ActionResult RefreshForm(FormCollection frmData)
		{
			if ((this.ModelStorageEnabled != true) && (this.Model == null))
			{
				this.InitializeModel();
			}
			this.UpdateValueNodes(frmData);
			this.ARPFormUpdateReferenceDataVersionNorm();
			ActionResult retObj = new EmptyResult();
			if (this.HasCreditsToPerformAction("AddRuleParameterSupport.RefreshForm"))
			{
				if (this.ExecuteBeforeActionMetaAction("RefreshForm"))
				{
					retObj = this.RefreshFormInternal(frmData);
					this.ExecuteAfterActionMetaAction("RefreshForm");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddRuleParameterSupport.RefreshForm", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("RefreshForm");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						retObj = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					retObj = this.View(this.ViewName, this.Model);
				}
			}
			return retObj;
		}
		
		/// <summary>
		/// Builds the elements and renders the view, so the visibility delegate is evaluated
		/// against the updated UseDefault.
		/// </summary>
		protected virtual ActionResult RefreshFormInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Applies posted values and re-renders, using the SetLookupEvent credit key and meta
		/// action. No element in this class posts to it.
		/// </summary>
		public ActionResult SetLookupEvent(FormCollection frmData)
		{
			if ((this.ModelStorageEnabled != true) && (this.Model == null))
			{
				this.InitializeModel();
			}
			this.UpdateValueNodes(frmData);
			this.ARPFormUpdateReferenceDataVersionNorm();
			ActionResult retObj = new EmptyResult();
			if (this.HasCreditsToPerformAction("AddRuleParameterSupport.SetLookupEvent"))
			{
				if (this.ExecuteBeforeActionMetaAction("SetLookupEvent"))
				{
					retObj = this.SetLookupEventInternal(frmData);
					this.ExecuteAfterActionMetaAction("SetLookupEvent");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddRuleParameterSupport.SetLookupEvent", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SetLookupEvent");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						retObj = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					retObj = this.View(this.ViewName, this.Model);
				}
			}
			return retObj;
		}
		
		/// <summary>
		/// Default body of SetLookupEvent. It can be overridden to handle a selection made in the
		/// event picker.
		/// </summary>
		protected virtual ActionResult SetLookupEventInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Provider counterpart of SetLookupEvent, with its own credit key and meta action name.
		/// </summary>
		public ActionResult SetLookupProvider(FormCollection frmData)
		{
			if ((this.ModelStorageEnabled != true) && (this.Model == null))
			{
				this.InitializeModel();
			}
			this.UpdateValueNodes(frmData);
			this.ARPFormUpdateReferenceDataVersionNorm();
			ActionResult retObj = new EmptyResult();
			if (this.HasCreditsToPerformAction("AddRuleParameterSupport.SetLookupProvider"))
			{
				if (this.ExecuteBeforeActionMetaAction("SetLookupProvider"))
				{
					retObj = this.SetLookupProviderInternal(frmData);
					this.ExecuteAfterActionMetaAction("SetLookupProvider");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddRuleParameterSupport.SetLookupProvider", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SetLookupProvider");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						retObj = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					retObj = this.View(this.ViewName, this.Model);
				}
			}
			return retObj;
		}
		
		protected virtual ActionResult SetLookupProviderInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Empty virtual hook, kept so subclasses can copy form data into the model.
		/// </summary>
		public virtual void FillModelWithARPFormFormData(FormCollection frmData)
		{
		}
		
		/// <summary>
		/// Empty in this class. Every posting action still calls it right after UpdateValueNodes.
		/// </summary>
		private void ARPFormUpdateReferenceDataVersionNorm()
		{
		}
		
		/// <summary>
		/// Empty private method with no callers in this class.
		/// </summary>
		private void ARPFormExtensibleAttributesUpdate()
		{
		}
		
		/// <summary>
		/// GET entry point that opens the screen.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index()
		{
			// Unlike the posting actions, Index never creates a model. Without one, the modal is
			// closed instead of showing an empty form.
			if ((this.Model == null))
			{
				return this.CloseModal();
			}
			ActionResult retObj = new EmptyResult();
			if (this.HasCreditsToPerformAction("AddRuleParameterSupport.Index"))
			{
				if (this.ExecuteBeforeActionMetaAction("Index"))
				{
					retObj = this.IndexInternal();
					this.ExecuteAfterActionMetaAction("Index");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddRuleParameterSupport.Index", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Index");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						retObj = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					retObj = this.View(this.ViewName, this.Model);
				}
			}
			return retObj;
		}
		
		/// <summary>
		/// The first rendering path, which also calls InitializeViewActions after the elements are
		/// built. The posting actions' default bodies do not call it.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			this.InitializeElements();
			// Called only after InitializeElements, so the view actions run with the element tree
			// already in place.
			this.InitializeViewActions();
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// AJAX GET from the event lookup's bind trigger. inputText is the URI-encoded content of
		/// txtEventText.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult LookupEvent(string inputText)
		{
			// The text is stored first, so ProcessLookupEventBoundArguments and
			// LookupEventInternal can read it through LookupEventInputText.
			this._lookupEventInputText = inputText;
			// Bound arguments are processed and the context URL updated only when model storage is
			// exactly true.
			if (this.ModelStorageEnabled == true)
			{
				this.ProcessLookupEventBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// As in Index, a missing model closes the modal. The input text is still stored first.
			if ((this.Model == null))
			{
				return this.CloseModal();
			}
			ActionResult retObj = new EmptyResult();
			if (this.HasCreditsToPerformAction("AddRuleParameterSupport.LookupEvent"))
			{
				if (this.ExecuteBeforeActionMetaAction("LookupEvent"))
				{
					retObj = this.LookupEventInternal();
					this.ExecuteAfterActionMetaAction("LookupEvent");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddRuleParameterSupport.LookupEvent", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("LookupEvent");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						retObj = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					retObj = this.View(this.ViewName, this.Model);
				}
			}
			return retObj;
		}
		
		/// <summary>
		/// Default lookup response: it builds the elements, initializes the view actions and
		/// renders the view, so the autocomplete rows come from whatever Model.TSAEvents holds at
		/// that point.
		/// </summary>
		protected virtual ActionResult LookupEventInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Empty hook, called only when model storage is enabled.
		/// </summary>
		protected virtual void ProcessLookupEventBoundArguments()
		{
		}
		
		/// <summary>
		/// Provider counterpart of LookupEvent. It stores inputText in _lookupProviderInputText and
		/// runs the same checks under the LookupProvider key.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult LookupProvider(string inputText)
		{
			this._lookupProviderInputText = inputText;
			if (this.ModelStorageEnabled == true)
			{
				this.ProcessLookupProviderBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if ((this.Model == null))
			{
				return this.CloseModal();
			}
			ActionResult retObj = new EmptyResult();
			if (this.HasCreditsToPerformAction("AddRuleParameterSupport.LookupProvider"))
			{
				if (this.ExecuteBeforeActionMetaAction("LookupProvider"))
				{
					retObj = this.LookupProviderInternal();
					this.ExecuteAfterActionMetaAction("LookupProvider");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddRuleParameterSupport.LookupProvider", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("LookupProvider");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						retObj = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					retObj = this.View(this.ViewName, this.Model);
				}
			}
			return retObj;
		}
		
		/// <summary>
		/// Default provider lookup response: the autocomplete is built from Model.TSAProviders as
		/// it stands when this runs.
		/// </summary>
		protected virtual ActionResult LookupProviderInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Empty hook, reached only when model storage is enabled, before the context URL is
		/// updated.
		/// </summary>
		protected virtual void ProcessLookupProviderBoundArguments()
		{
		}
		
		/// <summary>
		/// Always true for this controller.
		/// </summary>
		public override bool IsSupportController
		{
			get
			{
				return true;
			}
		}
    }
}
