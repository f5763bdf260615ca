/*
 * Builds the server-side element tree of a modal form for entering a driver's name, location, two
 * checkbox options and an operating system, and handles the form's Index and Add actions. Each
 * element has a protected field and a virtual Initialize method that builds it only while that
 * field is null, sets its parent, then calls its children's Initialize methods and adds the
 * results. As a result, InitializeElements, starting at InitializeMainFormElement, fills the whole
 * tree top-down and stores the root form in ViewData. The inputs read and bind members of
 * Model.Driver.Value, and the operating-system options come from Model.OSList. Index and Add both
 * require a model, gate their work on credits and on before/after meta actions, and render
 * VIEW_NAME; Add first updates the value nodes from the posted form and runs model and node
 * validation.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.Common.WCF;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// The add driver in rc support controller generated controller main class.
    /// </summary>
    public abstract class AddDriverInRCSupportControllerGenerated: AlneDexMVCSupportControllerBase<Models.RecognizedCertificateEditModel>
	{
		/// <summary>
		/// Returned by AreaName and also read back through this.AreaName when the Add button's
		/// postback trigger is built, so changing it changes the URL the button posts to.
		/// </summary>
		private const string AREA_NAME = "Certificatekb";
		/// <summary>
		/// Used in three places: the ControllerName property, the Add button's postback target, and
		/// the controller argument of both CreditViewAction calls. Those calls pass the constant
		/// directly rather than the overridable property.
		/// </summary>
		private const string CONTROLLER_NAME = "AddDriverInRCSupport";
		/// <summary>
		/// Every View call in this class renders this path with the current Model. The view sits in
		/// the RecognizedCertificateEdit folder, not in a folder named after this controller, and
		/// matches the model type given to the base class.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Certificatekb/Views/RecognizedCertificateEdit/AddDriverInRCSupportView.aspx";
		#region VIEW ELEMENTS

		/// <summary>
		/// Root of the element tree and the only element this class stores in ViewData. Every other
		/// element is reached from it through ChildElements or Cells, so the view needs only this
		/// one key.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		/// <summary>
		/// Outer table of the form. InitializeMainFormADT1Element gives it four rows in this order:
		/// title, separator, parameters and buttons.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblADT1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblADT1TrTitleRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblADT1TrTitleRowTdTitleCell;
		/// <summary>
		/// Page title label. Its sentence code is built from its own id, while the five field
		/// labels below carry the code of the input they describe.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAddDriverGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblADT1TrSeparatorRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblADT1TrSeparatorRowTdSeparatorCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblADT1TrParamsRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblADT1TrParamsRowTdParamsCell;
		/// <summary>
		/// Fieldset inside the parameters cell. It carries its own sentence code and a literal
		/// legend, and it wraps the five-row parameters table.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSet;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0;
		/// <summary>
		/// Each parameter row has three cells with the CSS classes Label, Field and Validation. The
		/// third cell of every row is created without a ChildElements collection, so it holds no
		/// children.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDriverNameLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2;
		/// <summary>
		/// Text box bound to Model.Driver.Value.Name. It is the only input here given a MaxLength.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDriverName;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDriverLocationLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2;
		/// <summary>
		/// Text box labelled Location, although it binds to the member named Driver on
		/// Model.Driver.Value, not to a member named Location.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDriverLocation;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDriverManualPasswordLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2;
		/// <summary>
		/// Checkbox bound to ManualPassword. No initial Value is assigned to it here, unlike the
		/// two text boxes.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkDriverManualPassword;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDriverUsePkcsLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2;
		/// <summary>
		/// Checkbox bound to UsePkcsEleven. This node is not added to the trigger validation
		/// context in Add.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkDriverUsePkcs;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDriverOSLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell2;
		/// <summary>
		/// Drop-down whose options are built lazily by an item creator over Model.OSList.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selDriverOS;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblADT1TrButtonRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblADT1TrButtonRowTdButtonCell;
		/// <summary>
		/// Add button. Clicking it posts the form by Ajax to this controller's Add action.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAdd4Gen;
		/// <summary>
		/// Cancel button. It calls a client-side JavaScript method and has no postback trigger.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancel1Gen;

		#endregion

		#region constant properties

		/// <summary>
		/// The same literal "Community" is also passed as the last argument of both
		/// CreditViewAction calls, separately from this property.
		/// </summary>
		public override string ReleaseName { get { return "Community"; } }
		public override string AreaName { get { return AREA_NAME; } }
		public override string ControllerName { get { return CONTROLLER_NAME; } }
		public override string ViewName { get { return VIEW_NAME; } }
		/// <summary>
		/// Prefix for the credit keys passed to CreditViewAction. Index yields
		/// "Community.Certificatekb.AddDriverInRC.AddDriverInRCSupport.Index". Every sentence code
		/// in this class also starts with this string.
		/// </summary>
		public override string ScreenCode { get { return "Community.Certificatekb.AddDriverInRC"; } }

        #endregion

        #region METHOD GetAvailableScreenCodes

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes. It stays null until the first call and then
        /// holds the same list instance for the rest of this controller's life.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Returns the three screen codes RecognizedCertificateManagement, AdminDashboard and
        /// RecognizedCertificateEdit, in that order. Callers receive the cached list itself, not a
        /// copy, so an entry one caller adds or removes is seen by every later caller on this
        /// instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is filled only on the first call. A later call skips this block and does
            // not add the three codes again.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Certificatekb.RecognizedCertificateManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                availableScreenCodes.Add("Community.Certificatekb.RecognizedCertificateEdit");

            }

            return availableScreenCodes;
        }

		#endregion

		#region MAIN FORM - ELEMENT INITIALIZATION

		/// <summary>
		/// Initializes the main form.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// Guard that makes the method idempotent. A second call on the same instance neither
			// rebuilds the tree nor writes ViewData again, until CleanElements sets the field back
			// to null.
			if (_frmMainForm == null)
			{
				// The form is built with a null constructor argument, as are the tables, rows,
				// cells and fieldset. Labels, inputs and buttons instead receive a sentence code
				// string.
				_frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null);
				_frmMainForm.Controller = this;
				_frmMainForm.Id = "frmMainForm";
				// The collection must exist before the child is added below. The child's
				// Initialize method assigns its ParentElement from _frmMainForm, which is why the
				// field is set before that call.
				_frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainFormADT1Element();
				_frmMainForm.ChildElements.Add(_frmMainFormTblADT1);
				// The view reads the form under the key "frmMainForm". This write sits inside the
				// null guard, so it happens only when the tree is built in this call.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 element.
		/// </summary>
		public virtual void InitializeMainFormADT1Element()
		{
			// Builds the outer table. It assumes _frmMainForm is already set; called on its own
			// first, it would record a null ParentElement.
			if (_frmMainFormTblADT1 == null)
			{
				_frmMainFormTblADT1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
				_frmMainFormTblADT1.Controller = this;
				_frmMainFormTblADT1.Id = "frmMainForm_tblADT1";
				// The CSS class "Form" is used again on the inner parameters table.
				_frmMainFormTblADT1.CssClass="Form";
				_frmMainFormTblADT1.ParentElement=_frmMainForm;
				_frmMainFormTblADT1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Each row is initialised and then added immediately, so ChildElements holds
				// title, separator, parameters and buttons in that order. Reordering these pairs
				// reorders the collection.
				InitializeMainFormADT1TitleRowElement();
				_frmMainFormTblADT1.ChildElements.Add(_frmMainFormTblADT1TrTitleRow);
				InitializeMainFormADT1SeparatorRowElement();
				_frmMainFormTblADT1.ChildElements.Add(_frmMainFormTblADT1TrSeparatorRow);
				InitializeMainFormADT1ParamsRowElement();
				_frmMainFormTblADT1.ChildElements.Add(_frmMainFormTblADT1TrParamsRow);
				InitializeMainFormADT1ButtonRowElement();
				_frmMainFormTblADT1.ChildElements.Add(_frmMainFormTblADT1TrButtonRow);
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 title row element.
		/// </summary>
		public virtual void InitializeMainFormADT1TitleRowElement()
		{
			// Builds the title row. Rows keep their children in Cells, an
			// MVCViewTableCellCollection, rather than in ChildElements.
			if (_frmMainFormTblADT1TrTitleRow == null)
			{
				_frmMainFormTblADT1TrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				_frmMainFormTblADT1TrTitleRow.Controller = this;
				_frmMainFormTblADT1TrTitleRow.Id = "frmMainForm_tblADT1_trTitleRow";
				_frmMainFormTblADT1TrTitleRow.ParentElement=_frmMainFormTblADT1;
				// Cells must exist before InitializeMainFormADT1TitleRowTitleCellElement returns
				// and the cell is added to it on the next lines.
				_frmMainFormTblADT1TrTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainFormADT1TitleRowTitleCellElement();
				_frmMainFormTblADT1TrTitleRow.Cells.Add(_frmMainFormTblADT1TrTitleRowTdTitleCell);
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 title row element.
		/// </summary>
		public virtual void InitializeMainFormADT1TitleRowTitleCellElement()
		{
			// Builds the single title cell with the PageTitle CSS class and puts the title label
			// inside it.
			if (_frmMainFormTblADT1TrTitleRowTdTitleCell == null)
			{
				_frmMainFormTblADT1TrTitleRowTdTitleCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_frmMainFormTblADT1TrTitleRowTdTitleCell.Controller = this;
				_frmMainFormTblADT1TrTitleRowTdTitleCell.Id = "frmMainForm_tblADT1_trTitleRow_tdTitleCell";
				_frmMainFormTblADT1TrTitleRowTdTitleCell.CssClass="PageTitle";
				_frmMainFormTblADT1TrTitleRowTdTitleCell.ParentElement=_frmMainFormTblADT1TrTitleRow;
				_frmMainFormTblADT1TrTitleRowTdTitleCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeAddDriverGenElement();
				_frmMainFormTblADT1TrTitleRowTdTitleCell.ChildElements.Add(_lblAddDriverGen);
			}
		}

		/// <summary>
		/// Initializes the MainForm.tblADT1.trTitleRow.tdTitleCell.lblAddDriverGen element.
		/// </summary>
		public virtual void InitializeAddDriverGenElement()
		{
			// Builds the title label. The same literal "Add Driver" wrapper is assigned to
			// HelpText, Title and Text.
			if (_lblAddDriverGen == null)
			{
				var sentenceText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Add Driver");
				// The constructor argument is the label's sentence code: the screen code plus the
				// label's own id.
				_lblAddDriverGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.AddDriverInRC.lblAddDriverGen");
				_lblAddDriverGen.Controller = this;
				_lblAddDriverGen.Id = "lblAddDriverGen";
				_lblAddDriverGen.ParentElement=_frmMainFormTblADT1TrTitleRowTdTitleCell;
				_lblAddDriverGen.HelpText = sentenceText;
				_lblAddDriverGen.Title = sentenceText;
				_lblAddDriverGen.Text = sentenceText;
				// Runs only when Text holds a StringFormatValueWrapper. Each value in its Values
				// list becomes an object with an empty ID and that value, or an empty string when
				// the value has none. Values "x" and a missing one serialize as
				// [{ID:"",Value:"x"},{ID:"",Value:""}] into data-sentencevalues.
				if (_lblAddDriverGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valueList = new List<object>();                    var formatText = _lblAddDriverGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;     foreach (var value in formatText.Values)                   {
						valueList.Add(new { ID = "", Value = value.HasValue ? value.Value : "" });
					}
					_lblAddDriverGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
				}
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 separator row element.
		/// </summary>
		public virtual void InitializeMainFormADT1SeparatorRowElement()
		{
			// Builds the separator row, with one cell and the same parent as the other three outer
			// rows.
			if (_frmMainFormTblADT1TrSeparatorRow == null)
			{
				_frmMainFormTblADT1TrSeparatorRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				_frmMainFormTblADT1TrSeparatorRow.Controller = this;
				_frmMainFormTblADT1TrSeparatorRow.Id = "frmMainForm_tblADT1_trSeparatorRow";
				_frmMainFormTblADT1TrSeparatorRow.ParentElement=_frmMainFormTblADT1;
				_frmMainFormTblADT1TrSeparatorRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainFormADT1SeparatorRowSeparatorCellElement();
				_frmMainFormTblADT1TrSeparatorRow.Cells.Add(_frmMainFormTblADT1TrSeparatorRowTdSeparatorCell);
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 separator row element.
		/// </summary>
		public virtual void InitializeMainFormADT1SeparatorRowSeparatorCellElement()
		{
			// Builds the separator cell. It gets no CSS class and no ChildElements collection, so
			// it holds no children.
			if (_frmMainFormTblADT1TrSeparatorRowTdSeparatorCell == null)
			{
				_frmMainFormTblADT1TrSeparatorRowTdSeparatorCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_frmMainFormTblADT1TrSeparatorRowTdSeparatorCell.Controller = this;
				_frmMainFormTblADT1TrSeparatorRowTdSeparatorCell.Id = "frmMainForm_tblADT1_trSeparatorRow_tdSeparatorCell";
				_frmMainFormTblADT1TrSeparatorRowTdSeparatorCell.ParentElement=_frmMainFormTblADT1TrSeparatorRow;
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 parameters row element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowElement()
		{
			// Builds the parameters row, whose only cell carries the fieldset.
			if (_frmMainFormTblADT1TrParamsRow == null)
			{
				_frmMainFormTblADT1TrParamsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				_frmMainFormTblADT1TrParamsRow.Controller = this;
				_frmMainFormTblADT1TrParamsRow.Id = "frmMainForm_tblADT1_trParamsRow";
				_frmMainFormTblADT1TrParamsRow.ParentElement=_frmMainFormTblADT1;
				_frmMainFormTblADT1TrParamsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainFormADT1ParamsRowParamsCellElement();
				_frmMainFormTblADT1TrParamsRow.Cells.Add(_frmMainFormTblADT1TrParamsRowTdParamsCell);
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 parameters row element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellElement()
		{
			// Builds the cell that holds the fieldset. The fieldset's ParentElement is read from
			// this field, so the field must be assigned first.
			if (_frmMainFormTblADT1TrParamsRowTdParamsCell == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCell.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCell.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell";
				_frmMainFormTblADT1TrParamsRowTdParamsCell.ParentElement=_frmMainFormTblADT1TrParamsRow;
				_frmMainFormTblADT1TrParamsRowTdParamsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetElement();
				_frmMainFormTblADT1TrParamsRowTdParamsCell.ChildElements.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSet);
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 parameters row element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetElement()
		{
			// Builds the fieldset. Unlike the other containers it receives a SentenceCode, ending
			// in swParams, and a literal legend "Driver Parameters".
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSet == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSet.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSet.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSet.ParentElement=_frmMainFormTblADT1TrParamsRowTdParamsCell;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSet.SentenceCode="Community.Certificatekb.AddDriverInRC.frmMainForm_tblADT1_trParamsRow_tdParamsCell_swParams";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSet.Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Driver Parameters");
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSet.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableElement();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSet.ChildElements.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable);
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 parameters row element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableElement()
		{
			// Builds the inner table with five rows: name, location, manual password, pkcs option
			// and operating system. The order of the five Initialize-and-Add pairs below is the
			// order of those rows.
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.CssClass="Form";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ParentElement=_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSet;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Element();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0);
				InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Element();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1);
				InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Element();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2);
				InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Element();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3);
				InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow4Element();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4);
			}
		}

        /// <summary>
        /// Initializes the main form ADT1 params  row0 element.
        /// </summary>
        public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Element()
        {
            // Builds row 0 (name). It adds the Label, Field and Validation cells in that order,
            // each built just before it is added.
            if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0 == null)
            {
                _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0.Controller = this;
                _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0";
                _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable;
                _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell1Element();
                _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0.Cells.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1);
                InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell2Element();
                _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0.Cells.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2);
                InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell3Element();
                _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0.Cells.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell3);
            }
        }

        /// <summary>
        /// Initializes the main form ADT1 params  cell1 element.
        /// </summary>
        public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell1Element()
        {
            // Label cell of row 0, with the CSS class "Label", holding the name label.
            if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1 == null)
            {
                _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1.Controller = this;
                _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0_tdCell1";
                _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1.CssClass = "Label";
                _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0;
                _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeDriverNameLabelElement();
                _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1.ChildElements.Add(_lblDriverNameLabel);
            }
        }

		/// <summary>
		/// Initializes the MainForm.tblADT1.trParamsRow.tdParamsCell.fdsParamsFieldSet.tblParamsTable.trRow0.tdCell1.lblDriverNameLabel element.
		/// </summary>
		public virtual void InitializeDriverNameLabelElement()
		{
			// Builds the name label. It registers the screen code of this screen in
			// IncludedScreenCodes; each of the five field labels makes this same call.
			if (_lblDriverNameLabel == null)
			{
				IncludedScreenCodes.AddIfNew("Community.Certificatekb.AddDriverInRC");
				// The sentence code is that of txtDriverName, not the label's own id, so label and
				// text box share one code.
				_lblDriverNameLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.AddDriverInRC.txtDriverName");
				_lblDriverNameLabel.Controller = this;
				_lblDriverNameLabel.Id = "lblDriverNameLabel";
				_lblDriverNameLabel.ParentElement=_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1;
				// Links the label to the input by the text box's id string. The text box links
				// back through AssociatedLabel, which needs this label to exist first, and row 0
				// builds cell 1 before cell 2.
				_lblDriverNameLabel.AssociatedElementId="txtDriverName";
				_lblDriverNameLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Name:");
				if (_lblDriverNameLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valueList = new List<object>();                    var formatText = _lblDriverNameLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;     foreach (var value in formatText.Values)                   {
						valueList.Add(new { ID = "", Value = value.HasValue ? value.Value : "" });
					}
					_lblDriverNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
				}
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 params  cell2 element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell2Element()
		{
			// Field cell of row 0, with the CSS class "Field", holding the name text box.
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2 == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0_tdCell2";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2.CssClass = "Field";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeDriverNameElement();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2.ChildElements.Add(_txtDriverName);
			}
		}

		/// <summary>
		/// Initializes the MainForm.tblADT1.trParamsRow.tdParamsCell.fdsParamsFieldSet.tblParamsTable.trRow0.tdCell2.txtDriverName element.
		/// </summary>
		public virtual void InitializeDriverNameElement()
		{
			// Builds the name text box. The empty wrapper below is assigned to both HelpText and
			// Title.
			if (_txtDriverName == null)
			{
				var sentenceText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				_txtDriverName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Certificatekb.AddDriverInRC.txtDriverName");
				_txtDriverName.Controller = this;
				_txtDriverName.Id = "txtDriverName";
				_txtDriverName.Name = "txtDriverName";
				// ValueNode is a lambda, so it reads Model.Driver.Value.Name each time it is
				// invoked. The Value assignment below reads the node once, when the box is built.
				_txtDriverName.ValueNode=()=>Model.Driver.Value.Name;
				_txtDriverName.ParentElement=_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2;
				_txtDriverName.HelpText = sentenceText;
				_txtDriverName.Title = sentenceText;
				_txtDriverName.Value = Model.Driver.Value.Name;
				// Caps the text box at 300 characters. None of the other inputs get a MaxLength
				// here.
				_txtDriverName.MaxLength = 300;
				// Set from the label field. If InitializeDriverNameLabelElement has not run yet,
				// this records null.
				_txtDriverName.AssociatedLabel = _lblDriverNameLabel;
				// The node identifier is attached only when Driver has a value, the Name node is
				// non-null and the node is enabled. Otherwise the node keeps whatever NodeId it
				// had.
				if (Model.Driver.HasValue && Model.Driver.Value.Name !=null && Model.Driver.Value.Name.IsEnabled)
				{
					// The identifier is built from the node and given the input's name, label text
					// and sentence code, then stored on the node itself.
					var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.Driver.Value.Name);
					nodeIdentifier.Name = "txtDriverName";
					nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Name:");
					nodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Community.Certificatekb.AddDriverInRC.txtDriverName");
					Model.Driver.Value.Name.NodeId = nodeIdentifier; 
				} 
			}
		}

        

		/// <summary>
		/// Initializes the main form ADT1 params  cell3 element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell3Element()
		{
			// Validation cell of row 0, with the CSS class "Validation" and no children.
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell3 == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell3.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell3.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0_tdCell3";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell3.CssClass = "Validation";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell3.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0;
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 params  row1 element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Element()
		{
			// Builds row 1 (location) with the same Label, Field and Validation cell pattern as
			// row 0.
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1 == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell1Element();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.Cells.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1);
				InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell2Element();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.Cells.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2);
				InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell3Element();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.Cells.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3);
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 params  cell1 element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell1Element()
		{
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1 == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1_tdCell1";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1.CssClass = "Label";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeDriverLocationLabelElement();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1.ChildElements.Add(_lblDriverLocationLabel);
			}
		}

		/// <summary>
		/// Initializes the MainForm.tblADT1.trParamsRow.tdParamsCell.fdsParamsFieldSet.tblParamsTable.trRow1.tdCell1.lblDriverLocationLabel element.
		/// </summary>
		public virtual void InitializeDriverLocationLabelElement()
		{
			// Builds the location label. Its sentence code and AssociatedElementId both point at
			// txtDriverLocation.
			if (_lblDriverLocationLabel == null)
			{
				IncludedScreenCodes.AddIfNew("Community.Certificatekb.AddDriverInRC");
				_lblDriverLocationLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.AddDriverInRC.txtDriverLocation");
				_lblDriverLocationLabel.Controller = this;
				_lblDriverLocationLabel.Id = "lblDriverLocationLabel";
				_lblDriverLocationLabel.ParentElement=_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1;
				_lblDriverLocationLabel.AssociatedElementId="txtDriverLocation";
				_lblDriverLocationLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Location:");
				if (_lblDriverLocationLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valueList = new List<object>();                    var formatText = _lblDriverLocationLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;     foreach (var value in formatText.Values)                   {
						valueList.Add(new { ID = "", Value = value.HasValue ? value.Value : "" });
					}
					_lblDriverLocationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
				}
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 params  cell2 element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell2Element()
		{
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2 == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1_tdCell2";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2.CssClass = "Field";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeDriverLocationElement();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2.ChildElements.Add(_txtDriverLocation);
			}
		}

		/// <summary>
		/// Initializes the MainForm.tblADT1.trParamsRow.tdParamsCell.fdsParamsFieldSet.tblParamsTable.trRow1.tdCell2.txtDriverLocation element.
		/// </summary>
		public virtual void InitializeDriverLocationElement()
		{
			// Builds the location text box, following the same steps as the name box but without a
			// MaxLength.
			if (_txtDriverLocation == null)
			{
				var sentenceText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				_txtDriverLocation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Certificatekb.AddDriverInRC.txtDriverLocation");
				_txtDriverLocation.Controller = this;
				_txtDriverLocation.Id = "txtDriverLocation";
				_txtDriverLocation.Name = "txtDriverLocation";
				// Reads and binds the node named Driver on Model.Driver.Value. The label text is
				// "Location:".
				_txtDriverLocation.ValueNode=()=>Model.Driver.Value.Driver;
				_txtDriverLocation.ParentElement=_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2;
				_txtDriverLocation.HelpText = sentenceText;
				_txtDriverLocation.Title = sentenceText;
				_txtDriverLocation.Value = Model.Driver.Value.Driver;
				_txtDriverLocation.AssociatedLabel = _lblDriverLocationLabel;
				// NodeId is attached to the Driver node under the same three conditions as for
				// Name: Driver has a value, the node is non-null and it is enabled.
				if (Model.Driver.HasValue && Model.Driver.Value.Driver !=null && Model.Driver.Value.Driver.IsEnabled)
				{
					var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.Driver.Value.Driver);
					nodeIdentifier.Name = "txtDriverLocation";
					nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Location:");
					nodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Community.Certificatekb.AddDriverInRC.txtDriverLocation");
					Model.Driver.Value.Driver.NodeId = nodeIdentifier; 
				} 
			}
		}

        

		/// <summary>
		/// Initializes the main form ADT1 params  cell3 element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell3Element()
		{
			// Validation cell of row 1, with no children.
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3 == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1_tdCell3";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3.CssClass = "Validation";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1;
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 params  row2 element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Element()
		{
			// Builds row 2 (manual password) with the Label, Field and Validation cells.
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2 == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell1Element();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.Cells.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1);
				InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell2Element();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.Cells.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2);
				InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell3Element();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.Cells.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3);
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 params  cell1 element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell1Element()
		{
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1 == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2_tdCell1";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1.CssClass = "Label";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeDriverManualPasswordLabelElement();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1.ChildElements.Add(_lblDriverManualPasswordLabel);
			}
		}

		/// <summary>
		/// Initializes the MainForm.tblADT1.trParamsRow.tdParamsCell.fdsParamsFieldSet.tblParamsTable.trRow2.tdCell1.lblDriverManualPasswordLabel element.
		/// </summary>
		public virtual void InitializeDriverManualPasswordLabelElement()
		{
			// Builds the manual password label. Its sentence code is that of
			// chkDriverManualPassword.
			if (_lblDriverManualPasswordLabel == null)
			{
				IncludedScreenCodes.AddIfNew("Community.Certificatekb.AddDriverInRC");
				_lblDriverManualPasswordLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.AddDriverInRC.chkDriverManualPassword");
				_lblDriverManualPasswordLabel.Controller = this;
				_lblDriverManualPasswordLabel.Id = "lblDriverManualPasswordLabel";
				_lblDriverManualPasswordLabel.ParentElement=_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1;
				_lblDriverManualPasswordLabel.AssociatedElementId="chkDriverManualPassword";
				_lblDriverManualPasswordLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Manual Password:");
				if (_lblDriverManualPasswordLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valueList = new List<object>();                    var formatText = _lblDriverManualPasswordLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;     foreach (var value in formatText.Values)                   {
						valueList.Add(new { ID = "", Value = value.HasValue ? value.Value : "" });
					}
					_lblDriverManualPasswordLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
				}
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 params  cell2 element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell2Element()
		{
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2 == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2_tdCell2";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2.CssClass = "Field";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeDriverManualPasswordElement();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2.ChildElements.Add(_chkDriverManualPassword);
			}
		}

		/// <summary>
		/// Initializes the MainForm.tblADT1.trParamsRow.tdParamsCell.fdsParamsFieldSet.tblParamsTable.trRow2.tdCell2.chkDriverManualPassword element.
		/// </summary>
		public virtual void InitializeDriverManualPasswordElement()
		{
			// Builds the manual password checkbox. Its state comes only through ValueNode, because
			// no Value is assigned here.
			if (_chkDriverManualPassword == null)
			{
				var sentenceText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				_chkDriverManualPassword = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Certificatekb.AddDriverInRC.chkDriverManualPassword");
				_chkDriverManualPassword.Controller = this;
				_chkDriverManualPassword.Id = "chkDriverManualPassword";
				_chkDriverManualPassword.Name = "chkDriverManualPassword";
				// Bound lazily to ManualPassword, which Add also puts in the trigger validation
				// context.
				_chkDriverManualPassword.ValueNode=()=>Model.Driver.Value.ManualPassword;
				_chkDriverManualPassword.ParentElement=_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2;
				_chkDriverManualPassword.HelpText = sentenceText;
				_chkDriverManualPassword.Title = sentenceText;
				_chkDriverManualPassword.AssociatedLabel = _lblDriverManualPasswordLabel;
				// NodeId is attached under the same three conditions as for the other inputs.
				if (Model.Driver.HasValue && Model.Driver.Value.ManualPassword !=null && Model.Driver.Value.ManualPassword.IsEnabled)
				{
					var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.Driver.Value.ManualPassword);
					nodeIdentifier.Name = "chkDriverManualPassword";
					nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Manual Password:");
					nodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Community.Certificatekb.AddDriverInRC.chkDriverManualPassword");
					Model.Driver.Value.ManualPassword.NodeId = nodeIdentifier; 
				} 
			}
		}

        

		/// <summary>
		/// Initializes the main form ADT1 params  cell3 element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell3Element()
		{
			// Validation cell of row 2, with no children.
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3 == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2_tdCell3";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3.CssClass = "Validation";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2;
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 params  row3 element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Element()
		{
			// Builds row 3 (pkcs option) with the Label, Field and Validation cells.
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3 == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell1Element();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.Cells.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1);
				InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell2Element();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.Cells.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2);
				InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell3Element();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.Cells.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3);
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 params  cell1 element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell1Element()
		{
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1 == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3_tdCell1";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1.CssClass = "Label";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeDriverUsePkcsLabelElement();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1.ChildElements.Add(_lblDriverUsePkcsLabel);
			}
		}

		/// <summary>
		/// Initializes the MainForm.tblADT1.trParamsRow.tdParamsCell.fdsParamsFieldSet.tblParamsTable.trRow3.tdCell1.lblDriverUsePkcsLabel element.
		/// </summary>
		public virtual void InitializeDriverUsePkcsLabelElement()
		{
			// Builds the pkcs label, whose text is "Use pkcs11:". Its sentence code is that of
			// chkDriverUsePkcs.
			if (_lblDriverUsePkcsLabel == null)
			{
				IncludedScreenCodes.AddIfNew("Community.Certificatekb.AddDriverInRC");
				_lblDriverUsePkcsLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.AddDriverInRC.chkDriverUsePkcs");
				_lblDriverUsePkcsLabel.Controller = this;
				_lblDriverUsePkcsLabel.Id = "lblDriverUsePkcsLabel";
				_lblDriverUsePkcsLabel.ParentElement=_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1;
				_lblDriverUsePkcsLabel.AssociatedElementId="chkDriverUsePkcs";
				_lblDriverUsePkcsLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Use pkcs11:");
				if (_lblDriverUsePkcsLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valueList = new List<object>();                    var formatText = _lblDriverUsePkcsLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;     foreach (var value in formatText.Values)                   {
						valueList.Add(new { ID = "", Value = value.HasValue ? value.Value : "" });
					}
					_lblDriverUsePkcsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
				}
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 params  cell2 element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell2Element()
		{
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2 == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3_tdCell2";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2.CssClass = "Field";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeDriverUsePkcsElement();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2.ChildElements.Add(_chkDriverUsePkcs);
			}
		}

		/// <summary>
		/// Initializes the MainForm.tblADT1.trParamsRow.tdParamsCell.fdsParamsFieldSet.tblParamsTable.trRow3.tdCell2.chkDriverUsePkcs element.
		/// </summary>
		public virtual void InitializeDriverUsePkcsElement()
		{
			// Builds the pkcs checkbox, which has no Value assignment, like the other checkbox.
			if (_chkDriverUsePkcs == null)
			{
				var sentenceText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				_chkDriverUsePkcs = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Certificatekb.AddDriverInRC.chkDriverUsePkcs");
				_chkDriverUsePkcs.Controller = this;
				_chkDriverUsePkcs.Id = "chkDriverUsePkcs";
				_chkDriverUsePkcs.Name = "chkDriverUsePkcs";
				// Bound to UsePkcsEleven. This node still gets a NodeId below, but Add does not
				// add it to the trigger context, so the per-node loop there never validates it.
				_chkDriverUsePkcs.ValueNode=()=>Model.Driver.Value.UsePkcsEleven;
				_chkDriverUsePkcs.ParentElement=_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2;
				_chkDriverUsePkcs.HelpText = sentenceText;
				_chkDriverUsePkcs.Title = sentenceText;
				_chkDriverUsePkcs.AssociatedLabel = _lblDriverUsePkcsLabel;
				if (Model.Driver.HasValue && Model.Driver.Value.UsePkcsEleven !=null && Model.Driver.Value.UsePkcsEleven.IsEnabled)
				{
					var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.Driver.Value.UsePkcsEleven);
					nodeIdentifier.Name = "chkDriverUsePkcs";
					nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Use pkcs11:");
					nodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Community.Certificatekb.AddDriverInRC.chkDriverUsePkcs");
					Model.Driver.Value.UsePkcsEleven.NodeId = nodeIdentifier; 
				} 
			}
		}

        

		/// <summary>
		/// Initializes the main form ADT1 params  cell3 element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell3Element()
		{
			// Validation cell of row 3, with no children.
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3 == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3_tdCell3";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3.CssClass = "Validation";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3;
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 params  row4 element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow4Element()
		{
			// Builds row 4 (operating system) with the Label, Field and Validation cells.
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4 == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow4";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow4Cell1Element();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4.Cells.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell1);
				InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow4Cell2Element();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4.Cells.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell2);
				InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow4Cell3Element();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4.Cells.Add(_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell3);
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 params  cell1 element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow4Cell1Element()
		{
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell1 == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell1.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell1.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow4_tdCell1";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell1.CssClass = "Label";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell1.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeDriverOSLabelElement();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell1.ChildElements.Add(_lblDriverOSLabel);
			}
		}

		/// <summary>
		/// Initializes the MainForm.tblADT1.trParamsRow.tdParamsCell.fdsParamsFieldSet.tblParamsTable.trRow4.tdCell1.lblDriverOSLabel element.
		/// </summary>
		public virtual void InitializeDriverOSLabelElement()
		{
			// Builds the operating-system label. Its sentence code is that of selDriverOS.
			if (_lblDriverOSLabel == null)
			{
				IncludedScreenCodes.AddIfNew("Community.Certificatekb.AddDriverInRC");
				_lblDriverOSLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.AddDriverInRC.selDriverOS");
				_lblDriverOSLabel.Controller = this;
				_lblDriverOSLabel.Id = "lblDriverOSLabel";
				_lblDriverOSLabel.ParentElement=_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell1;
				_lblDriverOSLabel.AssociatedElementId="selDriverOS";
				_lblDriverOSLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Operating System:");
				if (_lblDriverOSLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valueList = new List<object>();                    var formatText = _lblDriverOSLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;     foreach (var value in formatText.Values)                   {
						valueList.Add(new { ID = "", Value = value.HasValue ? value.Value : "" });
					}
					_lblDriverOSLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
				}
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 params  cell2 element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow4Cell2Element()
		{
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell2 == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell2.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell2.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow4_tdCell2";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell2.CssClass = "Field";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell2.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeDriverOSElement();
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell2.ChildElements.Add(_selDriverOS);
			}
		}

		/// <summary>
		/// Initializes the MainForm.tblADT1.trParamsRow.tdParamsCell.fdsParamsFieldSet.tblParamsTable.trRow4.tdCell2.selDriverOS element.
		/// </summary>
		public virtual void InitializeDriverOSElement()
		{
			// Builds the operating-system drop-down, which binds to OperatingSystem and takes its
			// options from Model.OSList.
			if (_selDriverOS == null)
			{
				var sentenceText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				_selDriverOS = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Certificatekb.AddDriverInRC.selDriverOS");
				_selDriverOS.Controller = this;
				_selDriverOS.Id = "selDriverOS";
				_selDriverOS.Name = "selDriverOS";
				_selDriverOS.ValueNode=()=>Model.Driver.Value.OperatingSystem;
				_selDriverOS.ParentElement=_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell2;
				_selDriverOS.HelpText = sentenceText;
				_selDriverOS.Title = sentenceText;
                // Turns off the drop-down's LoadMSDropdownScript flag and sets its orientation to
                // AutoDetect. These two settings are the only ones this input has beyond the
                // common pattern.
                _selDriverOS.LoadMSDropdownScript = false;
				_selDriverOS.DropDownOrientation=Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.AutoDetect;
				// The item creator takes Model.OSList and a lambda that turns each entry into an
				// MVCViewOption. The lambda reads Model.Driver.Value.OperatingSystem inside, so
				// the selection is computed from the model as it is when options are created.
				_selDriverOS.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Models.OperatingSystemValueNode, OperatingSystemDataContract?>(Model.OSList, (itemDriverOS) => 
				{
					// Each option's sentence code appends the value's ToString to the
					// OperatingSystem prefix. Text is that same name and Value is the integer
					// form: a member named X with underlying value 3 gets text "X", value "3" and
					// code "Community.Certificatekb.OperatingSystem.X".
					return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("Community.Certificatekb.OperatingSystem."+ itemDriverOS.Value.ToString())
					{
						Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemDriverOS.Value.ToString()),
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int) itemDriverOS.Value).ToString()),
						Selected = Model.Driver.Value.OperatingSystem.HasValue && (Model.Driver.Value.OperatingSystem.Value.Equals(itemDriverOS.Value)),
					};
				});
				// Registers the OperatingSystem screen code that the option sentence codes above
				// start with, in addition to the screen code the label registered.
				IncludedScreenCodes.AddIfNew("Community.Certificatekb.OperatingSystem");
				_selDriverOS.AssociatedLabel = _lblDriverOSLabel;
				// NodeId is attached to the OperatingSystem node under the same three conditions
				// as the other inputs.
				if (Model.Driver.HasValue && Model.Driver.Value.OperatingSystem !=null && Model.Driver.Value.OperatingSystem.IsEnabled)
				{
					var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.Driver.Value.OperatingSystem);
					nodeIdentifier.Name = "selDriverOS";
					nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Operating System:");
					nodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Community.Certificatekb.AddDriverInRC.selDriverOS");
					Model.Driver.Value.OperatingSystem.NodeId = nodeIdentifier; 
				} 
			}
		}

        

		/// <summary>
		/// Initializes the main form ADT1 params  cell3 element.
		/// </summary>
		public virtual void InitializeMainFormADT1ParamsRowParamsCellParamsFieldSetParamsTableRow4Cell3Element()
		{
			// Validation cell of row 4, with no children.
			if (_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell3 == null)
			{
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell3.Controller = this;
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell3.Id = "frmMainForm_tblADT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow4_tdCell3";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell3.CssClass = "Validation";
				_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell3.ParentElement = _frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4;
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 buttonrow element.
		/// </summary>
		public virtual void InitializeMainFormADT1ButtonRowElement()
		{
			// Builds the button row, which has one cell.
			if (_frmMainFormTblADT1TrButtonRow == null)
			{
				_frmMainFormTblADT1TrButtonRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				_frmMainFormTblADT1TrButtonRow.Controller = this;
				_frmMainFormTblADT1TrButtonRow.Id = "frmMainForm_tblADT1_trButtonRow";
				_frmMainFormTblADT1TrButtonRow.ParentElement=_frmMainFormTblADT1;
				_frmMainFormTblADT1TrButtonRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainFormADT1ButtonRowButtonCellElement();
				_frmMainFormTblADT1TrButtonRow.Cells.Add(_frmMainFormTblADT1TrButtonRowTdButtonCell);
			}
		}

		/// <summary>
		/// Initializes the main form ADT1 buttonrow element.
		/// </summary>
		public virtual void InitializeMainFormADT1ButtonRowButtonCellElement()
		{
			// Builds the button cell with the FenlalioButtonLine CSS class. Add is added before
			// Cancel, so the two buttons keep that order in ChildElements.
			if (_frmMainFormTblADT1TrButtonRowTdButtonCell == null)
			{
				_frmMainFormTblADT1TrButtonRowTdButtonCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_frmMainFormTblADT1TrButtonRowTdButtonCell.Controller = this;
				_frmMainFormTblADT1TrButtonRowTdButtonCell.Id = "frmMainForm_tblADT1_trButtonRow_tdButtonCell";
				_frmMainFormTblADT1TrButtonRowTdButtonCell.CssClass="FenlalioButtonLine";
				_frmMainFormTblADT1TrButtonRowTdButtonCell.ParentElement=_frmMainFormTblADT1TrButtonRow;
				_frmMainFormTblADT1TrButtonRowTdButtonCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeAdd4GenElement();
				_frmMainFormTblADT1TrButtonRowTdButtonCell.ChildElements.Add(_btnAdd4Gen);
				InitializeCancel1GenElement();
				_frmMainFormTblADT1TrButtonRowTdButtonCell.ChildElements.Add(_btnCancel1Gen);
			}
		}

		/// <summary>
		/// Initializes the MainForm.tblADT1.trButtonRow.tdButtonCell.btnAdd4Gen element.
		/// </summary>
		public virtual void InitializeAdd4GenElement()
		{
			// Builds the Add button. The literal "Add" wrapper serves as HelpText, Title and Text.
			if (_btnAdd4Gen == null)
			{
                var sentenceText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Add");
                _btnAdd4Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Certificatekb.AddDriverInRC.btnAdd4Gen");
				_btnAdd4Gen.Controller = this;
				_btnAdd4Gen.Id = "btnAdd4Gen";
				_btnAdd4Gen.ParentElement=_frmMainFormTblADT1TrButtonRowTdButtonCell;
				_btnAdd4Gen.HelpText = sentenceText;
				_btnAdd4Gen.Title = sentenceText;
				_btnAdd4Gen.Text = sentenceText;
				// Runs only if Text is a StringFormatValueWrapper, and then fills
				// data-sentencevalues exactly as for the labels.
				if (_btnAdd4Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valueList = new List<object>();                    var formatText = _btnAdd4Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;     foreach (var value in formatText.Values)                   {
						valueList.Add(new { ID = "", Value = value.HasValue ? value.Value : "" });
					}
					_btnAdd4Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
				}
				// The postback trigger targets this controller's Add action by Ajax.
				// BypassFormSubmit is false, so the form's fields are sent with it, and BlockForm
				// is true.
				_btnAdd4Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = @"Add",
					UseAjax = true,
					BlockForm = true
				});
				// Passes the service action key "AddDriverInRCSupport.Add" together with the
				// button. This is the same key Add uses for its credit check.
				GetServiceActionConfiguration(new List<string>() {@"AddDriverInRCSupport.Add" }, _btnAdd4Gen);
			}
		}

        

		/// <summary>
		/// Initializes the MainForm.tblADT1.trButtonRow.tdButtonCell.btnCancel1Gen element.
		/// </summary>
		public virtual void InitializeCancel1GenElement()
		{
			// Builds the Cancel button, using "Cancel" for HelpText, Title and Text.
			if (_btnCancel1Gen == null)
			{
                var sentenceText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Cancel");
                _btnCancel1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Certificatekb.AddDriverInRC.btnCancel1Gen");
				_btnCancel1Gen.Controller = this;
				_btnCancel1Gen.Id = "btnCancel1Gen";
				_btnCancel1Gen.ParentElement=_frmMainFormTblADT1TrButtonRowTdButtonCell;
				_btnCancel1Gen.HelpText = sentenceText;
				_btnCancel1Gen.Title = sentenceText;
				_btnCancel1Gen.Text = sentenceText;
				if (_btnCancel1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valueList = new List<object>();                    var formatText = _btnCancel1Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;     foreach (var value in formatText.Values)                   {
						valueList.Add(new { ID = "", Value = value.HasValue ? value.Value : "" });
					}
					_btnCancel1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
				}
				// The click calls the client-side method CloseModalSupportView. No server action
				// is named for this button.
				_btnCancel1Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName="CloseModalSupportView"
				});
			}
		}

        

		#endregion

	    /// <summary>
	    /// Runs the base initialisation first, then builds this form's tree, then calls
	    /// OnAfterInitializeElements. A hook that runs there therefore finds every field of the
	    /// tree already set.
	    /// </summary>
	    public override void InitializeElements()
	    {
            base.InitializeElements();
		    InitializeMainFormElement();
            OnAfterInitializeElements();
	    }

		#region MVC ACTIONS

		/// <summary>
		/// Nulls every element field, so the next InitializeElements builds a new tree and writes
		/// ViewData again. ViewData itself is not touched here.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblADT1 = null;
			_frmMainFormTblADT1TrTitleRow = null;
			_frmMainFormTblADT1TrTitleRowTdTitleCell = null;
			_lblAddDriverGen = null;
			_frmMainFormTblADT1TrSeparatorRow = null;
			_frmMainFormTblADT1TrSeparatorRowTdSeparatorCell = null;
			_frmMainFormTblADT1TrParamsRow = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCell = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSet = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0 = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1 = null;
			_lblDriverNameLabel = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2 = null;
			_txtDriverName = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell3 = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1 = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1 = null;
			_lblDriverLocationLabel = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2 = null;
			_txtDriverLocation = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3 = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2 = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1 = null;
			_lblDriverManualPasswordLabel = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2 = null;
			_chkDriverManualPassword = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3 = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3 = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1 = null;
			_lblDriverUsePkcsLabel = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2 = null;
			_chkDriverUsePkcs = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3 = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4 = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell1 = null;
			_lblDriverOSLabel = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell2 = null;
			_selDriverOS = null;
			_frmMainFormTblADT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell3 = null;
			_frmMainFormTblADT1TrButtonRow = null;
			_frmMainFormTblADT1TrButtonRowTdButtonCell = null;
			_btnAdd4Gen = null;
			_btnCancel1Gen = null;
		}

		/// <summary>
		/// Empty override; the base implementation is not called, so no model defaults are set by
		/// this class.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Empty override that does not call the base implementation.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}

		/// <summary>
		/// Handles the Add postback. It ensures a model, copies the posted values into the value
		/// nodes, validates, and then runs the same credit and meta-action gate as Index around
		/// AddInternal.
		/// </summary>
		public ActionResult Add(FormCollection frmData)
		{
			// A model is created here only when model storage is off and none exists yet.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null, null);
			}
			// With storage enabled and no model stored (e.g. after the session expired) the pop-up
			// is closed, as Index does.
			if (Model == null)
			{
				return CloseModal();
			}
			// Copies the posted form fields into the model's value nodes before any validation
			// reads them.
			UpdateValueNodes(frmData);
			// Private and empty, so this call has no effect.
			MainFormUpdateReferenceDataVersionNorm();
            // The extra node validation runs only when the model already reports valid. An invalid
            // model skips straight to the invalid branch below.
            if (Model.IsValid)
            {
                // The context is disposed at the end of the using block, after the node loop and
                // the IsValid update.
                using (var triggerContext = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext())
                {
                    // Four nodes are added: Name, Driver, OperatingSystem and ManualPassword.
                    // UsePkcsEleven is not among them.
                    triggerContext.AddNode(Model.Driver.Value.Name);
					triggerContext.AddNode(Model.Driver.Value.Driver);
					triggerContext.AddNode(Model.Driver.Value.OperatingSystem);
					triggerContext.AddNode(Model.Driver.Value.ManualPassword);


                    // Virtual hook that is empty here. An override runs while triggerContext is
                    // still open.
                    AddValidationNodesForAdd();

                    // The local is the negation of Model.Validate(). If Validate returns true the
                    // local is false and the node loop runs; if Validate returns false the local
                    // is true, the loop is skipped and Model.IsValid is not reassigned here.
                    var isvalid = !Model.Validate();
                    if (!isvalid)
                    {
                        foreach (var node in triggerContext.Nodes)
                        {
                            var triggerValidation = node.Validate();

                            // A node counts as failing only when its Validate returns false and it
                            // has a non-null message collection. Its messages are then copied onto
                            // the model and the local flips to true.
                            if (!triggerValidation && node.ValidationMessages != null)
                            {
                                isvalid = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }    
                        }
                        // Stores the negation of the local. If Validate returned true and any node
                        // failed with messages, IsValid becomes false; if no node failed, it
                        // becomes true.
                        Model.IsValid = !isvalid;
                    }
                    
                }
            }

            // Checked again because the block above may have set IsValid to false.
            if (Model.IsValid)
            {
                // Default result. It is returned unchanged when a gate fails on an Ajax request,
                // since only non-Ajax requests replace it with the view.
                var actionResult = new EmptyResult() as ActionResult;

                // Uses the same key the Add button passes to GetServiceActionConfiguration.
                if (HasCreditsToPerformAction("AddDriverInRCSupport.Add"))
                {
                    if (ExecuteBeforeActionMetaAction("Add"))
                    {
                        // AddInternal runs only after both gates pass, and the after meta action
                        // runs only after AddInternal returns.
                        actionResult = AddInternal(frmData);
                        ExecuteAfterActionMetaAction("Add");
                        if (IsActionSuccesful())
                        {
                            // Called only when both gates passed and IsActionSuccesful returns
                            // true. The key is
                            // "Community.Certificatekb.AddDriverInRC.AddDriverInRCSupport.Add".
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddDriverInRCSupport.Add", CONTROLLER_NAME, "Community");
                        }
                    }
                    else
                    {
                        // Before-action failure: a message is added and, for non-Ajax requests
                        // only, the tree is rebuilt and the view rendered so the message can show.
                        AddExecuteBeforeActionFailedMessage("Add");

                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            actionResult = View(ViewName, Model);
                        }                        
                    }
                }
                else
                {
                    // Credit failure, handled like a before-action failure: a message, plus a
                    // rebuilt view for non-Ajax requests.
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }                    
                }

                return actionResult;
            }
            else
            {
                // An invalid Ajax post gets an empty result. A normal post gets the rebuilt view
                // with its validation messages.
                if (Request.IsAjaxRequest()) return new EmptyResult();

                InitializeElements();
                return View(ViewName, Model);
            }
		}

		/// <summary>
		/// Default Add behaviour just rebuilds the elements and renders the view; overrides replace
		/// it.
		/// </summary>
		protected virtual ActionResult AddInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty virtual hook called inside the validation context in Add.
		/// </summary>
		protected virtual void AddValidationNodesForAdd() 
        {
        }

		/// <summary>
		/// Empty virtual method. Add does not call it.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}

		/// <summary>
		/// Initializes the model and view and then displays the view.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index()
		{
			// Unlike Add, Index never creates a model. With no model it closes the modal straight
			// away.
			if(Model == null)
			{
				return CloseModal();
			}

			var actionResult = new EmptyResult() as ActionResult;

			// The key ends in Index, so Index and Add draw on separate credit keys.
			if(HasCreditsToPerformAction("AddDriverInRCSupport.Index"))
			{
				if(ExecuteBeforeActionMetaAction("Index"))
				{
					// IndexInternal runs only after the credit check and before meta action pass.
					// The after meta action follows it.
					actionResult = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					if(IsActionSuccesful())
					{
						// Credits the view with the key ScreenCode +
						// ".AddDriverInRCSupport.Index", only after a successful action.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddDriverInRCSupport.Index", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");

					// On an Ajax request the empty result stands, so only a full request gets the
					// rebuilt view.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Credit failure: a message, plus the rebuilt view for non-Ajax requests only.
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		/// Builds the elements before InitializeViewActions, then renders the view. AddInternal
		/// makes no InitializeViewActions call.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		#endregion

		#region CONTROLLER PARAMETERS

		/// <summary>
		/// Marks this controller as a support controller, which the modal-related calls in this
		/// class go with.
		/// </summary>
		public override bool IsSupportController { get { return true; } }

		#endregion
	}

}
